using System.Collections.Generic;

namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// The messages recorded on a response. Warnings come from fields a parser could not read;
    /// errors and critical messages keep a transaction from being approved.
    /// </summary>
    public class EftErrorList : List<EftError>
    {
        public void Add(EftErrorSeverity severity, string message)
        {
            Add(new EftError(severity, message));
        }

        public void Add(EftErrorSeverity severity, string message, string code)
        {
            Add(new EftError(severity, message) { Code = code });
        }

        /// <summary>
        /// Records a field that could not be read: the reason, the raw data, where it came from and
        /// which block of the message it belongs to.
        /// </summary>
        public void AddWarning(string message, string data, string source, string block)
        {
            Add(new EftError(EftErrorSeverity.Warning, block + ": " + message + " [" + source + ": " + data + "]"));
        }

        /// <summary>
        /// With errorsOnly, true when an Error or Critical message is recorded; otherwise true when
        /// any message is.
        /// </summary>
        public bool Any(bool errorsOnly)
        {
            if (!errorsOnly) return Count > 0;
            return Exists(e => e.Severity == EftErrorSeverity.Error || e.Severity == EftErrorSeverity.Critical);
        }
    }
}
