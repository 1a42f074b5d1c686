using System;
using System.Runtime.Serialization;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// An exception whose message is meant for the user: it is shown as is and never published to
    /// the log. Its subtypes tell validation, cancel, permission and database faults apart.
    /// </summary>
    [Serializable]
    public class MessageException : Exception
    {
        public MessageException() { }

        public MessageException(string message)
            : base(message)
        {
        }

        protected MessageException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
