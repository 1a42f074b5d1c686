using System;
using System.Reflection;

namespace CYVANO.Eft.Utils
{
    /// <summary>
    /// Width of a fixed-length field. An unset field passes; a set one must be exactly MaxLength
    /// long, or at most MaxLength when LengthExactMatch is false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class FieldLegthAttribute : Attribute
    {
        public FieldLegthAttribute()
        {
            LengthExactMatch = true;
        }

        public int MaxLength { get; set; }
        public bool LengthExactMatch { get; set; }

        /// <summary>
        /// Returns "" when the property's value fits, else a message naming the field.
        /// </summary>
        public string Validate(object obj, PropertyInfo info)
        {
            string value = Convert.ToString(info.GetValue(obj, null));
            if (string.IsNullOrEmpty(value)) return "";
            if (LengthExactMatch && value.Length != MaxLength)
                return string.Format("{0} must be {1} characters long.", info.Name, MaxLength);
            if (value.Length > MaxLength)
                return string.Format("{0} must be at most {1} characters long.", info.Name, MaxLength);
            return "";
        }
    }
}
