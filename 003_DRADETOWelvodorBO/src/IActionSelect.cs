/*
 * Action-side Select handler that takes a query, a record, a key and a parameter.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IActionSelect
    {
        object Select(object query, object rec, string key, string param);
    }
}
