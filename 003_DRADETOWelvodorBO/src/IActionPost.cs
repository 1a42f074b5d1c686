/*
 * Action-side Post handler that takes a record, a key and a command parameter.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IActionPost
    {
        object Post(object rec, string key, string param);
    }
}
