/*
 * Builds and parses the comma-separated T transaction message, using the PropDetails attribute on
 * each public property to give its 1-based position in the request and in the response, with -1
 * meaning the property is absent there. Pack reads the request positions in order, writes the line
 * with a CRLF ending, and saves the PreserveValue fields into the static RequestData. UnPack
 * parses the leading result code, copies those saved request values back, and fills the other
 * properties from their response positions through SetPropertyValue. Because RequestData is static
 * and shared by every instance, a response should be unpacked after the Pack of its own request
 * and before any other Pack.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Globalization;
using CYVANO.Eft.Utils;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Represents a message for start and end of transaction for VeriFone EFT++ and EFTPOSLink MDB messaging. </summary>
    internal class MdbStandardTransaction : MessageDataBlock
    {
        /// <summary>
        /// The defaults make a plain sale with the cardholder present and no account-on-file
        /// registration, so a caller sets only the fields that differ.
        /// </summary>
        public MdbStandardTransaction()
        {
            MessageType = "T";
            RegForAccountOnFile = RegForAccountOnFile.NotSet;
            TransactionType = TransactionType.Sales;
            Modifier = Modifier.CardHolderPresent;
        }

        /// <summary>
        /// Used to keep necessary request data when preserved values needed in the response.
        /// </summary>
        private static String RequestData;

        /// <summary>
        /// The first attribute argument is the request position and the second is the response
        /// position; MessageType is always the first request field and is never read back.
        /// </summary>
        [PropDetails(1, -1)]
        public string MessageType { get; set; }

        /// <summary>
        /// Result exists only in responses, at position 1; UnPack parses it separately because it
        /// may carry a sign or other characters.
        /// </summary>
        [PropDetails(-1, 1)]
        public int? Result { get; set; }

        [PropDetails(2, -1)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// PreserveValue fields have no response position, so Pack records them and UnPack restores
        /// them onto the parsed result.
        /// </summary>
        [PropDetails(3, -1, PreserveValue = true)]
        public TransactionType TransactionType { get; set; }

        [PropDetails(4, -1, PreserveValue = true)]
        public Modifier Modifier { get; set; }

        [PropDetails(5, -1)]
        public string POSRoutinBillID { get; set; }

        /// <summary>
        /// PanTrack2 is sent at request position 6 and read back from response position 6.
        /// </summary>
        [PropDetails(6, 6)]
        public string PanTrack2 { get; set; }

        [PropDetails(7, -1)]
        public string CSC { get; set; }

        [PropDetails(8, 7)]
        public string ExpiryDate { get; set; }

        [PropDetails(9, 8)]
        public string IssueNo { get; set; }

        [PropDetails(10, 9)]
        public string StartDate { get; set; }

        /// <summary>
        /// Written with the invariant culture, so the decimal separator is never a comma and the
        /// value stays in one field.
        /// </summary>
        [PropDetails(11, 3)]
        public decimal TxnValue { get; set; }

        [PropDetails(-1, 11)]
        public int MerchantNumber { get; set; }

        [PropDetails(12, 4)]
        public string CashBackValue { get; set; }

        [PropDetails(-1, 12)]
        public int TerminalID { get; set; }

        [PropDetails(13, -1)]
        public string BankAcNumber { get; set; }

        [PropDetails(-1, 13)]
        public string SchemeName { get; set; }

        [PropDetails(14, -1)]
        public string SortCode { get; set; }

        [PropDetails(-1, 14)]
        public int FloorLimit { get; set; }

        [PropDetails(15, -1)]
        public string CheckNo { get; set; }

        [PropDetails(16, -1)]
        public string CheckType { get; set; }

        [PropDetails(17, -1)]
        public string CardHolderName { get; set; }

        [PropDetails(18, -1)]
        public string CardHolderBillingAdd { get; set; }

        [PropDetails(-1, 18)]
        public string StatusMessage { get; set; }

        [PropDetails(19, 15)]
        public string EFTSN { get; set; }

        /// <summary>
        /// Read from response position 19 with spaces removed before the enum name is parsed, so a
        /// value such as "A B" is matched as "AB".
        /// </summary>
        [PropDetails(-1, 19, ExtractEnumFromString = true)]
        public CaptureMethod CaptureMethod { get; set; }

        [PropDetails(20, -1)]
        public string AuthSource { get; set; }

        [PropDetails(21, 16)]
        public string AuthCode { get; set; }

        [PropDetails(22, 10)]
        public string TxnDateTime { get; set; }

        [PropDetails(23, -1, PreserveValue = true)]
        public string Reference { get; set; }

        [PropDetails(24, -1, PreserveValue = true)]
        public string AccountID { get; set; }

        [PropDetails(25, 5)]
        public string Gratuity { get; set; }

        [PropDetails(26, -1)]
        public string NDIValue { get; set; }

        [PropDetails(27, -1, PreserveValue = true)]
        public RegForAccountOnFile RegForAccountOnFile { get; set; }

        [PropDetails(-1, 27)]
        public RegForAccountOnFileResult AccountOnFileRegResult { get; set; }

        /// <summary>
        /// TokenID sits at position 28 in both directions, so a token sent in a request is replaced
        /// by the response value when that field converts.
        /// </summary>
        [PropDetails(28, 28)]
        public String TokenID { get; set; }

        [PropDetails(-1, 29)]
        public int AVSPostCodeResult { get; set; }

        [PropDetails(-1, 30)]
        public int AVSHouseNumberResult { get; set; }

        [PropDetails(-1, 31)]
        public int CSCResult { get; set; }

        public override string Pack()
        {
            // Request properties come back sorted by request position 1 to 28, so field n of the
            // line is the property at position n.
            var props = GetProperties(this, 0);

            string data = null;
            string propVal = null;

            // Clearing first means the next UnPack sees only the values saved by this Pack.
            RequestData = null;

            foreach (var prop in props)
            {
                // Types deriving directly from Enum are written as their short number, which
                // Enum.Parse in SetPropertyValue accepts again; others use the invariant culture,
                // and a null string becomes an empty field.
                if (prop.PropertyType.BaseType == typeof(Enum))
                    propVal = Convert.ToInt16(prop.GetValue(this, null)).ToString();
                else
                    propVal = Convert.ToString(prop.GetValue(this, null), CultureInfo.InvariantCulture);

                // The first value starts the line, so no comma comes before it.
                if (data == null)
                    data = propVal;
                else data += "," + propVal;

                var attrib = ((PropDetailsAttribute[])prop.GetCustomAttributes(typeof(PropDetailsAttribute), false))
                    .FirstOrDefault();
                {
                    // Each preserved field adds "Name:value;", for example a Reference of "AB12"
                    // adds "Reference:AB12;".
                    if (attrib != null && attrib.PreserveValue)
                    {
                        //keep transaction data for response
                        RequestData += String.Format("{0}:{1};", prop.Name, propVal);
                    }
                }
            }
            return data + "\r\n";
        }

        /// <summary>
        /// FieldType 0 selects request positions and any other value selects response positions;
        /// properties at -1 are dropped and the rest are sorted ascending. The attribute is taken
        /// with First, so every public property must carry PropDetails or this throws.
        /// </summary>
        private static PropertyInfo[] GetProperties(MdbStandardTransaction stdTran, short FieldType)
        {
            var ordProp = stdTran.GetType().GetProperties()
                .Select(atb => new
                {
                    prop = atb,
                    fieldToCheck = FieldType == 0 ? (int)atb.GetCustomAttributes(typeof(PropDetailsAttribute), false).First().GetType().InvokeMember("RequestIndexPos", System.Reflection.BindingFlags.GetProperty, null, atb.GetCustomAttributes(typeof(PropDetailsAttribute), false).First(), null) :
                                                  (int)atb.GetCustomAttributes(typeof(PropDetailsAttribute), false).First().GetType().InvokeMember("ResponceIndexPos", System.Reflection.BindingFlags.GetProperty, null, atb.GetCustomAttributes(typeof(PropDetailsAttribute), false).First(), null),
                })
                .Where(attrib => attrib.fieldToCheck > 0)
                .OrderBy(attrib => attrib.fieldToCheck).Select(p => p.prop).ToArray();
            return ordProp;
        }

        public static MdbStandardTransaction UnPack(string data)
        {
            // Null or empty input gives null rather than an empty object.
            if (string.IsNullOrEmpty(data)) return null;
            var fields = data.Split(',');
            var stdTransaction = new MdbStandardTransaction();

            //parse Result and prep for props assignment
            try
            {
                // A plain number such as "-3" is parsed here directly.
                stdTransaction.Result = short.Parse(fields[0]);
            }
            catch
            {
                if (fields[0].Length == 1 && fields.Length == 1)
                {
                    //this is approvedOffline empty response
                    stdTransaction.Result = null;
                    return stdTransaction;
                }
                // When parsing fails, each character that does not convert as a single digit is
                // dropped, and a dash anywhere makes the value negative; "-12*" keeps "12" and
                // gives -12. If no digits remain, or too many, the conversion below throws out of
                // UnPack.
                var resultChars = fields[0].ToCharArray();
                var result = "";
                var hasDash = resultChars.Contains('-');

                foreach (var resChar in resultChars)
                {
                    try
                    {
                        result += Convert.ToInt16(resChar.ToString());
                    }
                    catch { }
                }

                short? fieldResult = Convert.ToInt16(result);
                if (hasDash) fieldResult = (short?)(fieldResult * -1);

                stdTransaction.Result = fieldResult;
            }
            // For a negative result the status text at index 17 is taken here; the loop below
            // reads the same index again for StatusMessage at response position 18.
            if (stdTransaction.Result < 0)
            {
                stdTransaction.Result = stdTransaction.Result;
                if (fields.Length > 17)
                    stdTransaction.StatusMessage = fields[17];
            }

            // Response properties come sorted by response position, and gaps such as 2 and 17 are
            // simply skipped.
            var readBackProps = GetProperties(stdTransaction, (short)1);
            // Preserved request values go in before the response fields; none of those properties
            // has a response position, so the loop does not overwrite them.
            SetPreservedValues(stdTransaction);
            PropertyInfo prop = null;
            string strDataToSet = string.Empty;

            for (short j = 0; j < readBackProps.Length; j++)
            {
                try
                {
                    prop = readBackProps[j];
                    var attrib =
                        (PropDetailsAttribute)
                        Attribute.GetCustomAttribute(readBackProps[j], typeof(PropDetailsAttribute), false);

                    //Check for array overshoot
                    if (fields.Length >= (attrib.ResponceIndexPos) - 1)
                    {
                        // Positions are 1-based, so TxnValue at position 3 reads fields[2]; an
                        // exception for one property is swallowed, leaving only that property
                        // unset, and Result at position 1 keeps its parsed value if this
                        // conversion fails.
                        strDataToSet = fields[(attrib.ResponceIndexPos) - 1];
                        SetPropertyValue(strDataToSet, stdTransaction, prop, attrib);
                    }
                }
                catch
                {
                }
            }

            return stdTransaction;
        }

        /// <summary>
        /// Set the property value by property name.
        /// </summary>
        /// <param name="valueToSet">Value to set.</param>
        /// <param name="stdTran">The MdbStandardTransaction.</param>
        /// <param name="prop">The prop to set.</param>
        /// <param name="attrib">The PropertyAttribute attached to the prop.</param>
        private static void SetPropertyValue(string valueToSet,
            MdbStandardTransaction stdTran, PropertyInfo prop,
            PropDetailsAttribute attrib)
        {
            try
            {
                object v = valueToSet;

                if (attrib.ExtractEnumFromString)
                {
                    v = valueToSet.Replace(" ", "");
                    v = Enum.Parse(prop.PropertyType, v.ToString());
                }
                else
                {
                    // Other enum-based types are parsed by name or by the number Pack wrote;
                    // TransactionType and Modifier are then parsed again from the raw string with
                    // their own Parse.
                    if (prop.PropertyType.BaseType == typeof(Enum))
                        v = Enum.Parse(prop.PropertyType, v.ToString());
                    if (prop.PropertyType == typeof(TransactionType)) v = TransactionType.Parse(valueToSet);
                    if (prop.PropertyType == typeof(Modifier)) v = Modifier.Parse(valueToSet);
                }
                // Conversion uses the invariant culture, matching how Pack writes decimals. Any
                // failure leaves the property unchanged.
                prop.SetValue(stdTran, Convert.ChangeType(v, prop.PropertyType, CultureInfo.InvariantCulture), null);
            }
            catch
            {
            }
        }

        private static void SetPreservedValues(MdbStandardTransaction stdTran)
        {
            var writeProps = stdTran.GetType().GetProperties()
                                .Where(atb =>
                                {
                                    bool preserveValue = false;
                                    var attrib = (PropDetailsAttribute)Attribute.GetCustomAttribute(atb, typeof(PropDetailsAttribute), true);
                                    if (attrib != null)
                                        preserveValue = (bool)attrib.GetType().InvokeMember
                                                                    ("PreserveValue", System.Reflection.BindingFlags.GetProperty, null, attrib, null);
                                    return preserveValue;
                                })
                                .ToArray();

            var requestData = RequestData;
            // With no earlier Pack, or one without preserved fields, nothing is restored.
            if (string.IsNullOrEmpty(requestData)) return;

            var reqData = requestData.Split(';');
            string[] reqVal = null;
            foreach (var data in reqData)
            {
                // The entry after the final semicolon is empty and is skipped.
                if (data == null || data.Length == 0)
                    continue;
                // Splitting on the colon gives the property name and its text, so "Reference:AB12"
                // sets Reference to "AB12" through the same conversion used for response fields.
                reqVal = data.Split(':');
                var p = stdTran.GetType().GetProperty(reqVal[0]);
                var attrib = (PropDetailsAttribute)Attribute.GetCustomAttribute(p, typeof(PropDetailsAttribute));

                SetPropertyValue(reqVal[1], stdTran, p, attrib);
            }
        }

        /// <summary>
        /// Turns the request into a zero-value, registration-only request with the cardholder
        /// present; only these three fields change, so call it before Pack.
        /// </summary>
        public void RegisterForToken()
        {
            Modifier = Modifier.CardHolderPresent;
            TxnValue = 0.0m;
            RegForAccountOnFile = RegForAccountOnFile.RegisterOnly;
        }
    }
}
