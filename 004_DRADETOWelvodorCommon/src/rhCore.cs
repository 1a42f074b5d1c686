/*
 * Groups name resolvers for shared record parts: record, lookup, address, contact, custom fields
 * and core references. Each static class pairs raw identifier constants with a FieldName method
 * that sends its own key and the identifier to ResAppData.Field. A nested Field class returns the
 * resolved names on every read. A few properties use the table name from ResAppData.Table instead.
 * rhSysCustom builds numbered names by appending a number to a resolved field name.
 */
using System;
using System.Linq;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Resolves the record table name and the ID and LastUpdated field names under the RECORD key.
    /// </summary>
    public static class rhSysRecord
    {
        private const String KEY = "RECORD";

        public const String ID = "ID";
        public const String Type = "Type";
        public const String LastUpdated = "LastUpdated";


        public static String Name { get { return ResAppData.Table(KEY); } }

        private static String FieldName(String field) { return ResAppData.Field(KEY, field); }

        public static class Field
        {
            public static String ID { get { return FieldName(rhSysRecord.ID); } }
            public static String LastUpdated { get { return FieldName(rhSysRecord.LastUpdated); } }
        }
    }
    /// <summary>
    /// Has no table-name property; only its five field names are resolved, under the LOOKUP key.
    /// </summary>
    public static class rhSysLookup
    {
        private const String KEY = "LOOKUP";

        public const String Code = "Code";
        public const String Name = "Name";
        public const String Group = "Group";
        public const String ExtCode = "ExtCode";
        public const String Inactive = "Inactive";

        private static String FieldName(String field) { return ResAppData.Field(KEY, field); }

        public static class Field
        {
            public static String Code { get { return FieldName(rhSysLookup.Code); } }
            public static String Name { get { return FieldName(rhSysLookup.Name); } }
            public static String Group { get { return FieldName(rhSysLookup.Group); } }
            public static String ExtCode { get { return FieldName(rhSysLookup.ExtCode); } }
            public static String Inactive { get { return FieldName(rhSysLookup.Inactive); } }

        }

    }

    public static class rhSysAddress
    {

        private const String KEY = "ADDRESS";

        public const String Address = "Address";
        public const String Address1 = "Address1";
        public const String Address2 = "Address2";
        public const String City = "City";
        public const String State = "State";
        public const String Zip = "Zip";
        public const String Country = "Country";
        /// <summary>
        /// Here the constant values differ from the member names: Fax, Phone and Mobile look up
        /// FaxNumber, PhoneNumber and MobileNumber.
        /// </summary>
        public const String Fax = "FaxNumber";
        public const String Phone = "PhoneNumber";
        public const String Mobile = "MobileNumber";
        public const String EMail = "EMail";
        public const String HomePage = "HomePage";
        public const String IMAddress = "IMAddress";

        public static String Name { get { return ResAppData.Table(KEY); } }

        private static String FieldName(String field) { return ResAppData.Field(KEY, field); }

        public static class Field
        {
            /// <summary>
            /// Address and its numbered lines are not looked up as fields. Name here is
            /// rhSysAddress.Name, the table name from ResAppData.Table. So if the table resolves to
            /// Address, the lines read Address 1 and Address 2.
            /// </summary>
            public static String Address { get { return Name; } }
            public static String Address1 { get { return Name + " 1"; } }
            public static String Address2 { get { return Name + " 2"; } }
            /// <summary>
            /// The remaining fields are resolved as fields under the ADDRESS key.
            /// </summary>
            public static String City { get { return rhSysAddress.FieldName(rhSysAddress.City); } }
            public static String State { get { return rhSysAddress.FieldName(rhSysAddress.State); } }
            public static String Zip { get { return rhSysAddress.FieldName(rhSysAddress.Zip); } }
            public static String Country { get { return rhSysAddress.FieldName(rhSysAddress.Country); } }

            public static String Fax { get { return rhSysAddress.FieldName(rhSysAddress.Fax); } }
            public static String Phone { get { return rhSysAddress.FieldName(rhSysAddress.Phone); } }
            public static String Mobile { get { return rhSysAddress.FieldName(rhSysAddress.Mobile); } }

            public static String EMail { get { return rhSysAddress.FieldName(rhSysAddress.EMail); } }
            public static String HomePage { get { return rhSysAddress.FieldName(rhSysAddress.HomePage); } }
            public static String IMAddress { get { return rhSysAddress.FieldName(rhSysAddress.IMAddress); } }

        }

    }

    /// <summary>
    /// Resolves contact field names under the CONTACT key; the Contact constant itself is never
    /// passed to FieldName.
    /// </summary>
    public static class rhSysContact
    {
        private const String KEY = "CONTACT";

        public const String Contact = "Contact";
        public const String Name = "Name";
        public const String Number = "Number";
        public const String FullName = "FullName";
        public const String SearchName = "SearchName";
        public const String Title = "Title";
        public const String FirstName = "FirstName";
        public const String MiddleName = "MiddleName";
        public const String LastName = "LastName";
        public const String Suffix = "Suffix";
        public const String Company = "Company";
        public const String JobTitle = "JobTitle";

        private static String FieldName(String field) { return ResAppData.Field(KEY, field); }

        public static class Field
        {
            /// <summary>
            /// Returns the CONTACT table name rather than a field name.
            /// </summary>
            public static String Contact { get { return ResAppData.Table(KEY); } }

            public static String Name { get { return FieldName(rhSysContact.Name); } }
            public static String Number { get { return FieldName(rhSysContact.Number); } }
            public static String FullName { get { return FieldName(rhSysContact.FullName); } }
            public static String SearchName { get { return FieldName(rhSysContact.SearchName); } }
            public static String Title { get { return FieldName(rhSysContact.Title); } }
            public static String FirstName { get { return FieldName(rhSysContact.FirstName); } }
            public static String MiddleName { get { return FieldName(rhSysContact.MiddleName); } }
            public static String LastName { get { return FieldName(rhSysContact.LastName); } }
            public static String Suffix { get { return FieldName(rhSysContact.Suffix); } }
            public static String Company { get { return FieldName(rhSysContact.Company); } }
            public static String JobTitle { get { return FieldName(rhSysContact.JobTitle); } }

        }

    }

    /// <summary>
    /// Builds names for custom fields. Title is the table name, and the numbered names combine a
    /// resolved field name with a number.
    /// </summary>
    public static class rhSysCustom
    {
        private const String KEY = "CUSTOM";
        private const String Text = "Text";
        private const String Number = "Number";
        private const String Date = "Date";

        public const String Name = "Name";
        public const String Caption = "Caption";
        public const String CaptionNeutral = "CaptionNeutral";
        public const String CustomText = "CustomText";
        public const String CustomNumber = "CustomNumber";
        public const String CustomDate = "CustomDate";

        public static String Title { get { return ResAppData.Table(KEY); } }

        /// <summary>
        /// Each shortcut passes one of the private identifiers to the two-argument FieldNumber. For
        /// example, FieldDate(3) resolves Date under CUSTOM and, if that resolves to Date, returns
        /// Date 3.
        /// </summary>
        public static String FieldText(int number) { return FieldNumber(Text, number); }
        public static String FieldNumber(int number) { return FieldNumber(Number, number); }
        public static String FieldDate(int number) { return FieldNumber(Date, number); }

        /// <summary>
        /// Joins the resolved name and the number with one space. The number is not range-checked,
        /// so 0 or a negative value is written as given.
        /// </summary>
        public static String FieldNumber(String field, int number)
        { return String.Format("{0} {1}", FieldName(field), number); }

        /// <summary>
        /// Public, unlike most of the resolvers here, so callers can resolve any CUSTOM field
        /// identifier directly.
        /// </summary>
        public static String FieldName(String field) { return ResAppData.Field(KEY, field); }

        public static class Field
        {
            public static String Name { get { return FieldName(rhSysCustom.Name); } }
            public static String Caption { get { return FieldName(rhSysCustom.Caption); } }
        }
    }

    /// <summary>
    /// Resolves the names of the user, currency and store references under the CORE key.
    /// </summary>
    public static class rhSysReference
    {

        private const String KEY = "CORE";

        public const String User = "User";
        public const String Currency = "Currency";
        public const String Store = "Store";

        private static String FieldName(String field) {
            return ResAppData.Field(KEY, field);
        }

        public static class Field
        {
            public static String User { get { return FieldName(rhSysReference.User); } }
            public static String Currency { get { return FieldName(rhSysReference.Currency); } }
            public static String Store { get { return FieldName(rhSysReference.Store); } }

        }

    }

}
