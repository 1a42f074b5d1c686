/*
 * Reads a scanner object's IsOn flag by name through reflection, using a Type obtained from
 * PrileRexClassNames. It throws NullReferenceException for a null object and returns false when
 * the member is missing or yields null.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class ScannerClass
    {
        private object _scannerObject;
        private Type _scannerType;

        protected ScannerClass()
        {
            _scannerType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ScannerClass);
        }

        public ScannerClass(object scanner)
            : this()
        {
            _scannerObject = scanner;
        }

        public bool IsOn
        {
            get
            {
                if (_scannerObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_scannerObject, "IsOn"))
                    {
                        object _result = _scannerType.InvokeMember("IsOn", BindingFlags.GetProperty, null, _scannerObject, null);
                        if (_result != null)
                        {
                            // A nonzero numeric result counts as on. 0 or the string "False"
                            // counts as off.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.ScannerClass);
            }
        }




        #region implementation

        public void Add(object obj)
        {

        }

        #endregion



    }
}
