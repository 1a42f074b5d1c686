/*
 * Works out which administration actions to offer for a set of database modules, and gathers the
 * scripts for a chosen action. Entries whose Module.Number equals the core number are treated as
 * core and handled separately from the rest. Core modules are checked before any others. Their
 * scripts run first for every action except Remove, which runs them last.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Admin
{
    internal class DatabaseAdminList
    {
        private DatabaseAdminBase[] _list;
        /// <summary>
        /// Module number that marks an entry as core; more than one entry can match it.
        /// </summary>
        private int _core;


        /// <summary>
        /// The caller's array is stored by reference, so later changes to it show up here; a null
        /// array is rejected.
        /// </summary>
        public DatabaseAdminList(DatabaseAdminBase[] list, int core)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            _list = list;
            _core = core;
        }


        public DatabaseAdminBase this[int index]
        {
            get
            {
                // Out-of-range indexes raise ArgumentOutOfRangeException instead of the array's
                // own exception.
                if (index < 0 || index >= _list.Length)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return _list[index];
            }
        }


        /// <summary>
        /// Returns exactly three actions: install, upgrade or zero first, then remove and script.
        /// </summary>
        public List<DatabaseAdminAction> GetActionList(SqlDatabaseScope scope)
        {
            List<DatabaseAdminAction> actions = new List<DatabaseAdminAction>();
            DatabaseAdminBase module;
            bool assert = true;
            bool installed = false;
            for (int i = 0; i < _list.Length; i++)
            {
                module = _list[i];
                if (module.Module.Number == _core)
                {
                    if (!module.Check(scope))
                    {
                        assert = false;
                    }
                    if (module.IsInstalled)
                    {
                        installed = true;
                    }
                }
            }
            // Non-core modules are checked only when every core module passes; otherwise installed
            // reflects core modules alone.
            if (assert)
            {
                for (int i = 0; i < _list.Length; i++)
                {
                    module = _list[i];
                    if (module.Module.Number != _core)
                    {
                        if (!module.Check(scope))
                        {
                            assert = false;
                        }
                        if (module.IsInstalled)
                        {
                            installed = true;
                        }
                    }
                }
            }
            // Example: a core module fails its check and is not installed, so the list starts with
            // install; had it been installed, the list would start with upgrade.
            if (!assert)
            {
                if (installed)
                {
                    actions.Add(DatabaseAdminAction.GetUpgradeAction());
                }
                else
                {
                    actions.Add(DatabaseAdminAction.GetInstallAction());
                }
            }
            else
            {
                actions.Add(DatabaseAdminAction.GetZeroAction());
            }
            // Remove and script are offered whatever the check outcome.
            actions.Add(DatabaseAdminAction.GetRemoveAction());
            actions.Add(DatabaseAdminAction.GetScriptAction());
            return actions;
        }


        /// <summary>
        /// Appends to the caller's list without clearing it, and skips modules that return no
        /// script for the action.
        /// </summary>
        public void GetActionScripts(List<DatabaseAdminScriptBase> scripts, SqlDatabaseScope scope, DatabaseAdminActionEnum action)
        {
            DatabaseAdminBase module;
            DatabaseAdminScriptBase script;
            bool isNotRemove = action != DatabaseAdminActionEnum.Remove;
            if (isNotRemove)
            {
                for (int i = 0; i < _list.Length; i++)
                {
                    module = _list[i];
                    if (module.Module.Number == _core)
                    {
                        script = module.GetActionScript(scope, action);
                        if (script != null)
                        {
                            scripts.Add(script);
                        }
                    }
                }
            }
            for (int i = 0; i < _list.Length; i++)
            {
                module = _list[i];
                if (module.Module.Number != _core)
                {
                    script = module.GetActionScript(scope, action);
                    if (script != null)
                    {
                        scripts.Add(script);
                    }
                }
            }
            // For Remove the core scripts come after the non-core ones, the reverse of every other
            // action.
            if (!isNotRemove)
            {
                for (int i = 0; i < _list.Length; i++)
                {
                    module = _list[i];
                    if (module.Module.Number == _core)
                    {
                        script = module.GetActionScript(scope, action);
                        if (script != null)
                        {
                            scripts.Add(script);
                        }
                    }
                }
            }
        }


    }
}
