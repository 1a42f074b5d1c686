/*
 * Shared enums and delegates, where ListLoadState's Record shares Complete's value.
 * ListRecordParentProxy carries an item and an int action, as bocSysLoginRole does with
 * xRecordBuildMode.Edit.
 */
namespace DRADETO.Welvodor.BO
{
    public enum ListLoadState { Complete, Partial, Page, Record = Complete }
    public delegate void RecordChangedEventHandler(object sender, RecordChangedEventArgs e);
    public enum RecordChangedType { RecordChanged, RecordAdded, RecordDeleted }
    public delegate bool ListRecordParentProxy<B>(B bor, int action);
    public delegate DRADETO.Welvodor.DB.rrTable TableSchemaBuilder(string key, IBusinessContext ctx);
}
