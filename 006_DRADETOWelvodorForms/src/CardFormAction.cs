namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// What a card does with its record. EditRecord and ViewRecord are the names FormFactory.OpenCard
    /// passes for Edit and View.
    /// </summary>
    public enum CardFormAction
    {
        View = 0,
        Add = 1,
        Edit = 2,
        EditRecord = Edit,
        ViewRecord = View
    }
}
