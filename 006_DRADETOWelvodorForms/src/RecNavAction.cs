namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Record navigation steps; the values are the action numbers of IParentList.Navigate.
    /// </summary>
    public enum RecNavAction
    {
        None = 0,
        First = 1,
        Previous = 2,
        Next = 3,
        Last = 4
    }
}
