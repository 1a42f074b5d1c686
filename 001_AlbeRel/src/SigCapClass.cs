/*
 * Reads a signature capture object's Enabled, Signature, SignatureCancelled and SignatureCaptured
 * properties through late-bound reflection calls. The Type comes from PrileRexClassNames in the
 * protected constructor, and the public constructor stores the object after that. Every getter
 * throws NullReferenceException when the object is null. It returns false or String.Empty when the
 * member is missing or yields null.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
    public class SigCapClass
    {
        /// <summary>
        /// Target of all four property reads. A null here makes each getter throw instead of
        /// returning a fallback.
        /// </summary>
        private object _sigCapObject;
        private Type _sigCapType;

        protected SigCapClass()
        {
            _sigCapType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.SigCapClass);
        }

        public SigCapClass(object sigCap)
            : this()
        {
            _sigCapObject = sigCap;
        }

        public bool Enabled
        {
            get
            {
                if (_sigCapObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_sigCapObject, "Enabled"))
                    {
                        object _result = _sigCapType.InvokeMember("Enabled", BindingFlags.GetProperty, null, _sigCapObject, null);
                        if (_result != null)
                        {
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.SigCapClass);
            }
            set
            {
            }
        }

        public string Signature
        {
            get
            {
                if (_sigCapObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_sigCapObject, "Signature"))
                    {
                        object _result = _sigCapType.InvokeMember("Signature", BindingFlags.GetProperty, null, _sigCapObject, null);
                        if (_result != null)
                        {
                            // The signature is returned in whatever text form Convert.ToString
                            // produces. String.Empty covers a missing member, a null result and an
                            // empty signature alike.
                            return Convert.ToString(_result);
                        }
                        return String.Empty;
                    }
                    return String.Empty;
                }
                throw new NullReferenceException(PrileRexClassNames.SigCapClass);
            }
            set
            {
            }
        }

        public bool SignatureCancelled
        {
            get
            {
                if (_sigCapObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_sigCapObject, "SignatureCancelled"))
                    {
                        object _result = _sigCapType.InvokeMember("SignatureCancelled", BindingFlags.GetProperty, null, _sigCapObject, null);
                        if (_result != null)
                        {
                            // This is read independently of SignatureCaptured. Each flag is a
                            // separate call, so the two are not taken at the same moment.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.SigCapClass);
            }
            set
            {
            }
        }

        public bool SignatureCaptured
        {
            get
            {
                if (_sigCapObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_sigCapObject, "SignatureCaptured"))
                    {
                        object _result = _sigCapType.InvokeMember("SignatureCaptured", BindingFlags.GetProperty, null, _sigCapObject, null);
                        if (_result != null)
                        {
                            // Nonzero numbers give true. A string result other than "True" or
                            // "False" throws FormatException.
                            return Convert.ToBoolean(_result);
                        }
                        return false;
                    }
                    return false;
                }
                throw new NullReferenceException(PrileRexClassNames.SigCapClass);
            }
            set
            {
            }
        }




        #region implementation

        public void Add(object obj)
        {

        }

        #endregion



    }
}
