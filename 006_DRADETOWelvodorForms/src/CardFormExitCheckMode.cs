namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// What a card does with unsaved changes when it closes: ask (Yes), drop them (No) or save them
    /// (Update).
    /// </summary>
    public enum CardFormExitCheckMode
    {
        Yes = 0,
        No = 1,
        Update = 2
    }
}
