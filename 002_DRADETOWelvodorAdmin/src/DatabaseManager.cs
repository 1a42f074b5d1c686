/*
 * Checks the database modules against the default scope of a context and, depending on an integer
 * mode, reports or repairs failures. Above mode 1, a failed full check opens the administration
 * form and then re-runs the user check. At mode 1 or below, only the user check runs. The user
 * check treats core modules strictly and non-core modules according to the mode.
 */
using System;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// Database management.
    /// </summary>
    public static class DatabaseManager
    {
        #region Interface

        /// <summary>
        /// Checks database for correctness and tries to administrate if some thing wrong.
        /// </summary>
        /// <param name="contex">The database contex.</param>
        /// <param name="mode">Security mode.</param>
        /// <param name="list">The list of modules.</param>
        /// <param name="core">Core module number.</param>
        /// <returns>True - database is OK; False - otherwise.</returns>
        public static bool Check(IDatabaseContext contex, int mode, DatabaseAdminBase[] list, int core)
        {
            // The list test comes before the context test, so a null context with an empty list
            // still returns true.
            if (list == null || list.Length == 0)
            {
                return true;
            }
            if (contex == null)
            {
                throw new ArgumentNullException("contex");
            }
            SqlDatabaseScope scope = contex.Database.DefaultScope;
            if (mode > 1)
            {
                if (CheckAdmin(scope, list, core))
                {
                    return true;
                }
                else
                {
                    // Whether or not the form changed anything, the outcome comes from re-checking
                    // with CheckUser.
                    Admin(contex, list, core);
                    return CheckUser(scope, mode, list, core);
                }
            }
            else
            {
                return CheckUser(scope, mode, list, core);
            }
        }

        /// <summary>
        /// Shows administration form.
        /// </summary>
        /// <param name="context">The database context.</param>
        /// <param name="list">The list of modules.</param>
        /// <param name="core">Core module number.</param>
        /// <returns>True - administration has been changed; False - otherwise.</returns>
        public static bool Admin(IDatabaseContext context, DatabaseAdminBase[] list, int core)
        {
            if (list == null || list.Length == 0)
            {
                return false;
            }
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            bool executed = false;
            try
            {
                using (frmAdmin form = new frmAdmin())
                {
                    // The dialog is shown only if LoadForm succeeds; otherwise the method returns
                    // false without showing anything.
                    if (form.LoadForm(context, list, core))
                    {
                        form.ShowDialog();
                        executed = form.Executed;
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
            return executed;
        }

        #endregion

        #region Private

        /// <summary>
        /// Checks modules in array order, core or not, and stops at the first failure after
        /// reporting its error message.
        /// </summary>
        private static bool CheckAdmin(SqlDatabaseScope scope, DatabaseAdminBase[] list, int core)
        {
            foreach (DatabaseAdminBase module in list)
            {
                if (!module.Check(scope))
                {
                    Dialog.HandleError(module.ErrorMessage);
                    return false;
                }
            }
            return true;
        }

        private static bool CheckUser(SqlDatabaseScope scope, int mode, DatabaseAdminBase[] list, int core)
        {
            bool assert = true;
            DatabaseAdminBase module;
            // Any failing core module ends the check with a MessageException, before any non-core
            // module is examined.
            for (int i = 0; i < list.Length; i++)
            {
                module = list[i];
                if (module.Module.Number == core)
                {
                    if (!module.Check(scope))
                    {
                        throw new MessageException(module.ErrorMessage);
                    }
                }
            }
            for (int i = 0; i < list.Length; i++)
            {
                module = list[i];
                if (module.Module.Number != core)
                {
                    if (!module.Check(scope))
                    {
                        // At mode 0 or below, non-core failures are ignored. Example: mode 0 with
                        // one failing non-core module still returns true.
                        if (mode > 0)
                        {
                            // If the user accepts the error, checking continues and the result
                            // becomes false; if the user declines, a CancelException stops the
                            // check.
                            if (Dialog.HandleErrorCancel(module.ErrorMessage))
                            {
                                assert = false;
                            }
                            else
                            {
                                throw new CancelException(module.ErrorMessage);
                            }
                        }
                    }
                }
            }
            return assert;
        }

        #endregion
    }
}
