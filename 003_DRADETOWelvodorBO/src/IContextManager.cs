/*
 * Contract for context-level managers whose state can be cleared through Clear.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IContextManager
    {
        void Clear();
    }
}
