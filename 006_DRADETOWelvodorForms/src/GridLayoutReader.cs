namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Supplies the default grid layout with the given index.
    /// </summary>
    public delegate rrListLayout GridLayoutReader(int index);
}
