/*
 * Tests the common library's jobs. They cover resource captions and messages that fall back to
 * their key, building and parsing access tokens and denying a privilege, and settings records
 * encoded to text and decoded back. They also cover parsing contact names and phones, translating
 * form captions from an ini file, and packing object numbers. Each test builds its inputs directly
 * and checks results through public calls. Only the translation test touches the disk: it writes a
 * uniquely named temp file and deletes it in a finally block.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using Xunit;

namespace Tests.WelvodorCommon
{
    public class ResourceTextTests
    {
        [Fact]
        public void MessagesAndCaptionsComeFromTheResources()
        {
            Assert.Equal("Name is required.", ResAppText.ValueRequired("Name"));
            Assert.Equal("Login", rhLogin.TableName);
            Assert.Equal("Last used", rhNumberSeries.Field.LastUsed);
            Assert.Equal("Basic", rhCommunication.Option.Value.SmtpAuthentication(SmtpAuthenticationMethod.Basic));
            Assert.Equal("Column X was not a recognizable column.", ResSysText.Text("DataReaderInvalidColumn", "X"));
        }

        [Fact]
        public void MissingCaptionFallsBackToItsKey()
        {
            // A field or table without a caption returns the key passed in, but a missing message
            // text returns null, so callers of ResAppText.Text must be ready for null.
            Assert.Equal("NoSuchField", ResAppData.Field("LOGIN", "NoSuchField"));
            Assert.Equal("NOTABLE", ResAppData.Table("NOTABLE", 1));
            Assert.Null(ResAppText.Text("NO_SUCH_KEY"));
        }
    }

    public class AccessTokenTests
    {
        [Fact]
        public void TokensBuildParseAndDeny()
        {
            AccessTokenBuilder b = new AccessTokenBuilder(AccessTokenHelper.Separator, "10");
            // An empty segment adds nothing, so the token is the prefix, the separator and "02",
            // giving "10.02"; rrAccessRule.Get joins a prefix and a number the same way.
            b.Add("");
            b.Add("02");
            Assert.Equal("10.02", b.ToString());
            Assert.Equal("10.01", rrAccessRule.Get("10", "01", "Rule").ID);

            // The parser only accepts a token that starts with the given prefix. It then yields
            // the remaining segments one at a time and null once they run out, and Get itself
            // returns null for a token under another prefix, such as "11.02".
            AccessTokenParser p = AccessTokenParser.Get("10.02.03", "10");
            Assert.Equal("02", p.Next());
            Assert.Equal("03", p.Next());
            Assert.Null(p.Next());
            Assert.Null(AccessTokenParser.Get("11.02", "10"));

            // With no message given, Deny throws a PermissionException whose text names the
            // privilege; when the third argument is set, that text becomes the exception message
            // unchanged.
            PermissionException ex = Assert.Throws<PermissionException>(() => new rrAccessToken("10.02", "Reports", null).Deny());
            Assert.Equal("You need the privilege 'Reports' for this operation.", ex.Message);
            Assert.Equal("No", Assert.Throws<PermissionException>(() => new rrAccessToken("1", "R", "No").Deny()).Message);
        }

    }

    public class EncodedSettingsTests
    {
        [Fact]
        public void SmtpRecordRoundTripsWithEncryptedCredential()
        {
            rrSmtpConnection s = new rrSmtpConnection();
            s.Host = "mail.local";
            s.Port = 587;
            s.Authentication = SmtpAuthenticationMethod.Basic;
            s.Credential = new NetworkCredential("joe", "secret", "dom");
            string text = s.Encode();
            // The encoded text must not hold the password in clear, yet decoding a new record from
            // it gives the password back.
            Assert.DoesNotContain("secret", text);

            rrSmtpConnection r = new rrSmtpConnection(text);
            Assert.Equal("mail.local", r.Host);
            Assert.Equal(587, r.Port);
            Assert.Equal("secret", r.Credential.Password);
            Assert.Equal("dom", r.Credential.Domain);

            // A semicolon inside the password must survive encoding, and the domain stored after
            // it must still decode intact.
            s.Credential = new NetworkCredential("joe", "se;cret", "dom");
            r = new rrSmtpConnection(s.Encode());
            Assert.Equal("se;cret", r.Credential.Password);
            Assert.Equal("dom", r.Credential.Domain);
        }

        [Fact]
        public void PriceRoundingRoundTripsAndRounds()
        {
            // The record is created for two decimals with one range up to 100 that ends prices in
            // .99. 12.30 lies in the range and comes out as 12.99; 150.255 lies past it and comes
            // out at two decimals as 150.26.
            rrPriceRounding p = new rrPriceRounding(2);
            p.Method = rrPriceRoundingMethod.Down;
            p[0].RangeTo = 100m;
            p[0].DoEndPrice = true;
            p[0].EndPriceWith = 0.99m;
            rrPriceRounding r = new rrPriceRounding(2, p.Encode());
            Assert.True(r.Enabled);
            Assert.Equal(12.99m, r.Calculate(12.30m));
            Assert.Equal(150.26m, r.Calculate(150.255m));
        }

        [Fact]
        public void GarbageTextKeepsDefaults()
        {
            // Unparseable text makes TryParse return null, and the constructor then keeps the
            // record at its defaults, port 25 and no credential, instead of throwing.
            Assert.Null(ObjectEncoder.TryParse("<nope/>", typeof(rrSmtpConnectionXml), null));
            rrSmtpConnection r = new rrSmtpConnection("not xml");
            Assert.Equal(25, r.Port);
            Assert.Null(r.Credential);
        }

    }

    public class ContactFormatTests
    {
        [Fact]
        public void NamesAndPhonesParseAndFormat()
        {
            recContactName n = new recContactName();
            // TextToName returns false for this name while still filling all five parts, and
            // NameToText formats those parts back to the same text.
            Assert.False(OutlookFormat.TextToName("Dr. John Paul Smith Jr.", n, 0));
            Assert.Equal("Dr.", n.Title);
            Assert.Equal("John", n.First);
            Assert.Equal("Paul", n.Middle);
            Assert.Equal("Smith", n.Last);
            Assert.Equal("Jr.", n.Suffix);
            Assert.Equal("Dr. John Paul Smith Jr.", OutlookFormat.NameToText(n, 0));

            // A comma puts the last name first, so "Smith, John" fills Last and First the other
            // way round.
            OutlookFormat.TextToName("Smith, John", n, 0);
            Assert.Equal("Smith", n.Last);
            Assert.Equal("John", n.First);

            recContactPhone p = new recContactPhone();
            // The leading plus marks the country code, the bracketed group the area, and the text
            // after x the extension.
            OutlookFormat.TextToPhone("+1 (555) 123 4567 x12", p);
            Assert.Equal("1", p.Country);
            Assert.Equal("555", p.Area);
            Assert.Equal("12", p.Extension);
        }
    }

    public class TranslateTests
    {
        [Fact]
        public void FormCaptionsTranslateThroughTheIniFile()
        {
            // A fresh GUID in the name keeps separate runs from writing to the same ini file.
            string ini = Path.Combine(Path.GetTempPath(), "t004_" + Guid.NewGuid().ToString("N") + ".ini");
            // Keys match the button text regardless of case and of spaces around the equals sign,
            // and quotes around a value are stripped, as the Cancel button shows; a control with
            // no entry keeps its text.
            File.WriteAllText(ini, "[Default]\r\nOK=Aceptar\r\ncancel = \"Cancelar\"\r\n");
            try
            {
                Translate t = new Translate();
                t.FileName = ini;
                using (Form f = new Form())
                {
                    Button ok = new Button(); ok.Text = "OK";
                    Button cancel = new Button(); cancel.Text = "Cancel";
                    Label other = new Label(); other.Text = "Other";
                    f.Controls.AddRange(new Control[] { ok, cancel, other });
                    t.TranslateForm(f);
                    Assert.Equal("Aceptar", ok.Text);
                    Assert.Equal("Cancelar", cancel.Text);
                    Assert.Equal("Other", other.Text);
                }
                Assert.Equal("", t.TranslateString(""));
            }
            finally { File.Delete(ini); }
        }

        [Fact]
        public void MissingIniFileLeavesTextUnchanged()
        {
            Translate t = new Translate();
            // A file that does not exist leaves every string unchanged instead of failing.
            t.FileName = Path.Combine(Path.GetTempPath(), "t004_missing.ini");
            Assert.Equal("Save", t.TranslateString("Save"));
        }
    }

    public class ObjectNumberTests
    {
        [Fact]
        public void EncodesAndDecodes()
        {
            // Application 1, module 100, type 4 and number 25 pack into 11004025 as the digits 1,
            // 100, 4 and 025, and each getter reads its part back. A module of 99 is refused with
            // ArgumentOutOfRangeException.
            int n = ObjectNumber.Create(1, 100, ObjectNumber.TYPE_REPORT, 25);
            Assert.Equal(11004025, n);
            Assert.Equal(1, ObjectNumber.GetApplication(n));
            Assert.Equal(100, ObjectNumber.GetModule(n));
            Assert.Equal(4, ObjectNumber.GetType(n));
            Assert.Equal(25, ObjectNumber.GetNumber(n));
            Assert.Throws<ArgumentOutOfRangeException>(() => ObjectNumber.Create(1, 99, 0, 0));
        }
    }
}
