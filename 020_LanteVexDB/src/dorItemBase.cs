/*
 * Holds one item's fields as plain properties. Only ItemLookupCode has logic: it starts as an
 * empty string and passes every assigned value through NotNullText. Quantity and QuantityCommitted
 * are Double, while Price and Cost are Decimal.
 */
using System;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	[Serializable]
	public class dorItemBase : dorBase
	{
		private String _itemLookupCode = String.Empty;
		public String ItemLookupCode { get { return _itemLookupCode; } set { _itemLookupCode = NotNullText(value); } }
		public Int32 HQID { get; set; }
		public DateTime LastUpdated { get; set; }
		public String Description { get; set; }
		public String BinLocation { get; set; }
		public String SubDescription1 { get; set; }
		public String SubDescription2 { get; set; }
		public String SubDescription3 { get; set; }

		public ItemType ItemType { get; set; }
		public Boolean Inactive { get; set; }
		public Decimal Price { get; set; }
		public Decimal Cost { get; set; }
		public Double Quantity { get; set; }
		public Double QuantityCommitted { get; set; }

		public Int32 DepartmentID { get; set; }
		public Int32 CategoryID { get; set; }
	}
}
