namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Restricts a card to adding or to editing; Both (the default) allows either.
    /// </summary>
    public enum CardFormMode
    {
        Both = 0,
        Add = 1,
        Edit = 2
    }
}
