/*
 * Defines two enums, one naming printer kinds and one naming status categories, each reserving -1
 * for Unknown.
 */
using System.Data.SqlClient;

namespace AlbeRel
{
    public enum PrinterType
    {
        Unknown = -1,
        /// <summary>
        /// Because OPOS is zero, it is the default value of an uninitialised PrinterType, not
        /// Unknown.
        /// </summary>
        OPOS = 0,
        Windows = 1
    }

    public enum StatusCategory
    {
        Unknown = -1,
        Development = 1,
        FileIOFail = 2,
        General = 3,
        HardwareFail = 4,
        InsufficientPrivilege = 5,
        InvalidOperation = 6,
        NotFound = 7,
        ServerFail = 8,
        Validation = 9,
        Warning = 10
    }
}
