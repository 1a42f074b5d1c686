namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Why a child form reports its status. A list sends Change with the record count (the MDI
    /// windows show it as Normal or ShowNotify) and Load with count, page and filter (Data or
    /// ShowFull); Blank (HideAll) clears the bar.
    /// </summary>
    public enum StatusChangeReason
    {
        Blank = 0,
        Change = 1,
        Load = 2,
        HideAll = Blank,
        Normal = Change,
        ShowNotify = Change,
        Data = Load,
        ShowFull = Load
    }
}
