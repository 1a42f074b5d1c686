/*
 * Supplies localized labels for the ITEMCLASSCOMP resource key through ResRmsData, covering
 * component details, quantity and price.
 */
namespace LanteVex.Common
{
    public static class rhItemClassComponent
    {
        private const string KEY = "ITEMCLASSCOMP";
        public const string ItemClassID = "ItemClassID";
        public const string ItemID = "ItemID";
        public const string Detail = "Detail";
        public const string Detail1 = "Detail1";
        public const string Detail2 = "Detail2";
        public const string Detail3 = "Detail3";
        public const string Quantity = "Quantity";
        public const string Price = "Price";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            /// <summary>
            /// Each detail label is the shared Detail label plus a number; for example, it gives
            /// "Detail 2" when ITEMCLASSCOMP_Detail is missing.
            /// </summary>
            public static string Detail1 => FieldName(Detail) + " 1";
            public static string Detail2 => FieldName(Detail) + " 2";
            public static string Detail3 => FieldName(Detail) + " 3";
            public static string Quantity => FieldName(rhItemClassComponent.Quantity);
            public static string Price => FieldName(rhItemClassComponent.Price);
        }
    }
}
