/*
 * Wraps a late-bound gateway object so callers can open ADO recordsets and read its
 * ConnectionIsPrimary flag without a compile-time reference to its type. The protected constructor
 * resolves the type from the gateway ProgID, and the public one chains to it before storing the
 * object that every call targets. A null object makes each member throw NullReferenceException.
 */
using System;
using System.Reflection;
using ADODB;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace AlbeRel
{
    public class GatewayClass
    {
        #region Private Class Fields
        private object _databaseObject;
        private Type _databaseType;
        #endregion Private Class Fields

        #region Constuctor
        protected GatewayClass()
        {
            _databaseType =
                         PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.GatewayClass);
        }
        public GatewayClass(Object database)
            : this()
        {
            _databaseObject = database;
        }
        #endregion

        #region Class Methods
        /// <summary>
        /// Calls OpenRecordset directly with the SQL text and the read-only flag, with no
        /// MemberExists probe. It casts the result to ADODB.Recordset, so a result of any other
        /// kind throws InvalidCastException.
        /// </summary>
        public ADODB.Recordset OpenRecordSet(string _sql, bool _readOnly)
        {
            if (_databaseObject != null)
            {
                object[] args = { _sql, _readOnly };
                object returnObj = _databaseType.InvokeMember("OpenRecordset",
                   BindingFlags.InvokeMethod,
                   null, _databaseObject, args);

                return (ADODB.Recordset)returnObj;
            }
            else
                throw new NullReferenceException(PrileRexClassNames.GatewayClass);
        }

        #endregion

        #region Class Properties
        public bool ConnectionIsPrimary
        {
            get
            {
                if (_databaseObject != null)
                {
                    // The result is false when the member is missing, when the probe or the read
                    // returns null, or when the value converts to false.
                    if (PrileRexClassNames.MemberExists(_databaseObject, "ConnectionIsPrimary"))
                    {
                        object result = _databaseType.InvokeMember("ConnectionIsPrimary",
                            BindingFlags.GetProperty,
                            null, _databaseObject, null);

                        return (result != null && System.Convert.ToBoolean(result));
                    }
                    else
                        return false;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.GatewayClass);
            }
            set
            {
            }

        }
        #endregion
    }
}
