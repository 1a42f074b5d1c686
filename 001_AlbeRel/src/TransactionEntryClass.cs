/*
 * Wraps a transaction entry object that is reached only by reflection, and exposes its methods and
 * properties as typed C# members. Construction resolves a Type through
 * PrileRexClassNames.GetTypeFromProgID and then stores the wrapped object. Each wrapper member
 * then follows one pattern: it throws NullReferenceException if no object is held, asks
 * PrileRexClassNames.MemberExists whether the member name is present, and invokes it through the
 * stored Type. The boxed result is converted to the declared type, or a fixed default is returned
 * when the member is absent or yields null. Nested objects (item, kit items, sales rep, serialized
 * data, reason codes) are wrapped in their own classes and cached in private fields. Most setters
 * discard the value; only Comment and Description write through.
 */
using System;
using System.Reflection;

namespace AlbeRel
{
	public class TransactionEntryClass
    {
		/// <summary>
		/// The wrapped object that every member reads from or invokes on. If it is null, each
		/// method, each property getter and the Comment and Description setters throw
		/// NullReferenceException instead of returning a default.
		/// </summary>
		private object _transactionEntryObject;
		/// <summary>
		/// Resolved once by the protected constructor. All InvokeMember calls are dispatched
		/// through this Type rather than through _transactionEntryObject.GetType(), so member
		/// lookup follows whatever this Type describes.
		/// </summary>
		private System.Type _transactionEntryType;
		/// <summary>
		/// Holds the last TransactionItemClass built by Item. When the wrapped object has no Item
		/// member, the getter returns this field unchanged, which is null if Item never built one.
		/// </summary>
		private TransactionItemClass _transactionItem;
		/// <summary>
		/// Holds the last wrapper built by KitItems and follows the same keep-the-previous rule as
		/// _transactionItem.
		/// </summary>
		private KitItemsClass _kitItemsClass;
		/// <summary>
		/// Used only by ReturnReasonCode. It is replaced only when the wrapped object returns a
		/// non-null value, so a later null result leaves the old wrapper in place.
		/// </summary>
		private ReasonCodeClass _reasonCodeClass;
		/// <summary>
		/// Cache for DiscountReasonCode, with the same replace-only-on-non-null rule as
		/// _reasonCodeClass.
		/// </summary>
		private ReasonCodeClass _discountReasonCode;
		/// <summary>
		/// Cache for TaxChangeReasonCode, with the same replace-only-on-non-null rule.
		/// </summary>
		private ReasonCodeClass _taxChangeReasonCode;
		/// <summary>
		/// Holds the last SalesRepClass built by the SalesRep getter. SetSalesRep and ClearSalesRep
		/// never update it.
		/// </summary>
		private SalesRepClass _salesRep;
		/// <summary>
		/// Holds the last SerializedItemClass built by the Serialized getter.
		/// </summary>
		private SerializedItemClass _Serialized;
		/// <summary>
		/// Resolves the Type and leaves the wrapped object null. The field is private and only the
		/// public constructor assigns it, so an instance built through this constructor alone
		/// throws from every getter and method.
		/// </summary>
		protected TransactionEntryClass()
		{
			_transactionEntryType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.TransactionEntryClass);
		}
		/// <summary>
		/// Runs the protected constructor first through this(), so the Type is resolved before the
		/// object is stored. A null argument is accepted here, and the failure only shows up later
		/// as NullReferenceException from the first member used.
		/// </summary>
		public TransactionEntryClass(Object transactionEntry): this()
		{
			_transactionEntryObject = transactionEntry;
		}

        #region Methods to be Exposed

        /// <summary>
        /// Calls the wrapped SetPrice with the price and the two flags in that order and returns
        /// the result as an int. 0 comes back when the member is missing, when it returns null, and
        /// when it really returns 0, so those cases cannot be told apart.
        /// </summary>
        public int SetPrice(decimal Price, bool roundIt, bool priceMustBeEntered)
        {
            if (_transactionEntryObject != null)
            {
                // The same array goes to both MemberExists and InvokeMember, so the check and the
                // call see identical argument values and count. Price is boxed as decimal.
                Object[] memberArgs = { Price, roundIt, priceMustBeEntered };
                // InvokeMember is reached only when this check passes; otherwise the default is
                // returned without touching the wrapped object.
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.SetPrice.ToString(), memberArgs))
                {
                    // Enum ToString yields the member name, here "SetPrice". A null binder means
                    // the default reflection binder chooses the overload from the argument array.
                    Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.SetPrice.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, memberArgs);
                    // Convert.ToInt32 accepts any IConvertible result. A boolean true becomes 1
                    // and a double 2.6 rounds to 3, while a non-numeric string throws
                    // FormatException.
                    return memberValue == null ? 0 : Convert.ToInt32(memberValue);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // The exception message is the same PrileRexClassNames.TransactionEntryClass value
                // used to resolve the Type, not a parameter name.
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }

        /// <summary>
        /// Passes DisPriceEnum as a plain int and dblPercent as a double. Unlike SetPrice, the
        /// fallback for a missing member or a null result is -1, so a caller comparing against 0
        /// would not catch those cases.
        /// </summary>
        public int SetDiscount(int DisPriceEnum, double dblPercent)
        {
            if (_transactionEntryObject != null)
            {
                Object[] memberArgs = { DisPriceEnum, dblPercent };
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.SetDiscount.ToString(), memberArgs))
                {
                    Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.SetDiscount.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, memberArgs);
                    return memberValue == null ? -1 : Convert.ToInt32(memberValue);
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }

        /// <summary>
        /// Forwards id and number to the wrapped object's LoadSalesRep member, not to a member
        /// named SetSalesRep. The existence check uses that same LoadSalesRep name. It returns the
        /// converted result, or 0 when the member is missing or returns null.
        /// </summary>
        public int SetSalesRep(int id, string number)
        {
            if (_transactionEntryObject != null)
            {
                Object[] memberArgs = { id, number };
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.LoadSalesRep.ToString(), memberArgs))
                {
                    Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.LoadSalesRep.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, memberArgs);
                    return memberValue == null ? 0 : Convert.ToInt32(memberValue);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }

        /// <summary>
        /// Uses the MemberExists overload that takes no arguments. If the member is missing, the
        /// call does nothing and reports nothing; when it exists, any return value is discarded.
        /// </summary>
        public void ClearSalesRep()
        {
            if (_transactionEntryObject != null)
            {
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ClearSalesRep.ToString()))
                {
                    // A null argument array makes InvokeMember call the member with no arguments.
                    _transactionEntryType.InvokeMember(Enums.RulesMembers.ClearSalesRep.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, null);
                }
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }

        /// <summary>
        /// The six-argument form. TransID is boxed as long (Int64) in the last position. It returns
        /// the converted result, or 0 when the member is missing or returns null.
        /// </summary>
        public int LoadSerial(string SerialNumber, string SerialNumber2, string SerialNumber3, bool Create, bool ByPassSOConfig, long TransID)
        {
            if (_transactionEntryObject != null)
            {
                Object[] memberArgs = { SerialNumber, SerialNumber2, SerialNumber3, Create, ByPassSOConfig, TransID };
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.LoadSerial.ToString(), memberArgs))
                {
                    Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.LoadSerial.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, memberArgs);
                    return memberValue == null ? 0 : Convert.ToInt32(memberValue);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }

        /// <summary>
        /// The four-argument form of the same LoadSerial member, without ByPassSOConfig and
        /// TransID. MemberExists receives this shorter array, so the check is made against these
        /// four values rather than six.
        /// </summary>
        public int LoadSerial(string SerialNumber, string SerialNumber2, string SerialNumber3, bool Create)
        {
            if (_transactionEntryObject != null)
            {
                Object[] memberArgs = { SerialNumber, SerialNumber2, SerialNumber3, Create };
                if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.LoadSerial.ToString(), memberArgs))
                {
                    Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.LoadSerial.ToString(), BindingFlags.InvokeMethod, null, _transactionEntryObject, memberArgs);
                    return memberValue == null ? 0 : Convert.ToInt32(memberValue);
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
            }
        }
        #endregion

        #region Properties to be exposed

        // Transaction Object Variables (Set from Add-in)
        public string Comment
		{
			// Reads the property with BindingFlags.GetProperty and no index arguments. A null
			// result and a missing member both give string.Empty, so an empty comment and an
			// absent one look the same to callers.
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Comment.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Comment.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? string.Empty : Convert.ToString(memberValue);
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			// Writes through BindingFlags.SetProperty. If the member is missing, the assignment is
			// dropped without error, yet a null wrapped object still throws.
			set 
			{
				if (_transactionEntryObject != null)
				{
					// The value is wrapped as the single argument. A null value is still sent as
					// one null element, not as an empty list.
					Object[] paramArray = { value };
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Comment.ToString()))
					{
						 _transactionEntryType.InvokeMember(Enums.RulesMembers.Comment.ToString(), BindingFlags.SetProperty, null, _transactionEntryObject, paramArray);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
		}

		/// <summary>
		/// A missing member or a null result gives 0. Convert.ToDecimal also accepts integer or
		/// double results, so a boxed double 12.5 reads as 12.5m.
		/// </summary>
		public decimal CostOfGoods
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.CostOfGoods.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.CostOfGoods.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			// Assigning compiles and has no effect. It does not even check for a null wrapped
			// object, unlike the getter.
			set {} // Read Only
		}

		/// <summary>
		/// Convert.ToBoolean maps any non-zero number to true, so a result of -1 or 1 both read as
		/// true. A missing member or a null result reads as false.
		/// </summary>
		public bool CreateAtLocal
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.CreateAtLocal.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.CreateAtLocal.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Uses the same read-and-write pattern as Comment. Convert.ToString turns a non-string
		/// result into its text, so a boxed 42 reads as "42".
		/// </summary>
		public string Description
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Description.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Description.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? string.Empty : Convert.ToString(memberValue);
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set
			{
				if (_transactionEntryObject != null)
				{
					Object[] paramArray = { value };
					// Existence is checked by name alone, without the value, unlike the method
					// wrappers that pass their argument arrays to MemberExists.
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Description.ToString()))
					{
						_transactionEntryType.InvokeMember(Enums.RulesMembers.Description.ToString(), BindingFlags.SetProperty, null, _transactionEntryObject, paramArray);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
		}

		/// <summary>
		/// Convert.ToInt64 passes an int or long result through unchanged. A missing member or a
		/// null result gives 0.
		/// </summary>
		public long DetailID
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.DetailID.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.DetailID.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToInt64(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// new decimal() and new decimal(0) are both zero, so the null branch and the missing
		/// branch agree.
		/// </summary>
		public decimal Discount
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Discount.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Discount.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal() : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set{} // Read Only
		}

		/// <summary>
		/// Reads as false both when the wrapped flag is false and when the member is absent.
		/// </summary>
		public bool DiscountOccurred
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.DiscountOccurred.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.DiscountOccurred.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Returned as a double, unlike the decimal amount readers around it. A missing member or a
		/// null result gives 0.
		/// </summary>
		public double DiscountPercentage
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.DiscountPercentage.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.DiscountPercentage.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A decimal amount that falls back to 0 when the member is missing or returns null.
		/// </summary>
		public decimal ExtendedBasePrice
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedBasePrice.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedBasePrice.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal() : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set{} // Read Only
		}

		/// <summary>
		/// The Extended, OnOrder and Purchased amount readers from here through
		/// ExtendedPricePurchased share one shape. Each yields 0 when its member is missing or
		/// returns null, and each converts with Convert.ToDecimal.
		/// </summary>
		public decimal ExtendedDiscount
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedDiscount.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedDiscount.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped ExtendedDiscountOnOrder member. Absence reads as 0, the same as a real
		/// zero amount.
		/// </summary>
		public decimal ExtendedDiscountOnOrder
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedDiscountOnOrder.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedDiscountOnOrder.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped ExtendedDiscountPurchased member, with a 0 fallback.
		/// </summary>
		public decimal ExtendedDiscountPurchased
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedDiscountPurchased.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedDiscountPurchased.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped ExtendedFullPrice member, with a 0 fallback.
		/// </summary>
		public decimal ExtendedFullPrice
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedFullPrice.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedFullPrice.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public decimal ExtendedFullPriceOnOrder
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedFullPriceOnOrder.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedFullPriceOnOrder.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public decimal ExtendedFullPricePurchased
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedFullPricePurchased.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedFullPricePurchased.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal() : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped ExtendedPrice member, with a 0 fallback.
		/// </summary>
		public decimal ExtendedPrice
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedPrice.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedPrice.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public decimal ExtendedPriceOnOrder
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedPriceOnOrder.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedPriceOnOrder.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public decimal ExtendedPricePurchased
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ExtendedPricePurchased.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ExtendedPricePurchased.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped FullPrice member. Unlike Price, it falls back to 0 rather than -1.
		/// </summary>
		public decimal FullPrice
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.FullPrice.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.FullPrice.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal() : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {}  // Read Only
		}

		/// <summary>
		/// Returns 0 when the member is missing, which is the same value as a reported error code
		/// of 0.
		/// </summary>
		public int GlobalErrorCode
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.GlobalErrorCode.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.GlobalErrorCode.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToInt32(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public bool IsAddMoney
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.IsAddMoney.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.IsAddMoney.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			// Has no Read Only marker, but like the marked setters it discards the assigned value.
			set {}
		}

		/// <summary>
		/// Nothing is cached for scalar properties. Each read invokes the member again, so the
		/// value reflects the wrapped object at the moment of the call.
		/// </summary>
		public bool IsDirty
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.IsDirty.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.IsDirty.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		public bool IsPriceOverride
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.IsPriceOverride.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.IsPriceOverride.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Builds a fresh TransactionItemClass on every read when the member exists, even if the
		/// returned object is null, and stores it in _transactionItem. When the member is missing,
		/// it returns the previous wrapper, or null on first use.
		/// </summary>
		public TransactionItemClass Item
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Item.ToString()))
					{
						Object transactionItem = _transactionEntryType.InvokeMember(Enums.RulesMembers.Item.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						_transactionItem = new TransactionItemClass (transactionItem);
					}
					return _transactionItem;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Uses the same rebuild-and-cache rule as Item, stored in _kitItemsClass.
		/// </summary>
		public KitItemsClass KitItems
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.KitItems.ToString()))
					{
						Object theKitItems = _transactionEntryType.InvokeMember(Enums.RulesMembers.KitItems.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						_kitItemsClass = new KitItemsClass(theKitItems);
					}
					return _kitItemsClass;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Unlike Item, a null result does not replace the cache. For example, if the first read
		/// gets an object and the second gets null, both reads return the wrapper built on the
		/// first read.
		/// </summary>
		public ReasonCodeClass ReturnReasonCode
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ReturnReasonCode.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ReturnReasonCode.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						if (memberValue != null)
						{
							_reasonCodeClass = new ReasonCodeClass(memberValue);
						}
					}
					return _reasonCodeClass;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Uses the same null-keeps-previous rule as ReturnReasonCode, cached in
		/// _taxChangeReasonCode.
		/// </summary>
		public ReasonCodeClass TaxChangeReasonCode
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TaxChangeReasonCode.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TaxChangeReasonCode.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						if (memberValue != null)
						{
							_taxChangeReasonCode = new ReasonCodeClass(memberValue);
						}
					}
					return _taxChangeReasonCode;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A string reader that returns string.Empty when the member is missing or returns null.
		/// </summary>
		public string Key
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Key.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Key.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? string.Empty : Convert.ToString(memberValue);
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A decimal balance that falls back to 0.
		/// </summary>
		public decimal NewBalance
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.NewBalance.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.NewBalance.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Falls back to -1, not 0, so a missing member and a post id of 0 give different results.
		/// </summary>
		public int PostID
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.PostID.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.PostID.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? -1 : Convert.ToInt32(memberValue);
					}
					else
					{
						return -1;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Falls back to -1 as a decimal, unlike the 0 used by FullPrice and the other amount
		/// readers. A negative price therefore also appears when the member is missing or returns
		/// null.
		/// </summary>
		public decimal Price
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Price.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Price.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(-1) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(-1);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // read Only
		}

		/// <summary>
		/// Reads the decimal with a 0 fallback. Its setter has an empty body, so assigning a
		/// cashier price never reaches the wrapped object.
		/// </summary>
		public decimal PriceSetByCashier
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.PriceSetByCashier.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.PriceSetByCashier.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set 
			{
			} 
		}

		/// <summary>
		/// Unboxes the result directly into Enumpricesource instead of using Convert. The boxed
		/// value must be an int or this enum; another boxed type, such as a short or a string,
		/// throws InvalidCastException.
		/// </summary>
		public TransactionEntryClass.Enumpricesource PriceSource
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.PriceSource.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.PriceSource.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						// A boxed int 5 becomes pricesourceSale. An int outside the declared
						// values, such as 42, still unboxes and gives an enum value with no name.
						return memberValue == null ? TransactionEntryClass.Enumpricesource.accountdueUnknown : (TransactionEntryClass.Enumpricesource)memberValue;
					}
					else
					{
						return TransactionEntryClass.Enumpricesource.accountdueUnknown;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			// The empty body drops any assigned price source.
			set 
			{ 
			}
		}

		/// <summary>
		/// Quantities are doubles, so fractional amounts such as 1.25 come through. A missing
		/// member or a null result gives 0.
		/// </summary>
		public double Quantity
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Quantity.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Quantity.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// The quantity readers from here through QuantityRTD share Quantity's double conversion
		/// and 0 default.
		/// </summary>
		public double QuantityOnOrder
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.QuantityOnOrder.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.QuantityOnOrder.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped QuantityPurchased member, with a 0 fallback.
		/// </summary>
		public double QuantityPurchased
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.QuantityPurchased.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.QuantityPurchased.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {}  // Read Only
		}

		/// <summary>
		/// Reads the wrapped QuantityPurchasedLastRequested member, with a 0 fallback.
		/// </summary>
		public double QuantityPurchasedLastRequested
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.QuantityPurchasedLastRequested.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.QuantityPurchasedLastRequested.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped QuantityReserved member, with a 0 fallback.
		/// </summary>
		public double QuantityReserved
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.QuantityReserved.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.QuantityReserved.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads the wrapped QuantityRTD member, with a 0 fallback.
		/// </summary>
		public double QuantityRTD
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.QuantityRTD.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.QuantityRTD.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads false when the member is absent, so an absent member cannot be told apart from a
		/// real false.
		/// </summary>
		public bool RequiresRandomWeightPriceEntry
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.RequiresRandomWeightPriceEntry.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.RequiresRandomWeightPriceEntry.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A boolean flag re-read from the wrapped object on every access, with a false fallback.
		/// </summary>
		public bool RequiresSerialNumber
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.RequiresSerialNumber.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.RequiresSerialNumber.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// An Int64 reader that defaults to 0 when the member is missing or returns null.
		/// </summary>
		public long ResponseID
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.ResponseID.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.ResponseID.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToInt64(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Uses the same rebuild-and-cache rule as Item, stored in _salesRep. SetSalesRep and
		/// ClearSalesRep leave this field alone, so it changes only when SalesRep is read again.
		/// </summary>
		public SalesRepClass SalesRep
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.SalesRep.ToString()))
					{
						Object salesRep = _transactionEntryType.InvokeMember(Enums.RulesMembers.SalesRep.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						_salesRep = new SalesRepClass (salesRep);
					}
					return _salesRep;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Uses the same rebuild-and-cache rule as Item, stored in _Serialized. Here the return is
		/// placed after the null check instead of inside it.
		/// </summary>
		public SerializedItemClass Serialized
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Serialized.ToString()))
					{
						Object serialized = _transactionEntryType.InvokeMember(Enums.RulesMembers.Serialized.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						_Serialized = new SerializedItemClass(serialized);
					}
				}
				else 
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
				// Reached only when the wrapped object is non-null, because the else branch throws
				// first.
				return _Serialized;
			}
			set {} // Read Only
		}

		/// <summary>
		/// Another string reader, with a string.Empty fallback.
		/// </summary>
		public string TagAlongKey
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TagAlongKey.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TagAlongKey.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? string.Empty : Convert.ToString(memberValue);
					}
					else
					{
						return string.Empty;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A decimal tax amount with a 0 fallback.
		/// </summary>
		public decimal Tax
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Tax.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Tax.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A boolean with a false fallback.
		/// </summary>
		public bool Taxable
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.Taxable.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.Taxable.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Reads as false when the member is missing or returns null.
		/// </summary>
		public bool TaxChangeOccurred
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TaxChangeOccurred.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TaxChangeOccurred.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// A decimal amount with a 0 fallback.
		/// </summary>
		public decimal TaxFixedAmount
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TaxFixedAmount.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TaxFixedAmount.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? new decimal(0) : Convert.ToDecimal(memberValue);
					}
					else
					{
						return new decimal(0);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Gives 0 when the member is missing or returns null.
		/// </summary>
		public double TaxRate
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TaxRate.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TaxRate.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						// The rate is a double, so a fractional rate such as 7.5 passes through.
						return memberValue == null ? 0 : Convert.ToDouble(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// Follows ReturnReasonCode's null-keeps-previous rule, using _discountReasonCode.
		/// </summary>
		public ReasonCodeClass DiscountReasonCode
		{
			get 
			{ 
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.DiscountReasonCode.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.DiscountReasonCode.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						if (memberValue != null)
						{
							_discountReasonCode = new ReasonCodeClass(memberValue);
						}
					}
					return _discountReasonCode;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// DateTime.MinValue is returned when the member is missing or returns null.
		/// Convert.ToDateTime also parses a string result using the current culture.
		/// </summary>
		public DateTime TransactionEntryTime
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.TransactionEntryTime.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.TransactionEntryTime.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? DateTime.MinValue : Convert.ToDateTime(memberValue);
					}
					else
					{
						return DateTime.MinValue; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // Read Only
		}

		/// <summary>
		/// An Int64 identifier with a 0 fallback.
		/// </summary>
		public long VoucherOnlineID
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.VoucherOnlineID.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.VoucherOnlineID.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? 0 : Convert.ToInt64(memberValue);
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // read only
		}

		/// <summary>
		/// A boolean with a false fallback.
		/// </summary>
		public bool WeightFromScale
		{
			get 
			{
				if (_transactionEntryObject != null)
				{
					if (PrileRexClassNames.MemberExists(_transactionEntryObject, Enums.RulesMembers.WeightFromScale.ToString()))
					{
						Object memberValue = _transactionEntryType.InvokeMember(Enums.RulesMembers.WeightFromScale.ToString(), BindingFlags.GetProperty, null, _transactionEntryObject, null);
						return memberValue == null ? false : Convert.ToBoolean(memberValue);
					}
					else
					{
						return false; 
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.TransactionEntryClass);
				}
			}
			set {} // read only
		}
		#endregion

		public void Add(object obj)
		{
		}

		/// <summary>
		/// PriceSource unboxes the wrapped object's integer straight into this enum, so a result of
		/// 4 reads as pricesourceLevel and 12 reads as pricesourceLevelA.
		/// </summary>
		public enum Enumpricesource
		{
			/// <summary>
			/// Also the value PriceSource returns when the member is missing or returns null.
			/// </summary>
			accountdueUnknown = 0,
			pricesourceRetail = 1,
			pricesourceQuantityDiscount = 2,
			pricesourceBuydown = 3,
			pricesourceLevel = 4,
			pricesourceSale = 5,
			pricesourceCashierDiscountFromRetail = 6,
			pricesourceCashierDiscountFromCurrentPrice = 7,
			pricesourceCashierDiscountMarkupFromCost = 8,
			pricesourceCashierDiscountProfitMargin = 9,
			pricesourceCashierSet = 10,
			pricesourceComponent = 11,
			pricesourceLevelA = 12,
			pricesourceLevelB = 13,
			pricesourceLevelC = 14,
			pricesourceDiscountFromRetail = 15,
			pricesourceDiscountFromCurrentPrice = 16,
			pricesourceDiscountMarkupFromCost = 17,
			pricesourceDiscountProfitMargin = 18,
		}
	}
}
