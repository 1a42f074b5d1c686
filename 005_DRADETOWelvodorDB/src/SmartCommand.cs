/*
 * Wraps an existing SqlCommand so callers can fill its parameters by column name. Every setter
 * resolves the parameter through SqlDatabase.BuildParamName and writes its Value. The
 * SetParamNullValue variants turn a missing value into DBNull.Value, while the plain setters store
 * the value as given. Parameters must already be in the command's collection before any setter
 * runs, and the command is meant to be executed by whoever supplied it.
 */
using System.Data.SqlClient;
using System;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// SmartCommand, encapsulate common operations on SqlCommand objects
    /// </summary>
    public class SmartCommand
    {
        /// <summary>
        /// The caller's command itself, not a copy; every setter writes into its existing
        /// Parameters collection.
        /// </summary>
        private SqlCommand command;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="command">SqlCommand object.</param>
        public SmartCommand(SqlCommand command)
        {
            // A CommandTimeout of zero makes ADO.NET wait without limit for the command to finish.
            // It is set on the caller's object, so it stays in effect outside this wrapper too.
            command.CommandTimeout = 0;
            this.command = command;
        }

        /// <summary>
        /// The string indexer of SqlParameterCollection throws when no parameter has the built
        /// name. A column without a matching parameter therefore fails here rather than when the
        /// command runs.
        /// </summary>
        public void SetParamValue(string column, int value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        /// <summary>
        /// Without a value, the parameter gets DBNull.Value, which ADO.NET sends as SQL NULL.
        /// </summary>
        public void SetParamNullValue(string column, int? value)
        {
            if (value.HasValue)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
        }

        public void SetParamValue(string column, Int16 value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamValue(string column, byte value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamValue(string column, float value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamValue(string column, double value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamNullValue(string column, double? value)
        {
            if (value.HasValue)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
        }

        public void SetParamValue(string column, decimal value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamNullValue(string column, decimal? value)
        {
            if (value.HasValue)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
        }

        public void SetParamValue(string column, bool value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamNullValue(string column, bool? value)
        {
            if (value.HasValue)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// This setter never sends NULL. A null argument is stored as an empty string.
        /// </summary>
        public void SetParamValue(string column, string value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value == null ? string.Empty : value;
        }

        /// <summary>
        /// Both null and "" become DBNull here, so an empty string can't be stored through this
        /// method. For example, "" and null both write NULL, while "a" writes "a".
        /// </summary>
        public void SetParamNullValue(string column, string value)
        {
            if (value == null || value.Length == 0)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
            }
        }

        public void SetParamValue(string column, DateTime value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
        }

        public void SetParamNullValue(string column, DateTime? value)
        {
            if (value.HasValue)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Only a null array becomes DBNull; a zero-length array is passed on unchanged.
        /// </summary>
        public void SetParamNullValue(string column, byte[] value)
        {
            if (value == null)
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = DBNull.Value;
            }
            else
            {
                command.Parameters[SqlDatabase.BuildParamName(column)].Value = value;
            }
        }

        /// <summary>
        /// The result of the EnumToObject extension on the value becomes the parameter value.
        /// </summary>
        public void SetParamEnumValue(string column, object value)
        {
            command.Parameters[SqlDatabase.BuildParamName(column)].Value = value.EnumToObject();
        }
    }
}
