/*
 * Presents a late-bound batch object as typed properties: numeric identifiers and status, two
 * flags for entered amounts, and wrappers for its tender descriptors and tender totals. Scalar
 * getters read through Type.InvokeMember once PrileRexClassNames.MemberExists has confirmed the
 * member, and fall back to 0 or false. The two collection getters wrap whatever object comes back
 * and keep the latest wrapper in a field.
 */
using System;

namespace AlbeRel
{
	public class BatchClass
	{
		private object _BatchObject = null;
		private System.Type _BatchType;
		/// <summary>
		/// These hold the last wrappers built by TenderDescriptors and TenderTotals, and stay null
		/// until a read finds the member.
		/// </summary>
		private TenderDescriptorsClass _tenderDescriptors;
		private TenderTotalsClass _tenderTotals;

		protected BatchClass()
		{
			_BatchType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.BatchClass);
		}
		public BatchClass(object Batch) : this()
		{
			this._BatchObject = Batch;
		}
		public long BatchNumber{
			get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "BatchNumber") == true)
					{
						// The value passes through Convert.ToInt32 before widening to long, so it
						// must fit in Int32. A boxed 7 reads as 7, while a value above
						// Int32.MaxValue throws OverflowException.
						object number = this._BatchType.InvokeMember("BatchNumber", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						if (number != null)
						{
							return Convert.ToInt32(number);
						}
						else
						{
							return 0;
						}
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
			}
			set
			{
			}
		}

		public long BatchStatus{
			get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "BatchStatus") == true)
					{
						// A missing member and a null value both read as 0, the same as a real
						// status of 0.
						object BatchStatus = this._BatchType.InvokeMember("BatchStatus", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						if (BatchStatus != null)
						{
							return Convert.ToInt32(BatchStatus);
						}
						else
						{
							return 0;
						}
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
			}
			set
			{
			}
		}
		public long RegisterID { get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "RegisterID") == true)
					{
						object RegisterID = this._BatchType.InvokeMember("RegisterID", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						if (RegisterID != null)
						{
							return Convert.ToInt32(RegisterID);
						}
						else
						{
							return 0;
						}
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
			}
			set
			{
			}
		}
		public bool CloseAmountsEntered { get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "CloseAmountsEntered") == true)
					{
						// Convert.ToBoolean treats any nonzero number as true and 0 as false, so a
						// boxed -1 reads as true. A string must be "True" or "False", in any case.
						object CloseAmountsEntered = this._BatchType.InvokeMember("CloseAmountsEntered", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						if (CloseAmountsEntered != null)
						{
							return Convert.ToBoolean(CloseAmountsEntered);
						}
						else
						{
							return false;
						}
					}
					return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
			}
			set
			{
			}
		}
		public bool OpenAmountsEntered { get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "OpenAmountsEntered") == true)
					{
						object OpenAmountsEntered = this._BatchType.InvokeMember("OpenAmountsEntered", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						if (OpenAmountsEntered != null)
						{
							return Convert.ToBoolean(OpenAmountsEntered);
						}
						else
						{
							return false;
						}
					}
					return false;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
			}
			set
			{
			}
		}

		public TenderDescriptorsClass TenderDescriptors
		{
			get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "TenderDescriptors") == true)
					{
						object TenderDescriptors = this._BatchType.InvokeMember("TenderDescriptors", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						// A new wrapper replaces the cached one on every read, and the returned
						// object is wrapped as it is, null included.
						_tenderDescriptors = new TenderDescriptorsClass(TenderDescriptors);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
				// If MemberExists reports the member missing, the previously cached wrapper is
				// returned instead, or null if none was ever built.
				return _tenderDescriptors;
			}
			set
			{
			}
		}
		public TenderTotalsClass TenderTotals
		{
			get
			{
				if (this._BatchObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._BatchObject, "TenderTotals") == true)
					{
						object TenderTotals = this._BatchType.InvokeMember("TenderTotals", System.Reflection.BindingFlags.GetProperty, null, this._BatchObject, null);
						_tenderTotals = new TenderTotalsClass(TenderTotals);
					}
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.BatchClass);
				}
				// Caching works the same way as in TenderDescriptors: a missing member leaves the
				// earlier TenderTotalsClass in place.
				return _tenderTotals;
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
