/*
 * Wraps a late-bound receivables object and reads its ID by reflection, using a Type resolved once
 * in the constructor. ID is 0 when the member is absent or null, and reading it throws
 * NullReferenceException when no object was wrapped.
 */
using Microsoft.VisualBasic;
using System;
using System.Reflection;
namespace AlbeRel
{
	public class AccountReceivablesClass
	{
		protected AccountReceivablesClass()
		{
			_AccountReceivablestype = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.AccountReceivablesClass);
		}
		public AccountReceivablesClass(object accountreceivables) : this()
		{
			_AccountReceivablesObject = accountreceivables;
		}
		private object _AccountReceivablesObject;
		private Type _AccountReceivablestype;
		public long ID
		{
			get
			{
				if (_AccountReceivablesObject != null)
				{
					if (PrileRexClassNames.MemberExists(_AccountReceivablesObject, "ID"))
					{
						object retval = _AccountReceivablestype.InvokeMember("ID", BindingFlags.GetProperty, null, _AccountReceivablesObject, null);
						// Convert.ToInt64 widens an int 42 to 42L and throws FormatException for
						// non-numeric text.
						if (retval != null)
							return Convert.ToInt64(retval);
						else
							return 0;
					}
					else
					{
						return 0;
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AccountReceivablesClass);
				}
			}
			set
			{
                
			}
		}
	}
}
