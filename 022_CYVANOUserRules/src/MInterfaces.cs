/*
 * Contracts for user management: IRRUserEntry exposes one user's read-only profile and rights, and
 * IRRUserManager covers database and module setup, login, password change, user listing, admin
 * dialogs and cashier lookup; RRUserManager needs Build before its other calls.
 */
using System.Data.SqlClient;


namespace CYVANO.User.Rules
{
    public interface IRRUserEntry
    {
        int ID { get; }
        int HQID { get; }
        string Number { get; }
        string Name { get; }
        string Phone { get; }
        string Email { get; }
        bool Inactive { get; }
        bool IsAdmin { get; }
        int Privileges { get; }

    }

    public interface IRRUserManager
    {
        void Build(string database, int module);

        IRRUserEntry Login(string number, string password);

        int Privileges { get; }

        void Change(string password);

        IRRUserEntry[] Select();

        void ShowUI(string privileges, int options);

        void ShowCashier();

        int GetRMSCashier(string number);


    }
}
