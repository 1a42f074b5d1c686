/*
 * Attribute for enum members (fields) that stores the display string given to its constructor and
 * returns it unchanged through the read-only DisplayName property.
 */
using System;
namespace CYVANO.Heartland.Common
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayNameAttribute : Attribute
    {
        private readonly string displayName;

        public EnumDisplayNameAttribute(string displayName)
        {
            this.displayName = displayName;
        }

        public string DisplayName
        {
            get
            {
                return displayName;
            }
        }
    }
}
