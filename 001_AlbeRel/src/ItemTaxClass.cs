/*
 * Wraps a late-bound tax object and reads its ApplyOnProfit, Code, Description, ID and Key values
 * by name through reflection. The public constructor chains to the protected one, which resolves
 * the Type from PrileRexClassNames.ItemTaxClass, and then stores the wrapped object. Each getter
 * checks that the object is set and asks PrileRexClassNames.MemberExists whether the member is
 * present. It falls back to false, an empty string or zero when the member is missing or returns
 * null.
 */
using System;
using ADODB;
using System.Reflection;

namespace AlbeRel
{
    public class ItemTaxClass
    {
        #region private properties
        /// <summary>
        /// The wrapped instance may be null, and in that case every property getter throws instead
        /// of returning a default.
        /// </summary>
        private object _itemTaxObject;
        /// <summary>
        /// Resolved once per instance from a fixed name rather than from the runtime type of
        /// _itemTaxObject, so the stored object must be one whose members this Type can invoke.
        /// </summary>
        private Type _itemTaxType;
        #endregion

        #region constructors and destructors
        /// <summary>
        /// Protected so outside code cannot create a wrapper without an object. The public
        /// constructor runs this first through the this() chain, so _itemTaxType is set before the
        /// object is stored.
        /// </summary>
        protected ItemTaxClass()
        {            
            _itemTaxType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.ItemTaxClass);
        }
        
        public ItemTaxClass(object itemTax)
            : this()
        {
            _itemTaxObject = itemTax;
            
        }
        #endregion

        public bool ApplyOnProfit
        {
            get
            {
                if (_itemTaxObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_itemTaxObject, "ApplyOnProfit"))
                    {
                        // A late-bound property read; if the member exists but the call itself
                        // fails, the exception from InvokeMember propagates instead of falling
                        // back to false.
                        Object entity = _itemTaxType.InvokeMember("ApplyOnProfit", BindingFlags.GetProperty, null, _itemTaxObject, null);
                        if (entity != null)
                        {
                            // Convert.ToBoolean treats any non-zero number as true and accepts the
                            // strings "True" or "False" in any case; other strings throw
                            // FormatException.
                            return Convert.ToBoolean(entity);
                        }
                        else { return false; }
                    }
                    else { return false; }
                }
                else { throw new NullReferenceException(PrileRexClassNames.ItemTaxClass); }
            }
        }
        public string Code
        {
            get
            {
                if (_itemTaxObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_itemTaxObject, "Code"))
                    {
                        Object entity = _itemTaxType.InvokeMember("Code", BindingFlags.GetProperty, null, _itemTaxObject, null);
                        if (entity != null)
                        {
                            return Convert.ToString(entity);
                        }
                        else { return string.Empty; }
                    }
                    else { return string.Empty; }
                }
                else { throw new NullReferenceException(PrileRexClassNames.ItemTaxClass); }

            }

        }
        public string Description
        {
            get
            {
                if (_itemTaxObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_itemTaxObject, "Description"))
                    {
                        Object entity = _itemTaxType.InvokeMember("Description", BindingFlags.GetProperty, null, _itemTaxObject, null);
                        if (entity != null)
                        {
                            return Convert.ToString(entity);
                        }
                        else { return string.Empty; }
                    }
                    else { return string.Empty; }
                }
                else { throw new NullReferenceException(PrileRexClassNames.ItemTaxClass); }

            }

        }
        public long ID
        {
            get
            {
                if (_itemTaxObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_itemTaxObject, "ID"))
                    {
                        Object entity = _itemTaxType.InvokeMember("ID", BindingFlags.GetProperty, null, _itemTaxObject, null);
                        if (entity != null)
                        {
                            // Convert.ToInt64 rounds fractional values to the nearest even number,
                            // so 2.5 becomes 2 and 3.5 becomes 4, and a value outside the long
                            // range throws OverflowException.
                            return Convert.ToInt64(entity);
                        }
                        else { return 0; }
                    }
                    else { return 0; }
                }
                else { throw new NullReferenceException(PrileRexClassNames.ItemTaxClass); }

            }

        }
        public string Key
        {
            get
            {
                if (_itemTaxObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_itemTaxObject, "Key"))
                    {
                        Object entity = _itemTaxType.InvokeMember("Key", BindingFlags.GetProperty, null, _itemTaxObject, null);
                        if (entity != null)
                        {
                            return Convert.ToString(entity);
                        }
                        else { return string.Empty; }
                    }
                    else { return string.Empty; }
                }
                else { throw new NullReferenceException(PrileRexClassNames.ItemTaxClass); }
            }

        }
        #region methods
        public void Add(object obj)
        {

        }
        #endregion
    }
}
