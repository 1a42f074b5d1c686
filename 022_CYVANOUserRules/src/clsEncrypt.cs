/*
 * Turns text into Base64 ciphertext with Code and reverses it with DeCode. Both derive the same
 * Rijndael key and IV from EncryptionKey, so a string decodes only with the key that coded it.
 * EncryptionKey must not be null, since its Length is read.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace CYVANO.User.Rules
{
    public class clsEncrypt
    {
        #region Constructors

        public clsEncrypt()
        {

        }

        #endregion
        #region Public Functions

        public string Code(string EncryptionKey, string InputStr)
        {
            // Null is treated as empty. Empty input still yields one padded 16-byte block, which
            // is 24 Base64 characters.
            if (InputStr == null)
            {
                InputStr = "";
            }
            
            RijndaelManaged RMalg = new RijndaelManaged();
            byte[] byInput = System.Text.Encoding.Unicode.GetBytes(InputStr);
            // The salt is the key's length as ASCII digits, so a 12-character key gives the bytes
            // of "12".
            byte[] rgbSalt = Encoding.ASCII.GetBytes(EncryptionKey.Length.ToString());

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(EncryptionKey,
            rgbSalt);
            // The 32-byte key is read before the 16-byte IV from one derivation stream. DeCode
            // keeps the same order to get matching values.
            ICryptoTransform ictTransf = RMalg.CreateEncryptor(pdb.GetBytes(32), pdb.GetBytes(16));
            MemoryStream ScreamS = new MemoryStream();

            CryptoStream CryptoS = new CryptoStream(ScreamS, ictTransf, CryptoStreamMode.Write);
            CryptoS.Write(byInput, 0, byInput.Length);
            // Flushing writes the final padded block; without it the ciphertext would be
            // incomplete.
            CryptoS.FlushFinalBlock();
            byte[] ret = ScreamS.ToArray();
            ScreamS.Close();
            CryptoS.Close();

            string strSting = Convert.ToBase64String(ret);

            return strSting;
        }

        public string DeCode(string EncryptionKey, string InputStr)
        {
            if (InputStr == null)
            {
                InputStr = "";
            }

            RijndaelManaged RMalg = new RijndaelManaged();


            // Input must be Base64 from Code; invalid Base64 throws FormatException.
            byte[] byInput = Convert.FromBase64String(InputStr);
            byte[] rgbSalt = Encoding.ASCII.GetBytes(EncryptionKey.Length.ToString());
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(EncryptionKey, rgbSalt);
            ICryptoTransform ictTransf = RMalg.CreateDecryptor(pdb.GetBytes(32), pdb.GetBytes(16));
            MemoryStream MemoryS = new MemoryStream(byInput);
            CryptoStream CryptS = new CryptoStream(MemoryS, ictTransf, CryptoStreamMode.Read);
            // Plaintext is never longer than its ciphertext, so this buffer fits. Only the RetMsg
            // bytes actually read are turned back into UTF-16 text.
            byte[] datArray = new byte[byInput.Length];
            int RetMsg = CryptS.Read(datArray, 0, datArray.Length);
            MemoryS.Close();
            CryptS.Close();
            string retStr;
            retStr = System.Text.Encoding.Unicode.GetString(datArray, 0, RetMsg);
            return retStr;
        }
        #endregion

    }
}
