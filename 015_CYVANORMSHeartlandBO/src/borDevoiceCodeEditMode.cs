namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Register device edit sessions: Normal from the configuration form, Multiple from the
    /// register settings card.
    /// </summary>
    public enum borDevoiceCodeEditMode
    {
        Normal,
        Multiple
    }
}
