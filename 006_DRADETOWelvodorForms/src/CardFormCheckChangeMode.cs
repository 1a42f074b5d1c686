namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Why a card checks for unsaved changes: it is closing or loading another record.
    /// </summary>
    public enum CardFormCheckChangeMode
    {
        Exit = 0,
        LoadNext = 1
    }
}
