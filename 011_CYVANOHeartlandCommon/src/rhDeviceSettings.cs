/*
 * Provides raw column names and localized labels for the register settings table, keyed
 * "RegisterSettings" in ResHeartlandData. Each Field property resolves "RegisterSettings_<name>"
 * and falls back to the bare name. The DeviceConnected column also has an option list reachable
 * through Option.
 */
using System.Data;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Device settings.
    /// </summary>
    public static class rhDeviceSettings
    {
        #region Constant
        private const string KEY = "RegisterSettings";
        public const string RegisterID = "RegisterID";
        public const string Number = "Number";
        public const string Name = "Name";
        public const string DeviceConnected = "DeviceConnected";
        public const string ServerAddress = "ServerAddress";
        #endregion // Constant

        #region Table
        public static string TableName { get { return ResHeartlandData.Table(KEY); } }

        /// <summary>
        /// Looks up "RegisterSettings$1" and, when that is absent or empty, returns the same result
        /// as TableName.
        /// </summary>
        public static string TableReference { get { return ResHeartlandData.Table(KEY, 1); } }
        #endregion // Table

        #region Field
        public static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }
        #endregion // Field

        #region Option
        /// <summary>
        /// With alt true the "$1" option string is preferred, falling back to "$0". With alt false
        /// the "$0" lookup is returned unchanged and may be null.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }
        #endregion // Option

        #region Field.
        public static class Field
        {
            public static string RegisterID { get { return rhDeviceSettings.FieldName(rhDeviceSettings.RegisterID); } }
            public static string Name { get { return rhDeviceSettings.FieldName(rhDeviceSettings.Name); } }
            public static string Number { get { return rhDeviceSettings.FieldName(rhDeviceSettings.Number); } }
            public static string DeviceConnected { get { return rhDeviceSettings.FieldName(rhDeviceSettings.DeviceConnected); } }
            public static string ServerAddress { get { return rhDeviceSettings.FieldName(rhDeviceSettings.ServerAddress); } }
        }
        #endregion // Field.

        #region Option.
        public static class Option
        {
            #region Text
            public static class Text
            {
                public static string DeviceConnectedEnum(bool alt) { return rhDeviceSettings.OptionName(rhDeviceSettings.DeviceConnected, alt); }
            }
            #endregion // Text

            #region Value
            public static class Value
            {
                /// <summary>
                /// Passes the non-alternate DeviceConnected option string, together with the raw
                /// value, to OptionText.GetText.
                /// </summary>
                public static string DeviceConnectedEnum(object value) { return OptionText.GetText(rhDeviceSettings.Option.Text.DeviceConnectedEnum(false), value); }
            }
            #endregion // Value
        }
        #endregion // Option.
    }
}
