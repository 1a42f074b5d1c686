/*
 * Shared UI contracts: a status-change event and its delegate, lookup items with an ID, code and
 * name, MDI children that can be activated, and parent and child forms that keep records in step
 * by ID and mode.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    public enum StatusChangeReason
    {
        Blank,
        Filter,
        Change
    }

    public interface INotifyStatus
    {
        event StatusChangeEventHandler StatusChanged;
        void NotifyStatus();
    }

    public interface ILookupable
    {
        int ID { get; set; }
        string Code { get; set; }
        string Name { get; set; }
    }

    public interface IMDIChild
    {
        event StatusChangeEventHandler StatusChanged;
        void ActivateChild();
    }

    public interface IParentRecord
    {
        void SynchRecord(int ID, int mode);
    }

    public interface IParentForm
    {
        void SynchRecord(int ID, int mode);
        void SyncChildRecord(object objChild);
    }

    public interface IChildForm
    {
        int ParentRecordID { get; }
    }

    /// <summary>
    /// Signature shared by the StatusChanged events of INotifyStatus and IMDIChild.
    /// </summary>
    public delegate void StatusChangeEventHandler(object sender, StatusChangeEventArgs e);
}
