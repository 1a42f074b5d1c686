/*
 * Action-side Get handler that takes a key and a parameter string.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IActionGet
    {
        object Get(string key, string param);
    }
}
