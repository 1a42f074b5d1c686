/*
 * Holds contact records: an address, a name in five parts and a phone in four, all derived from
 * recObject. Fields start as string.Empty and every setter passes through NotNullText, so reads
 * never give null; the name and phone setters also trim. recContactName and recContactPhone hand
 * text conversion to OutlookFormat, which clears and refills them through these setters.
 * recAddress builds its own display strings.
 */
using DRADETO.Welvodor.Core;
using System;
using System.Text;

namespace DRADETO.Welvodor.Common
{
    [Serializable]
    public class recAddress:recObject, IContactAddress
    {
        #region Fields (internal values)
        private string _address1 = string.Empty;
        private string _address2 = string.Empty;
        private string _city = string.Empty;
        private string _state = string.Empty;
        private string _zip = string.Empty;
        private string _country = string.Empty;
        private string _phone = string.Empty;
        private string _mobile = string.Empty;
        private string _fax = string.Empty;
        private string _email = string.Empty;
        private string _homePage = string.Empty;
        private string _im = string.Empty;
        #endregion
        #region Methods
        /// <summary>
        /// Copies values from IContactAddress interface
        /// </summary>
        /// <param name="address">source record to copy</param>
        public void Copy(IContactAddress address)
        {
            // Each field goes through its setter, so nulls in the source are stored as empty
            // strings.
            if (address == null)
                throw new ArgumentNullException("address");
            this.Address1 = address.Address1;
            this.Address2 = address.Address2;
            this.City = address.City;
            this.State = address.State;
            this.Zip = address.Zip;
            this.Country = address.Country;
            this.Phone = address.Phone;
            this.Mobile = address.Mobile;
            this.Fax = address.Fax;
            this.EMail = address.EMail;
            this.HomePage = address.HomePage;
            this.IM = address.IM;
        }
        /// <summary>
        /// Function that format IContactAddress data to string accepted by Outlook
        /// </summary>
        /// <param name="phone">If true phone data are added</param>
        /// <returns>Formated contact address converted to string</returns>
        public string Format(bool phone)
        {
            // Builds Address1, then Address2 on its own line if set, then a line holding the city
            // and ', state zip'. E.g. '1 Main St', City 'Springfield', State 'IL', Zip '62701'
            // gives '1 Main St\r\nSpringfield, IL 62701'. Country, mobile, e-mail, home page and
            // IM are not included.
            StringBuilder value = new StringBuilder();
            value.Append(this.Address1);
            if (this.Address2.Length != 0)
            {
                value.Append("\r\n");
                value.Append(this.Address2);
            }

            // State and zip are separated by a space only when both are present.
            StringBuilder statezip = new StringBuilder(this.State);
            if (this.State.Length != 0 && this.Zip.Length != 0)
                statezip.Append(" ");
            statezip.Append(this.Zip);

            value.Append("\r\n");
            value.Append(this.City);

            if (statezip.Length != 0)
            {
                value.Append(", ");
                value.Append(statezip.ToString());
            }
            // When phone is true, a non-empty phone and fax each get their own labelled line, e.g.
            // '\r\nPhone: 555-1234'.
            if (phone)
            {
                if (this.Phone.Length > 0)
                    value.Append(string.Format("\r\nPhone: {0}", this.Phone));
                if (this.Fax.Length > 0)
                    value.Append(string.Format("\r\nFax: {0}", this.Fax));
            }

            // Text over 255 characters is cut to its first 255, which can end in the middle of a
            // line.
            if (value.Length > 255)
                return value.ToString().Substring(0, 255);
            return value.ToString();
        }
        #endregion
        #region Properties
        /// <summary>
        /// Address line 1
        /// </summary>
        public string Address1
        {
            get { return _address1; }
            // Null becomes an empty string here, which lets Format read Length on every field
            // without a null test.
            set { _address1 = NotNullText(value); }
        }
        /// <summary>
        /// Address line 2
        /// </summary>
        public string Address2
        {
            get { return _address2; }
            set { _address2 = NotNullText(value); }
        }
        /// <summary>
        /// City
        /// </summary>
        public string City
        {
            get { return _city; }
            set { _city = NotNullText(value); }
        }
        /// <summary>
        /// State
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = NotNullText(value); }
        }
        /// <summary>
        /// Zip code
        /// </summary>
        public string Zip
        {
            get { return _zip; }
            set { _zip = NotNullText(value); }
        }
        /// <summary>
        /// Country
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { _country = NotNullText(value); }
        }
        /// <summary>
        /// Phone
        /// </summary>
        public string Phone
        {
            get { return _phone; }
            set { _phone = NotNullText(value); }
        }
        /// <summary>
        /// Mobile phone
        /// </summary>
        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = NotNullText(value); }
        }
        /// <summary>
        /// Fax
        /// </summary>
        public string Fax
        {
            get { return _fax; }
            set { _fax = NotNullText(value); }
        }
        /// <summary>
        /// E-mail address
        /// </summary>
        public string EMail
        {
            get { return _email; }
            set { _email = NotNullText(value); }
        }
        /// <summary>
        /// Home page
        /// </summary>
        public string HomePage
        {
            get { return _homePage; }
            set { _homePage = NotNullText(value); }
        }
        /// <summary>
        /// Instant messaging address
        /// </summary>
        public string IM
        {
            get { return _im; }
            set { _im = NotNullText(value); }
        }
        /// <summary>
        /// Address title (combine address1, address2 with ', 'separator)
        /// </summary>
        public string Title1
        {
            get
            {
                // One-line form: '1 Main St, Apt 2'. With Address1 empty it is Address2 alone,
                // with no leading separator.
                StringBuilder value = new StringBuilder(this.Address1);
                if (!string.IsNullOrEmpty(this.Address2))
                {
                    if (value.Length > 0)
                        value.Append(", ");
                    value.Append(this.Address2);
                }
                return value.ToString();
            }
        }
        /// <summary>
        /// Address title (combine city, state, zip with ', 'separator)
        /// </summary>
        public string Title2
        {
            get
            {
                // State and zip are joined first, then appended to the city after ', ', giving
                // 'Springfield, IL 62701'. With no city the result is 'IL 62701'; with no state or
                // zip it is the city alone.
                StringBuilder value = new StringBuilder(this.State);
                if (!string.IsNullOrEmpty(this.Zip))
                {
                    if (value.Length > 0)
                        value.Append(" ");
                    value.Append(this.Zip);
                }
                StringBuilder city = new StringBuilder(this.City);
                if (value.Length > 0)
                {
                    if (city.Length > 0)
                        city.Append(", ");
                    city.Append(value.ToString());
                }
                return city.ToString();
            }
        }

        #endregion
    }
    [Serializable]
    public class recContactName : recObject, IContactName
    {
        #region Fields (private values)
        private string _title = string.Empty;
        private string _first = string.Empty;
        private string _middle = string.Empty;
        private string _last = string.Empty;
        private string _suffix = string.Empty;
        #endregion
        #region Methods (public)
        /// <summary>
        /// Function to convert name to string presentation
        /// </summary>
        /// <param name="mode">Current mode</param>
        /// <returns>Name converted to text</returns>
        public string GetText(int mode)
        {
            return OutlookFormat.NameToText(this, mode);
        }
        /// <summary>
        /// Function to set name from string presentation 
        /// </summary>
        /// <param name="value">Text to convert</param>
        /// <param name="mode">Current mode</param>
        public void SetText(string value, int mode)
        {
            // TextToName clears this record before parsing, so every part is replaced by the
            // parsed text.
            OutlookFormat.TextToName(value, this, mode);
        }
        /// <summary>
        /// Function to clear all name values
        /// </summary>
        public void Clear()
        {
            // Resets the record to the same empty state a new instance starts in.
            _title = string.Empty;
            _first = string.Empty;
            _middle = string.Empty;
            _last = string.Empty;
            _suffix = string.Empty;
        }
        /// <summary>
        /// Function to copy name value
        /// </summary>
        public void Copy(IContactName rec)
        {
            if (rec == null)
                throw new ArgumentNullException("rec");
            // Values pass through the setters, so they are trimmed and nulls become empty; a
            // source First of ' Ann ' is stored as 'Ann'.
            this.Title = rec.Title;
            this.First = rec.First;
            this.Middle = rec.Middle;
            this.Last = rec.Last;
            this.Suffix = rec.Suffix;
        }
        /// <summary>
        /// Function to copy name value
        /// </summary>
        public void Copy(string title, string first, string middle, string last, string suffix)
        {
            this.Title = title;
            this.First = first;
            this.Middle = middle;
            this.Last = last;
            this.Suffix = suffix;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Name title
        /// </summary>
        public string Title
        {
            get { return _title; }
            // Trim runs after the null check, so null becomes '' and '  Dr ' becomes 'Dr'.
            set { _title = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// First name
        /// </summary>
        public string First
        {
            get { return _first; }
            set { _first = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Middle name
        /// </summary>
        public string Middle
        {
            get { return _middle; }
            set { _middle = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Last name
        /// </summary>
        public string Last
        {
            get { return _last; }
            set { _last = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Name suffix
        /// </summary>
        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = NotNullText(value).Trim(); }
        }
        #endregion
    }

    [Serializable]
    public class recContactPhone : recObject
    {
        #region Fields (private values)
        private string _country = string.Empty;
        private string _area = string.Empty;
        private string _number = string.Empty;
        private string _extension = string.Empty;
        #endregion
        #region Methods (public)
        /// <summary>
        /// Function to clear all phone values
        /// </summary>
        public void Clear()
        {
            // TextToPhone calls this first, so each parse starts from an empty phone.
            _country = string.Empty;
            _area = string.Empty;
            _number = string.Empty;
            _extension = string.Empty;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Country code
        /// </summary>
        public string Country
        {
            get { return _country; }
            set { _country = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Area code
        /// </summary>
        public string Area
        {
            get { return _area; }
            set { _area = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Phone number (without spaces)
        /// </summary>
        public string Number
        {
            get { return _number; }
            // Besides trimming, every space is removed: ' 555 1234 ' is stored as '5551234'.
            // Hyphens and other characters stay.
            set { _number = NotNullText(value).Trim().Replace(" ", string.Empty); }
        }
        /// <summary>
        /// Extension
        /// </summary>
        public string Extension
        {
            get { return _extension; }
            set { _extension = NotNullText(value).Trim(); }
        }
        /// <summary>
        /// Phone converted to / from text presentation
        /// </summary>
        public string Text
        {
            // PhoneToText returns '' when Number is empty, so a phone that holds only a country or
            // area code reads back as empty text.
            get { return OutlookFormat.PhoneToText(this); }
            // Setting Text replaces all four parts. E.g. '(555) 123 4567' stores Area '555' and
            // Number '1234567', with Country and Extension empty.
            set { OutlookFormat.TextToPhone(value, this); }
        }
        #endregion
    }
}
