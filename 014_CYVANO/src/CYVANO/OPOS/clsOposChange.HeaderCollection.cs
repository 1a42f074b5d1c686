using PerpetuumSoft.Reporting.DOM;
using System;
using System.Text;

namespace CYVANO.OPOS
{
    /// <summary>
    /// The rest of clsOposChange: flattens one rendered report control into a clsFields entry.
    /// </summary>
    public partial class clsOposChange
    {
        #region Header Collection

        /// <summary>
        /// Adds the control's text, position, font, tag and alignment to ObjDir. Text boxes give
        /// their text and alignment (the ContentAlignment value), barcodes their code and type;
        /// pictures and shapes carry only their place and tag.
        /// </summary>
        /// <param name="ctrl">visible control of the rendered page</param>
        /// <param name="page">page index</param>
        /// <param name="controlTypeName">type name of the control ("Picture", "Shape"...)</param>
        private void AddToHeaderCollection(ReportControl ctrl, int page, string controlTypeName)
        {
            objfield = new clsFields();
            objfield.FieldName = ctrl.Name;
            objfield.FieldTop = ctrl.Location.Y;
            objfield.FieldLeft = ctrl.Location.X;
            objfield.Tag = Convert.ToString(ctrl.Tag);
            objfield.Page = page;
            objfield.ControlType = controlTypeName;

            TextBox txt = ctrl as TextBox;
            if (txt != null)
            {
                objfield.FieldValue = txt.Text;
                objfield.FieldFont = txt.Font;
                objfield.FieldAlign = (int)txt.TextAlign;
            }

            BarCode bar = ctrl as BarCode;
            if (bar != null)
            {
                objfield.FieldValue = bar.Code;
                objfield.BarCodeType = bar.BarCodeType;
            }

            // The key names the field by page and place: "page_top_left".
            strKeyBuilder = new StringBuilder();
            strKeyBuilder.Append(page).Append("_").Append(objfield.FieldTop).Append("_").Append(objfield.FieldLeft);
            strkey = strKeyBuilder.ToString();
            objfield.Key = strkey;

            ObjDir.Add(objfield);
        }

        #endregion
    }
}
