/*
 * Lets an editable object report whether its edits have been committed.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IEditableObjExt
    {
        bool IsCommitted();
    }
}
