using System;
using System.Runtime.Serialization;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// The user or the code cancelled the operation; dropped with no dialog and no log entry.
    /// </summary>
    [Serializable]
    public class CancelException : MessageException
    {
        public CancelException() { }

        public CancelException(string message)
            : base(message)
        {
        }

        protected CancelException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
