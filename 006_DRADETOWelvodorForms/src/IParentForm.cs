namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// A form that owns cards and resyncs a record after a card saved it.
    /// </summary>
    public interface IParentForm
    {
        void SynchRecord(int ID, int param);
    }
}
