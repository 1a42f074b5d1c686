using System;
using System.Runtime.Serialization;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// A database fault the user can act on (record not unique, changed by another user, referenced).
    /// </summary>
    [Serializable]
    public class DatabaseException : MessageException
    {
        public DatabaseException() { }

        public DatabaseException(string message)
            : base(message)
        {
        }

        protected DatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
