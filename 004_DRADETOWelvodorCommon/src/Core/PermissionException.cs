using System;
using System.Runtime.Serialization;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// The logged-in user lacks the access token the operation asks for.
    /// </summary>
    [Serializable]
    public class PermissionException : MessageException
    {
        public PermissionException() { }

        public PermissionException(string message)
            : base(message)
        {
        }

        protected PermissionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
