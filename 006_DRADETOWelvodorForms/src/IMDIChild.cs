namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// An MDI child that reports its status and receives messages from the MDI window.
    /// </summary>
    public interface IMDIChild
    {
        event StatusChangeEventHandler StatusChanged;

        void ActivateChild();

        void FormMessageReceived(object sender, FormMessageEventArgs e);
    }
}
