using System;

namespace CYVANO.Eft.Utils
{
    /// <summary>
    /// Position of a property in a comma-separated request and response record (1-based; -1 when
    /// the property is not in that direction).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    internal class PropDetailsAttribute : Attribute
    {
        public PropDetailsAttribute(int requestPos, int responsePos)
        {
            RequestIndexPos = requestPos;
            ResponceIndexPos = responsePos;
        }

        public int RequestIndexPos { get; private set; }
        public int ResponceIndexPos { get; private set; }

        /// <summary>
        /// The request's value is kept and copied onto the parsed response.
        /// </summary>
        public bool PreserveValue { get; set; }

        /// <summary>
        /// The response field holds the enum member's name as text (spaces removed before parsing).
        /// </summary>
        public bool ExtractEnumFromString { get; set; }
    }
}
