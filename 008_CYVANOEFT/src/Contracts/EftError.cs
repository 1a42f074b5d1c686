namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// One message recorded on a response: its severity, text and the processor's own code.
    /// </summary>
    public class EftError
    {
        public EftError(EftErrorSeverity severity, string message)
        {
            Severity = severity;
            Message = message;
        }

        public EftErrorSeverity Severity { get; private set; }
        public string Message { get; private set; }
        public string Code { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Code) ? Severity + ": " + Message : Severity + ": " + Message + " (" + Code + ")";
        }
    }
}
