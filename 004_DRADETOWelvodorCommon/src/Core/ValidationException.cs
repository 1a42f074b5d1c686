using System;
using System.Runtime.Serialization;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// A value entered by the user breaks a rule; shown in the validation dialog.
    /// </summary>
    [Serializable]
    public class ValidationException : MessageException
    {
        public ValidationException() { }

        public ValidationException(string message)
            : base(message)
        {
        }

        protected ValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
