/*
 * Creates the bridge object from its ProgID at construction. RequestPrileRex returns, untyped,
 * whatever the bridge's RequestPrileRex method gives, so another wrapper can take it.
 */
using System;
using System.Reflection;
using ADODB;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace AlbeRel
{
    public class QSBridge
    {
        #region Private Class Fields
        private object _qsBridgeObject;
        private Type _qsBridgeType;
        #endregion Private Class Fields

        #region Constuctor
        public QSBridge()
        {
            _qsBridgeType =
                         PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.QSBridgeClass);
            // If the ProgID cannot be resolved, the type is null and Activator.CreateInstance
            // throws ArgumentNullException, so the constructor fails rather than leaving a bridge
            // without an object.
            _qsBridgeObject = Activator.CreateInstance(_qsBridgeType); 
        }
        #endregion

        #region Class Methods
        public object RequestPrileRex()
        {
            if (_qsBridgeObject != null)
            {
                object[] args = { }; 
                object returnObj = _qsBridgeType.InvokeMember("RequestPrileRex",
                   BindingFlags.InvokeMethod,
                   null, _qsBridgeObject, args);

                return (returnObj);
            }
            else
                throw new NullReferenceException(PrileRexClassNames.TransactionEntriesClass);
        }

        #endregion      
    }
}
