namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Status report of a child form to its MDI window.
    /// </summary>
    public delegate void StatusChangeEventHandler(object sender, StatusChangeEventArgs e);
}
