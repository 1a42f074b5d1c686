namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Card type edit sessions: Standard from the card type card, Normal from the configuration form.
    /// </summary>
    public enum borCardTypeEditMode
    {
        Standard,
        Normal
    }
}
