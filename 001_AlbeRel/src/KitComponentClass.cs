/*
 * Presents one late-bound kit component as a typed object with Description, Key and Quantity. The
 * constructor chain resolves the component type from its ProgID and keeps the wrapped object. Each
 * getter first asks MemberExists, then reads the property by name through InvokeMember and
 * converts it. A missing member or a null value yields an empty string or 0, while a null wrapped
 * object throws NullReferenceException carrying the ProgID string. KitItemsClass builds these
 * wrappers for its indexer and its enumeration.
 */
using System;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace AlbeRel
{
    public class KitComponentClass
    {
        #region Private Class Fields
        private object _KitComponentClassObject;
        private Type _KitComponentClassType;
        #endregion Private Class Fields

        #region Constuctor
        /// <summary>
        /// The constructor is protected, so outside code can build a wrapper only through the
        /// constructor that also takes the object.
        /// </summary>
        protected KitComponentClass()
        {
            _KitComponentClassType =
                         PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.KitComponentClass);
        }
        public KitComponentClass(Object KitComponent)
            : this()
        {
            _KitComponentClassObject = KitComponent;
        }
        #endregion

        #region Class Properties
        public string Description
        {
            get
            {
                if (_KitComponentClassObject != null)
                {
                    // MemberExists also returns false for a null value, so a Description that
                    // exists but reads as null also ends on string.Empty. On a COM object the
                    // probe and the InvokeMember call each read the property.
                    if (PrileRexClassNames.MemberExists(_KitComponentClassObject, "Description"))
                    {
                        object title = _KitComponentClassType.InvokeMember("Description",
                            BindingFlags.GetProperty,
                            null, _KitComponentClassObject, null);
                        if (title != null)
                        {
                            return Convert.ToString(title); 
                        }
                        return string.Empty; 
                    }
                    else
                        return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.KitComponentClass);
            }
            set
            {
            }
        }
        public string Key
        {
            get
            {
                if (_KitComponentClassObject != null)
                {
                    // Key follows the same path as Description: a missing member or a null value
                    // gives string.Empty.
                    if (PrileRexClassNames.MemberExists(_KitComponentClassObject, "Key"))
                    {
                        object city = _KitComponentClassType.InvokeMember("Key",
                            BindingFlags.GetProperty,
                            null, _KitComponentClassObject, null);
                        if (city != null)
                        {
                            return Convert.ToString(city); 
                        }
                        return string.Empty;
                    }
                    else
                        return string.Empty;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.KitComponentClass);
            }
            set
            {
            }
        }
        public double Quantity
        {
            get
            {
                if (_KitComponentClassObject != null)
                {
                    if (PrileRexClassNames.MemberExists(_KitComponentClassObject, "Quantity"))
                    {
                        object countryState = _KitComponentClassType.InvokeMember("Quantity",
                            BindingFlags.GetProperty,
                            null, _KitComponentClassObject, null);
                        if (countryState != null)
                        {
                            return System.Convert.ToDouble(countryState); 
                        }
                        return 0; 
                    }
                    else
                        return 0;
                }
                else
                    throw new NullReferenceException(PrileRexClassNames.KitComponentClass);
            }
            set
            {
            }
        }
        #endregion
        public void Add(object obj)
        {
        }
    }
}
