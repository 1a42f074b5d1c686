namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Receives each record picked in a lookup list, with the lookup's parameter.
    /// </summary>
    public delegate void LookupFormHandler<T>(T item, string param);
}
