/*
 * Declares a section that loads its state from a string with Decode and produces a string with
 * Encode.
 */
namespace DRADETO.Welvodor.Admin
{
    public interface IConfigSection
    {
        void Decode(string text);
        string Encode();
    }
}
