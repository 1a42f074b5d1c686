using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Extesion methods for Convert types.
    /// </summary>
    public static class ConvertExt
    {
        /// <summary>
        /// Convert a reference value.
        /// </summary>
        /// <typeparam name="T">Reference type.</typeparam>
        /// <param name="val">Reference value.</param>
        /// <returns>Converted reference value.</returns>
        /// <exception cref="ArgumentNullException" />
        public static T ObjectToClass<T>(this object val) where T : class
        {
            T t = val as T;
            // A value of the wrong type is reported like null, with an ArgumentNullException.
            if (t == null) { throw new ArgumentNullException("value"); }
            return t;
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <typeparam name="T">Enumerator type.</typeparam>
        /// <param name="val">Enumerator value.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="ArgumentOutOfRangeException" />
        public static T ObjectToEnum<T>(this object val) where T : struct
        {
            Type t = typeof(T);
            CheckEnumType(t);
            if (val == null) { throw new ArgumentNullException("value"); }

            // Value is converted to the enum's underlying type first, so an int works for a
            // byte-based enum.
            object v = Convert.ChangeType(val, Enum.GetUnderlyingType(t));
            // Combined flag values that are not named members fail this check.
            if (!Enum.IsDefined(t, v)) { throw new ArgumentOutOfRangeException(String.Format(ResSysText.ExceptionInvalidEnum, t.Name, v)); }

            return (T)Enum.ToObject(t, v);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <typeparam name="T">Enumerator type.</typeparam>
        /// <param name="val">Enumerator value.</param>
        /// <param name="defval">Value as default.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentException" />
        public static T ObjectToEnum<T>(this object val, T defval) where T : struct
        {
            Type t = typeof(T);
            CheckEnumType(t);
            // Null or undefined values give the default; a value that cannot be converted still
            // throws.
            if (val == null) { return defval; }

            object v = Convert.ChangeType(val, Enum.GetUnderlyingType(t));
            if (!Enum.IsDefined(t, v)) { return defval; }

            return (T)Enum.ToObject(t, v);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <param name="val">Enumerator value.</param>
        /// <param name="type">Enumerator type.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="ArgumentOutOfRangeException" />
        public static object ObjectToEnum(this object val, Type type)
        {
            CheckEnumType(type);
            if (val == null) { throw new ArgumentNullException("value"); }

            // Same checks as the generic form, for types known only at runtime.
            object v = Convert.ChangeType(val, Enum.GetUnderlyingType(type));
            if (!Enum.IsDefined(type, v)) { throw new ArgumentOutOfRangeException(String.Format(ResSysText.ExceptionInvalidEnum, type.Name, v)); }

            return Enum.ToObject(type, v);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <param name="val">Enumerator value.</param>
        /// <param name="type">Enumerator type.</param>
        /// <param name="defval">Value as default.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="ArgumentException" />
        public static object ObjectToEnum(this object val, Type type, object defval)
        {
            CheckEnumType(type);
            // Default is returned as given and not checked against the type.
            if (val == null) { return defval; }

            object v = Convert.ChangeType(val, Enum.GetUnderlyingType(type));
            if (!Enum.IsDefined(type, v)) { return defval; }

            return Enum.ToObject(type, v);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <typeparam name="T">Enumerator type.</typeparam>
        /// <param name="val">Enumerator value in string.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="ArgumentOutOfRangeException" />
        public static T TextToEnum<T>(this string val) where T : struct
        {
            Type t = typeof(T);
            CheckEnumType(t);
            if (string.IsNullOrEmpty(val)) { throw new ArgumentNullException("value"); }

            // IsDefined is case-sensitive, so the ignore-case Parse below only receives names
            // already matching exactly.
            if (!Enum.IsDefined(t, val)) { throw new ArgumentOutOfRangeException(String.Format(ResSysText.ExceptionInvalidEnum, t.Name, val)); }

            return (T)Enum.Parse(t, val, true);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <typeparam name="T">Enumerator type.</typeparam>
        /// <param name="val">Enumerator value in string.</param>
        /// <param name="defval">Value as default.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentException" />
        public static T TextToEnum<T>(this string val, T defval) where T : struct
        {
            Type t = typeof(T);
            CheckEnumType(t);
            if (string.IsNullOrEmpty(val)) { return defval; }

            // Unknown or differently cased names give the default.
            if (!Enum.IsDefined(t, val)) { return defval; }

            return (T)Enum.Parse(t, val, true);
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <param name="val">Enumerator value.</param>
        /// <returns>Converted value in numeric type.</returns>
        /// <exception cref="ArgumentNullException" />
        public static object EnumToObject(this object val)
        {
            if (val == null) { throw new ArgumentNullException("value"); }

            Type t = val.GetType();
            CheckEnumType(t);

            // Returns the raw number, e.g. an int for an int-based enum.
            return Convert.ChangeType(val, Enum.GetUnderlyingType(t));
        }

        /// <summary>
        /// Convert an enumerator value.
        /// </summary>
        /// <param name="val">Enumerator value.</param>
        /// <returns>Converted enumerator.</returns>
        /// <exception cref="ArgumentNullException" />
        public static string EnumToText(this object val)
        {
            if (val == null) { throw new ArgumentNullException("value"); }

            Type t = val.GetType();
            CheckEnumType(t);

            // Flag combinations come out as comma-separated names.
            return val.ToString();
        }

        /// <summary>
        /// Check if a <paramref name="type"/> is a enumerator.
        /// </summary>
        /// <param name="type">Type to check.</param>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="ArgumentException" />
        public static void CheckEnumType(Type type)
        {
            if (type == null) { throw new ArgumentNullException("type"); }

            // Non-enum types, including those with no base type, fail the check.
            if (!type.BaseType.Equals(typeof(Enum)))
            {
                throw new ArgumentException(String.Format(ResSysText.ExceptionNotEnumType, type.Name));
            }
        }
    }
}
