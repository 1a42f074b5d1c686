/*
 * Enumerations that name database maintenance actions, modes for checking whether a table exists,
 * and install or uninstall options.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    public enum DbActionEnum
    {
        None,
        Install,
        Remove,
        Upgrade,
        Fix,
        Truncate,
        Index,
        /// <summary>
        /// Script is pinned to 9, so it does not follow Index's value of 6.
        /// </summary>
        Script = 9
    }

    public enum enCheckTableMode
    {
        IfExists,
        NotExists,
        SimpleCheck
    }

    public enum enInstallOption
    {
        Install,
        UnInstall
    }
}
