using System;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Holds the system message texts, looked up by key in the culture of ResAppText.
    /// </summary>
    public static class ResSysText
    {
        /// <summary>
        /// Local Resource Manager for the ResSysText.
        /// </summary>
        private static ResourceManager manager;
        /// <summary>
        /// Internal Resource Manager for referencing RESX.
        /// </summary>
        private static ResourceManager Manager
        {
            get
            {
                // Lazy creation without a lock means concurrent first calls may each build a
                // manager.
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Common.Resources.ResSysText", typeof(ResSysText).Assembly);
                return manager;
            }
        }
        /// <summary>
        /// Gets the specific Culture foe the Resource Manager currently being referenced.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }
        /// <summary>
        /// Gets the reference messages for <paramref filename="key"/>.
        /// </summary>
        public static string Text(string key)
        {
            return Manager.GetString(key, Culture);
        }
        /// <summary>
        /// Gets the reference messages for <paramref filename="key"/> and then formats it against
        /// the <paramref filename="par"/> objects.
        /// </summary>
        public static string Text(string key, params object[] par)
        {
            // String.Format throws when the key is missing or the text has more placeholders than
            // par supplies.
            return String.Format(Culture, Manager.GetString(key, Culture), par);
        }

		/// <summary>
		/// Each property looks the text up on every read, so it follows the current culture.
		/// </summary>
		internal static string CryptoDecryptionFailed {
			get {
				return Text("CryptoDecryptionFailed");
			}
		}

		internal static string CryptoEncryptionFailed {
			get {
				return Text("CryptoEncryptionFailed");
			}
		}

		/// <summary>
		/// Looks up a localized string similar to Column {0} was not a recognizable column..
		/// </summary>
		public static string DataReaderInvalidColumn {
			get {
				return Text("DataReaderInvalidColumn");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Column {0}, being {1} as string, is not a recognized, valid enumeration value for {2}..
		/// </summary>
		public static string DataReaderInvalidEnum {
			get {
				return Text("DataReaderInvalidEnum");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Non enumeration type argument {0} passed..
		/// </summary>
		public static string DataReaderNotEnumType {
			get {
				return Text("DataReaderNotEnumType");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to The value of column {0} was null..
		/// </summary>
		public static string DataReaderNullColumn {
			get {
				return Text("DataReaderNullColumn");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Column {0}, being {1} as string, is not a recognized, valid enumeration value for {2}..
		/// </summary>
		public static string ExceptionInvalidEnum {
			get {
				return Text("ExceptionInvalidEnum");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Failure to find a match for message {0} {1}..
		/// </summary>
		public static string ExceptionMessageParameterMatchFailure {
			get {
				return Text("ExceptionMessageParameterMatchFailure");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Non enumeration type argument passed..
		/// </summary>
		public static string ExceptionNotEnumType {
			get {
				return Text("ExceptionNotEnumType");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to String may not be null or empty..
		/// </summary>
		public static string ExceptionNullOrEmptyString {
			get {
				return Text("ExceptionNullOrEmptyString");
			}
		}
		
		/// <summary>
		/// Looks up a localized string similar to Table names array was empty. At least one table name is required..
		/// </summary>
		public static string ExceptionTableNameArrayEmpty {
			get {
				return Text("ExceptionTableNameArrayEmpty");
			}
		}

		internal static string LogExceptionDetails {
			get {
				return Text("LogExceptionDetails");
			}
		}

		internal static string LogExceptionStackTraceDetails {
			get {
				return Text("LogExceptionStackTraceDetails");
			}
		}

		internal static string LogExceptionSummary {
			get {
				return Text("LogExceptionSummary");
			}
		}

		internal static string LogExceptionType {
			get {
				return Text("LogExceptionType");
			}
		}

    }
}
