/*
 * Exposes the fields of a late-bound address object as plain string properties. The protected
 * constructor resolves the Type once and the public one stores the object. Each getter then asks
 * PrileRexClassNames.MemberExists for its member, reads it with Type.InvokeMember and converts it
 * with Convert.ToString. Nothing is cached, so every read goes to the underlying object.
 */
using System;

namespace AlbeRel
{
	public class AddressInfoClass
	{
		/// <summary>
		/// Stays null for an instance built only through the protected constructor, and every
		/// getter then throws NullReferenceException.
		/// </summary>
		private object _addressObject = null;
		/// <summary>
		/// Every getter passes this Type to InvokeMember together with _addressObject.
		/// </summary>
		private System.Type _addressType;

		protected AddressInfoClass()
		{
			_addressType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.AddressInfoClass);
		}
		/// <summary>
		/// Chains to the protected constructor so the Type is resolved before the object is stored.
		/// A null argument is accepted here and only fails on the first property read.
		/// </summary>
		public AddressInfoClass(object address) : this()
		{
			this._addressObject = address;
		}
		public string City
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "City") == true)
					{
						object city = this._addressType.InvokeMember("City", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (city != null)
						{
							return Convert.ToString(city);
						}
						// A null value and a missing member both come back as string.Empty, so
						// callers cannot tell either case from a real empty string.
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					// The message is the PrileRexClassNames.AddressInfoClass constant, the same
					// one used to resolve the Type, so it does not name the property that was
					// read.
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string Company
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "Company") == true)
					{
						// Convert.ToString gives the text form of a non-string value, so a boxed
						// 42 would read as "42".
						object Company = this._addressType.InvokeMember("Company", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (Company != null)
						{
							return Convert.ToString(Company);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string Country
		{
			get
			{
				if (this._addressObject != null)
				{
					// When MemberExists reports the member missing, InvokeMember is skipped and
					// the getter falls through to string.Empty.
					if (PrileRexClassNames.MemberExists(this._addressObject, "Country") == true)
					{
						object country = this._addressType.InvokeMember("Country", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (country != null)
						{
							return Convert.ToString(country);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string EmailAddress
		{
			get
			{
				if (this._addressObject != null)
				{
					// The member name appears as the same literal in MemberExists and in
					// InvokeMember, so both must change together if the underlying name changes.
					if (PrileRexClassNames.MemberExists(this._addressObject, "EmailAddress") == true)
					{
						object EmailAddress = this._addressType.InvokeMember("EmailAddress", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (EmailAddress != null)
						{
							return Convert.ToString(EmailAddress);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string FaxNumber
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "FaxNumber") == true)
					{
						object FaxNumber = this._addressType.InvokeMember("FaxNumber", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (FaxNumber != null)
						{
							return Convert.ToString(FaxNumber);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string Name { get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "Name") == true)
					{
						// Exceptions thrown by InvokeMember itself are not caught here and reach
						// the caller.
						object Name = this._addressType.InvokeMember("Name", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (Name != null)
						{
							return Convert.ToString(Name);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string PhoneNumber
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "PhoneNumber") == true)
					{
						// Each access makes a fresh late-bound call, so reading the same property
						// twice queries the object twice.
						object PhoneNumber = this._addressType.InvokeMember("PhoneNumber", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (PhoneNumber != null)
						{
							return Convert.ToString(PhoneNumber);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string State
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "State") == true)
					{
						object State = this._addressType.InvokeMember("State", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (State != null)
						{
							return Convert.ToString(State);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string StreetAddress { get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "StreetAddress") == true)
					{
						object StreetAddress = this._addressType.InvokeMember("StreetAddress", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (StreetAddress != null)
						{
							return Convert.ToString(StreetAddress);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string StreetAddress2
		{ get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "StreetAddress2") == true)
					{
						// A missing StreetAddress2 member reads as string.Empty, exactly like a
						// missing StreetAddress.
						object StreetAddress2 = this._addressType.InvokeMember("StreetAddress2", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (StreetAddress2 != null)
						{
							return Convert.ToString(StreetAddress2);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string Title
		{ get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "Title") == true)
					{
						object Title = this._addressType.InvokeMember("Title", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (Title != null)
						{
							return Convert.ToString(Title);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}
		public string Zip
		{
			get
			{
				if (this._addressObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._addressObject, "Zip") == true)
					{
						// A Zip stored as a number is turned into text here, so a boxed 1234 reads
						// as "1234".
						object Zip = this._addressType.InvokeMember("Zip", System.Reflection.BindingFlags.GetProperty, null, this._addressObject, null);
						if (Zip != null)
						{
							return Convert.ToString(Zip);
						}
						return string.Empty;
					}
					return string.Empty;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AddressInfoClass);
				}
			}
			set
			{
			}
		}

		public void Add(object obj)
		{

		}
	}
}
