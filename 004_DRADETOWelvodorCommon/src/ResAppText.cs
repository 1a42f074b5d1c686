/*
 * Supplies localized user-interface strings. Each helper maps to a fixed resource key and reads
 * the string through one shared ResourceManager using the Culture property. When arguments are
 * given, it formats them into the looked-up pattern. The manager is created on the first lookup
 * and reused for every later call, so all helpers and button captions read from the same resource
 * set. Culture is shared static state, so setting it changes the language of every string produced
 * afterwards.
 */
using System;
using System.Globalization;
using System.Text;
using System.Resources;

namespace DRADETO.Welvodor.Common {
    public static class ResAppText {

        /// <summary>
        /// Backing field for Manager; it stays null until the first string lookup.
        /// </summary>
        private static ResourceManager manager;

        /// <summary>
        /// Builds the ResourceManager from the base name and this class's assembly the first time
        /// it is read, so no resources are touched until a string is needed.
        /// </summary>
        private static ResourceManager Manager {
            get {
                if (ReferenceEquals(manager, null)) {
                    manager = new ResourceManager(
                        "DRADETO.Heartland.Common.Resources.ResAppText", typeof(ResAppText).Assembly);
                }
                return manager;
            }
        }

        /// <summary>
        /// Null by default. ResourceManager.GetString treats a null culture as the current UI
        /// culture, so lookups follow the thread's UI language until a culture is set.
        /// </summary>
        private static CultureInfo culture = null;

        public static CultureInfo Culture { get { return culture; } set { culture = value; } }

        /// <summary>
        /// Returns the raw resource string, or null when the resource set has no entry for the key.
        /// </summary>
        public static string Text(string key) {
            return Manager.GetString(key, Culture);
        }

        /// <summary>
        /// Uses the looked-up string as a composite format pattern and fills its placeholders from
        /// par, with Culture controlling number and date formatting. For example, a pattern
        /// containing {0} with the single argument 5 yields the text with 5 in place of {0}. A
        /// missing key gives a null pattern, which String.Format rejects with
        /// ArgumentNullException. A pattern with more placeholders than arguments throws
        /// FormatException.
        /// </summary>
        public static string Text(string key, params object[] par) {
            return String.Format(Culture, Manager.GetString(key, Culture), par);
        }

        /// <summary>
        /// The parameterless helpers return the stored text as is, with no formatting pass.
        /// </summary>
        public static string MessageNotFound() { return Text("MSG_NOT_FOUND"); }

        public static string MessageInvalidCellValue() { return Text("MSG_VAL_INVALID0"); }

        public static string MessageDuplicateEntry() { return Text("MSG_VAL_DUPLICATE"); }

        public static string MessageCancelling() { return Text("MSG_CANCELLING"); }

        /// <summary>
        /// The ValueDuplicate overloads use a different key for one, two or three values. Each
        /// resource pattern must therefore use placeholders only up to the number of arguments its
        /// overload passes.
        /// </summary>
        public static string ValueDuplicate(Object val) {
            return Text("MSG_VAL_DUPLICATE1", val);
        }
        public static string ValueDuplicate(Object val, Object val2) {
            return Text("MSG_VAL_DUPLICATE2", val, val2);
        }
        public static string ValueDuplicate(Object val, Object val2, Object val3) {
            return Text("MSG_VAL_DUPLICATE3", val, val2, val3);
        }
        public static string ValueRequired(Object val) {
            return Text("VAL_ENTRY_REQ", val);
        }

        public static string ValueRequired(Object val, Object val2) {
            return Text("VAL_ENTRY_REQ1", val, val2);
        }

        public static string ValueNotRequired(Object val) {
            return Text("VAL_ENTRY_REQ", val);
        }
        public static string ValueNotRequired(Object val, Object val2) {
            return Text("VAL_ENTRY_REQ1", val, val2);
        }

        /// <summary>
        /// ValueInvalid picks its key by argument count: none, one, three or four values, with no
        /// two-value form.
        /// </summary>
        public static string ValueInvalid() {
            return Text("MSG_VAL_INVALID");
        }

        public static string ValueInvalid(Object val) {
            return Text("MSG_VAL_INVALID1", val);
        }

        public static string ValueInvalid(Object val, Object val2, Object val3) {
            return Text("MSG_VAL_INVALID2", val, val2, val3);
        }

        public static string ValueInvalid(Object val, Object val2, Object val3, Object val4) {
            return Text("MSG_VAL_INVALID3", val, val2, val3, val4);
        }

        public static string ValueNotExist(Object val, Object val2, Object val3) {
            return Text("VAL_NOTEXISTS", val, val2, val3);
        }

        public static string ValueReadOnly(Object val) {
            return Text("MSG_NOT_CHANGE", val);
        }

        public static string ValueReadOnly(Object val, Object val2) {
            return Text("MSG_NOT_CHANGE1", val, val2);
        }

        public static string ValueNotBlank(Object val) {
            return Text("MSG_NOT_BLANK", val);
        }
        public static string ValueNotBlank(Object val, Object val2) {
            return Text("MSG_NOT_BLANK1", val, val2);
        }


        /// <summary>
        /// The NotBefore and NotAfter pairs take two or three values, and each three-value form
        /// reads its own second key.
        /// </summary>
        public static string ValueNotBefore(Object val, Object val2) {
            return Text("VAL_NOTBEFORE", val, val2);
        }

        public static string ValueNotBefore(Object val, Object val2, Object val3) {
            return Text("VAL_NOTBEFORE2", val, val2, val3);
        }

        public static string ValueNotAfter(Object val, Object val2) {
            return Text("VAL_NOTAFTER", val, val2);
        }

        public static string ValueNotAfter(Object val, Object val2, Object val3) {
            return Text("VAL_NOTAFTER2", val, val2, val3);
        }

        public static string ValueMustPositive(Object val) {
            return Text("VAL_MUST_POSITIVE", val);
        }
        public static string ValueMustPositive(Object val, Object val2, Object val3, Object val4) {
            return Text("VAL_MUST_POSITIVE2", val, val2, val3, val4);
        }
        public static string ValueMustNegative(Object val) {
            return Text("VAL_MUST_NEGATIVE", val);
        }
        public static string ValueMustNegative(Object val, Object val2, Object val3, Object val4) {
            return Text("VAL_MUST_NEGATIVE2", val, val2, val3, val4);
        }

        public static string ValueMustSameSign(Object val, Object val2) {
            return Text("VAL_MUST_SAMESIGN", val, val2);
        }
        /// <summary>
        /// ValueMust has two-, four-, five- and six-argument forms, each with its own key.
        /// ValueMustNot mirrors the two-, five- and six-argument ones.
        /// </summary>
        public static string ValueMust(Object val, Object val2) {
            return Text("MSG_VAL_MUSTBE", val, val2);
        }

        public static string ValueMust(Object val, Object val2, Object val3, Object val4) {
            return Text("MSG_VAL_MUSTBE1", val, val2, val3, val4);
        }

        public static string ValueMust(Object val, Object val2, Object val3, Object val4, Object val5) {
            return Text("MSG_VAL_MUSTBE2", val, val2, val3, val4, val5);
        }

        public static string ValueMust(Object val, Object val2, Object val3, Object val4, Object val5, Object val6) {
            return Text("MSG_VAL_MUSTBE3", val, val2, val3, val4, val5, val6);
        }

        public static string ValueMustNot(Object val, Object val2) {
            return Text("MSG_VAL_MUSTNOT", val, val2);
        }
        public static string ValueMustNot(Object val, Object val2, Object val3, Object val4, Object val5) {
            return Text("MSG_VAL_MUSTNOT2", val, val2, val3, val4, val5);
        }
        public static string ValueMustNot(Object val, Object val2, Object val3, Object val4, Object val5, Object val6) {
            return Text("MSG_VAL_MUSTNOT3", val, val2, val3, val4, val5, val6);
        }

        public static string ValueMustEqual(Object val, Object val2) {
            return Text("MSG_VAL_MUSTEQ", val, val2);
        }
        public static string ValueMustLess(Object val, Object val2) {
            return Text("MSG_VAL_MUSTLESS", val, val2);
        }
        public static string ValueMustMore(Object val, Object val2) {
            return Text("MSG_VAL_MUSTMORE", val, val2);
        }
        public static string ValueMustUnique(Object val) {
            return Text("MSG_NOT_UNIQUE", val);
        }
        public static string ValueNotActive(Object val, Object val2) {
            return Text("VAL_NOTACTIVE", val, val2);
        }
        public static string ValueVoucherItmTyp() { return Text("MSG_VAL_GIFTCARD"); }

        public static string ParameterInvalid() {
            return Text("VAL_PARAMETER");
        }

        public static string QuestionSave() {
            return Text("MSG_ASK_SAVE");
        }

        public static string QuestionSure() {
            return Text("MSG_ASK_SURE");
        }

        public static string QuestionCancel() {
            return Text("MSG_ASK_CANCEL");
        }

        /// <summary>
        /// The single-delete question takes no value, while the multiple-delete form formats one
        /// value into its pattern.
        /// </summary>
        public static string QuestionDeleteSingle() {
            return Text("MSG_ASK_DEL1");
        }

        public static string QuestionDeleteMultiple(Object val) {
            return Text("MSG_ASK_DEL2", val);
        }

        /// <summary>
        /// Each error helper formats its values into a pattern with an ERR_ key; ErrorReportData is
        /// the only one that takes none.
        /// </summary>
        public static string ErrorCreateObject(Object val) {
            return Text("ERR_CREATE_OBJECT", val);
        }

        public static string ErrorVariableIsNull(Object val) {
            return Text("ERR_VARIABLE_NULL", val);
        }

        public static string ErrorConfiguration(Object val) {
            return Text("ERR_CONFIG_OTHER", val);
        }
        public static string ErrorConfigValue(Object val) {
            return Text("ERR_CONFIG_VALUE", val);
        }
        public static string ErrorRecNotUnique(Object val, Object val2) {
            return Text("ERR_REC_NOT_UNIQUE", val, val2);
        }
        public static string ErrorRecReference(Object val, Object val2, Object val3) {
            return Text("ERR_REC_DEL_REF", val, val2, val3);
        }
        public static string ErrorFileNotFound(Object val) {
            return Text("ERR_FILE_NOTFOUND", val);
        }
        public static string ErrorAccessDenied(Object val) {
            return Text("ERR_ACCESS_DENIED", val);
        }
        public static string ErrorAccessRequired(Object val) {
            return Text("ERR_ACCESS_REQUIRED", val);
        }
        public static string ErrorReportData() {
            return Text("ERR_REPORT_DATA");
        }

        /// <summary>
        /// The button captions are properties rather than cached fields. Each read performs a fresh
        /// lookup and so reflects the current Culture.
        /// </summary>
        public static string ButtonOK { get { return Text("CMD_OK"); } }

        public static string ButtonCancel { get { return Text("CMD_CANCEL"); } }

        public static string ButtonClose { get { return Text("CMD_CLOSE"); } }

        public static string ButtonTest { get { return Text("CMD_TEST"); } }

        public static string ButtonAdd { get { return Text("CMD_ADD"); } }

        public static string ButtonSelect { get { return Text("CMD_SELECT"); } }

        public static string ButtonReset { get { return Text("CMD_RESET"); } }

    }

}
