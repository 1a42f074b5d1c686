/*
 * Async post handler that takes an IActionWorker for progress and cancellation.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IActionPostAsync
    {
        object PostAsync(object rec, object query, string param, IActionWorker worker);
    }
}
