namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// A list a card steps through: action is a RecNavAction value; returns the key landed on, or
    /// 0.
    /// </summary>
    public interface IParentList : IParentForm
    {
        int Navigate(int action, int current, int param);
    }
}
