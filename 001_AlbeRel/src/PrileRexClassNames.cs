/*
 * Holds the ProgID strings that the wrapper classes pass to GetTypeFromProgID, plus the two
 * helpers every wrapper relies on. GetTypeFromProgID resolves the late-bound type. MemberExists
 * decides whether a member can be read before a wrapper calls InvokeMember. It reports true for a
 * managed method found by reflection; otherwise it late-binds a read and reports whether the
 * result is non-null, so a member that exists but yields null counts as absent. EnumTenderType
 * also lives here.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AlbeRel
{
    public class PrileRexClassNames
    {
        #region Class Lookup Strings
        /// <summary>
        /// These are public static fields, not constants or readonly, so assigning one changes the
        /// ProgID used by every wrapper constructed afterwards.
        /// </summary>
        public static string QSBridgeClass = "QSBridge.qsWebBridge";
        public static string SessionClass = "PrileRex.SessionClass";
        public static string TransactionClass = @"PrileRex.Transaction";
        public static string TransactionEntriesClass = @"PrileRex.TransactionEntries";
        public static string TransactionEntryClass = @"PrileRex.TransactionEntry";
        /// <summary>
        /// TenderEntryClass and TenderClass hold the same ProgID string.
        /// </summary>
        public static string TenderEntriesClass = @"PrileRex.Tenders";
        public static string TenderEntryClass = @"PrileRex.Tender";
        public static string TransactionItemClass = @"PrileRex.TransactionItem";
        public static string CashierClass = @"PrileRex.Cashier";
        public static string RegisterClass = @"PrileRex.Register";
        public static string ReceiptPrinterClass = @"PrileRex.ReceiptPrinter";
        public static string CustomerClass = @"PrileRex.Customer";
        public static string AddressInfoClass = @"PrileRex.Address";
        public static string GatewayClass = @"PrileRex.Gateway";
        public static string SalesRepClass = @"PrileRex.SalesRep";
        public static string ConfigurationClass = @"PrileRex.Configuration";
        public static string SerializedItemClass = @"PrileRex.SerializedItem";
        public static string BatchClass = @"PrileRex.Batch";
        public static string TenderDescriptorsClass = @"PrileRex.TenderDescriptors";
        public static string TenderDescriptorClass = @"PrileRex.TenderDescriptor";
        public static string ItemTaxClass = @"PrileRex.ItemTax";
        public static string KitItemsClass = @"PrileRex.KitItems";
        public static string KitComponentClass = @"PrileRex.KitComponent";
        public static string ReasonCodeClass = @"PrileRex.ReasonCode";
        public static string TenderClass = @"PrileRex.Tender";
        public static string CashDrawerClass = @"PrileRex.CashDrawer";
        public static string KeyboardClass = @"PrileRex.Keyboard";
        public static string MICRClass = @"PrileRex.MICR";
        public static string MSRClass = @"PrileRex.MSR";
        public static string NetDisplayClass = @"PrileRex.NetDisplay";
        public static string NetDisplayUrlClass = @"PrileRex.NetDisplayUrl";
        public static string PINPadClass = @"PrileRex.PINPad";
        public static string PoleDisplayClass = @"PrileRex.PoleDisplay";
        public static string ScannerClass = @"PrileRex.Scanner";
        public static string SigCapClass = @"PrileRex.SigCap";
        public static string TenderTotalsClass = @"PrileRex.TenderTotals";
        public static string TenderTotalClass = @"PrileRex.TenderTotal";
        public static string CashierMessagesClass = @"PrileRex.CashierMessages";
        public static string CashierMessageClass = @"PrileRex.CashierMessage";
        public static string ReceiptClass = @"PrileRex.Receipt";
        public static string AccountReceivablesClass = @"PrileRex.AccountReceivables";
        public static string AccountReceivableClass = @"PrileRex.AccountReceivable";
        public static string ReasonCodes = @"PrileRex.ReasonCodes";
        public static string ShippingClass = @"PrileRex.Shipping";

        #endregion Class Lookup Strings

        #region Helper Methods
        /// <summary>
        /// Resolves a ProgID through COM; where COM is absent (Mono) it gives the loaded class that
        /// carries the ProgID, or null as COM does for an unregistered one.
        /// </summary>
        public static Type GetTypeFromProgID(string progID)
        {
            // Type.GetTypeFromProgID returns null for an unregistered ProgID, and only
            // NotImplementedException leads to the assembly search.
            try
            {
                return Type.GetTypeFromProgID(progID);
            }
            catch (NotImplementedException)
            {
                // The search walks every loaded assembly in the order GetAssemblies gives. It
                // returns the first type whose own ProgIdAttribute equals progID exactly;
                // inherited attributes are not checked.
                foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type[] types;
                    // An assembly whose types partly fail to load still contributes the types that
                    // did load; the null entries in ReflectionTypeLoadException.Types are dropped.
                    try { types = assembly.GetTypes(); }
                    catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (Type type in types)
                        if (type.GetCustomAttributes(typeof(System.Runtime.InteropServices.ProgIdAttribute), false).Cast<System.Runtime.InteropServices.ProgIdAttribute>().Any(a => a.Value == progID))
                            return type;
                }
                return null;
            }
        }

        public static bool MemberExists(object obj, string memberName)
        {
            // A method of a managed (non-COM) object is found by name and not run by the probe.
            if (obj != null && !obj.GetType().IsCOMObject)
            {
                System.Reflection.MemberInfo[] methods = obj.GetType().GetMember(memberName, System.Reflection.MemberTypes.Method,
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                if (methods.Length > 0)
                {
                    return true;
                }
            }
            try
            {
                // On a COM object the probe reads the member itself, so for a method this call
                // already runs it once before the caller invokes it again.
                object Value = NewLateBinding.LateGet(obj, null, memberName, new object[0], null, null, null);
                return (Value != null);
            }
            catch (MissingMemberException)
            {
                // Only MissingMemberException means absent. Any other failure of the probe, such
                // as an exception thrown inside the member, goes back to the caller unchanged.
                return false;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Overload for indexed properties and methods; objArg is passed to the probe, so on a COM
        /// object the member runs with these arguments during the check.
        /// </summary>
        public static bool MemberExists(object obj, string memberName, object[] objArg)
        {
            // A method of a managed (non-COM) object is found by name and argument count and not
            // run by the probe.
            if (obj != null && !obj.GetType().IsCOMObject)
            {
                System.Reflection.MemberInfo[] methods = obj.GetType().GetMember(memberName, System.Reflection.MemberTypes.Method,
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                // On a managed object a match is any public method of that name taking exactly
                // objArg.Length parameters; argument types are not compared.
                if (methods.Cast<System.Reflection.MethodInfo>().Any(m => m.GetParameters().Length == objArg.Length))
                {
                    return true;
                }
            }
            try
            {
                object Value = NewLateBinding.LateGet(obj, null, memberName, objArg, null, null, null);
                // The same rule as the single-argument form applies: a non-null result means
                // present. With objArg = { key }, the member is read with that key.
                return (Value != null);
            }
            catch (MissingMemberException)
            {
                return false;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Enumerations

        /// <summary>
        /// Tender kinds. No member has the value 5, so a cast of 5 yields an unnamed value.
        /// </summary>
        public enum EnumTenderType
        {
			Unknown=-1,
			tenderOther=0,
			tenderCash=1,
			tenderCheck=2,
			tenderCreditCard=3,
			tenderStoreAccount=4,
			tenderFoodStamp=6,
			TenderECCashCard=7,
            tenderVoucher=8,
			tenderDebitCard=9,
        }

        #endregion Enumerations
    }

}
