/*
 * Converts a rendered report's pages into lines of text with OPOS escape prefixes and sends them
 * to a receipt printer service created through COM. Process walks every visible control of every
 * page, passing each with its page index to AddToHeaderCollection, then calls CreateHeaderString2,
 * which groups the collected clsFields in ObjDir by page and vertical position into rows.
 * HeaderProcess lays out each row as a 40-character line split into equal columns, wrapping long
 * values onto further lines and turning tagged fields into barcode, picture, paper-cut, blank and
 * line marker entries in PrintList. PrintOnOpos then hands PrintList to the printer service, so
 * Process must run first, and Process does its work only once per instance.
 */
using PerpetuumSoft.Framework.Drawing;
using PerpetuumSoft.Reporting.DOM;
using CYVANO.Heartland.Common;
using RROPOSVBInterop;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace CYVANO.OPOS
{
    /// <summary>
    /// Holds one report control's text, position, page, tag and alignment; the column index
    /// constants in clsOposChange match the declaration order of these public properties
    /// (FieldValue second, Tag seventh, ControlType tenth, FieldAlign twelfth), so keep that order
    /// when adding or moving properties.
    /// </summary>
    public class clsFields
    {
        private string mFieldName = "";
        private string mFieldValue = "";
        private int mFieldTop;
        private int mFieldLeft;
        private bool mFlagUsed = false;
        private FontDescriptor mFieldFont;
        /// <summary>
        /// HeaderProcess reads tag codes: a second character of '1' marks a barcode, a first
        /// character of '3' a paper cut with an optional amount, a leading 'B' a blank marker, and
        /// a leading 'LA' switches the row to alignment code 100.
        /// </summary>
        private string mTag = "";
        /// <summary>
        /// Stays -1 until a page index is assigned.
        /// </summary>
        private int mPage = -1;
        private string mKey = "";
        private string mControlType = "";
        /// <summary>
        /// HeaderProcess matches this against the groups 0/3/6, 1/16/256, 2/32/512 and 4/64/1024 to
        /// choose the prefix of each printed line.
        /// </summary>
        private int mFieldAlign;
        private string mBarCodeType = "";

        public string FieldName
        {
            get { return mFieldName; }
            set { mFieldName = value; }
        }

        public string FieldValue
        {
            get { return mFieldValue; }
            set { mFieldValue = value; }
        }

        public int FieldTop
        {
            get { return mFieldTop; }
            set { mFieldTop = value; }
        }

        public int FieldLeft
        {
            get { return mFieldLeft; }
            set { mFieldLeft = value; }
        }

        public bool FlagUsed
        {
            get { return mFlagUsed; }
            set { mFlagUsed = value; }
        }

        public FontDescriptor FieldFont
        {
            get { return mFieldFont; }
            set 
            {
                FontDescriptor mFont = new FontDescriptor();
                mFont.Size = 5;
                mFieldFont = mFont;
            }
        }

        public string Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }

        public int Page
        {
            get { return mPage; }
            set { mPage = value; }
        }

        public string Key
        {
            get { return mKey; }
            set { mKey = value; }
        }

        public string ControlType
        {
            get { return mControlType; }
            set { mControlType = value; }
        }

        public string BarCodeType
        {
            get { return mBarCodeType; }
            set { mBarCodeType = value; }
        }

        public int FieldAlign
        {
            get { return mFieldAlign; }
            set { mFieldAlign = value; }
        }
    }

    public partial class clsOposChange
    {
        #region List For Header Fields

        /// <summary>
        /// Collected fields of all visible controls; CreateHeaderString2 reads them grouped by Page
        /// and FieldTop.
        /// </summary>
        private List<clsFields> ObjDir = new List<clsFields>();

        #endregion

        #region Members For Print Fields

        /// <summary>
        /// Column positions in the DataTable built by ToDataTable from clsFields: FieldValue, Tag,
        /// ControlType and FieldAlign.
        /// </summary>
        private const int intFieldValue = 1;
        private const int intTag = 6;
        private const int intControlType = 9;
        private const int intAlign = 11;

        /// <summary>
        /// This string sets to center-justify
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>
        public const string cOposAlignTextCentrally = "\u001B|cA";

        /// <summary>
        /// This string sets to right-justify
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>

        public const string cOposAlignTextRight = "\u001B|rA";

        /// <summary>
        /// This string sets to left-justify
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>

        public const string cOposAlignTextLeft = "\u001B|lA";

        /// <summary>
        /// This string sets to print 1 normal high and 1 normal wide characters.
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>
        public const string cOposTextNormal = "\u001B|N";

        /// <summary>
        /// This string turns on bold(double-strike)
        /// It holds at least until the next invocation or the manufacturer-specific limit.
        /// </summary>
        public const string cOposTextBold = "\u001B|bC";

        /// <summary>
        /// This string turns on italic
        /// It holds at least until the next invocation or the manufacturer-specific limit.
        /// </summary>
        public const string cOposTextItalic = "\u001B|iC";

        /// <summary>
        /// This string prints double-wide characters
        /// It holds at least until the next invocation or the manufacturer-specific limit.
        /// </summary>
        public const string cOposTextDoubleWide = "\u001B|2C";

        /// <summary>
        /// This string prints double-high characters
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>
        public const string cOposTextDoubleHigh = "\u001B|3C";

        /// <summary>
        /// This string prints double-high and double-wide characters
        /// It holds at least until the next invocation or the manufacturer-specific limit
        /// </summary>
        public const string cOposTextDoubleHighandWide = "\u001B|4C";
        
        #endregion

        #region Initialize
        
        /// <summary>
        /// Output lines and marker entries in print order; it stays null until Process runs, which
        /// is what PrintOnOpos checks before sending.
        /// </summary>
        List<string> PrintList;
        clsFields objfield;
        StringBuilder strKeyBuilder;
        string strkey;
        /// <summary>
        /// One-shot guard: once Process has run, later calls on the same instance return without
        /// rebuilding PrintList.
        /// </summary>
        bool isRendered = false;
        string strOPOSPrinterName = "";

        #endregion

        /// <summary>
        /// Passed as the flag argument to every CommonHelper.PublicEventLogForHeartland call in
        /// this file.
        /// </summary>
        bool _RecLog = false;
        public bool RecLog
        {
            get { return _RecLog; }
            set { _RecLog = value; }
        }

        #region Main Function 

        /// <summary>
        /// Process For the Opos Printing Purpose
        /// </summary>
        /// <param name="PageCollection"></param>
        public void Process(PageCollection PageCollection)
        {
            if (isRendered)
            {
                return;
            }
            isRendered = true;
            PrintList = new List<string>();
            
            for (int i = 0; i < PageCollection.Count; i++)
            {
                for (int j = 0; j < PageCollection[i].Controls.Count; j++)
                {
                    ReportControl CurrentCtrl = PageCollection[i].Controls[j];
                    if (CurrentCtrl.Visible)
                    {
                        // The page index i becomes the field's page, so rows from different pages
                        // are never merged.
                        AddToHeaderCollection(CurrentCtrl, i, CurrentCtrl.GetType().Name);
                    }
                }
            }
            // Runs after all pages are walked, so PrintList receives rows page by page and top to
            // bottom.
            CreateHeaderString2();            
        }
        
        public void PrintOnOpos(string OPOSPrinterName, string strPath)
        {
            CommonHelper.PublicEventLogForHeartland("In PrintOnOPOS ", _RecLog);
            
            strOPOSPrinterName = OPOSPrinterName;            
            // The printer service is created through COM from its CLSID. If Process has not run,
            // PrintList is null and nothing is sent. Where COM is absent (Mono aborts on a CLSID
            // type), a loaded class carrying that Guid stands in.
            Guid clsid = new Guid("45B672E8-0009-4738-AC35-EA507A74E864");
            Type oposType;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                oposType = Marshal.GetTypeFromCLSID(clsid);
            }
            else
            {
                oposType = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a =>
                {
                    try
                    {
                        return a.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        // An assembly whose types only partly load still contributes the types
                        // that did load; null entries are removed so the GUID comparison does not
                        // hit a null.
                        return e.Types.Where(t => t != null).ToArray();
                    }
                }).FirstOrDefault(t => t.IsClass && t.GUID == clsid);
            }
            _OPOS objReceiptPrinterService = (_OPOS)Activator.CreateInstance(oposType);

            if (PrintList != null)
            {
                CommonHelper.PublicEventLogForHeartland("In PrintOnOPOS before VB Call ", _RecLog);

                bool blnFlag = false;
                objReceiptPrinterService.PrintOnOpos(PrintList.ToArray(), OPOSPrinterName, strPath, ref blnFlag);
                CommonHelper.PublicEventLogForHeartland("In PrintOnOPOS After VB Call ", _RecLog);
            }
        }

        /// <summary>
        /// To creates a sequence of space.
        /// </summary>
        /// <param name="count"></param>
        /// <returns></returns>
        public string Indent(int count)
        {
            // Indent(3) returns three spaces; zero or a negative count returns an empty string
            // instead of throwing.
            string Res = "";
            if (count > 0)
            {
                Res = "".PadLeft(count);
            }

            return Res;
        }

        /// <summary>
        /// To Process Different Headers In One Row
        /// This function Calls ToDataTable To Create a DataTable per Row
        /// and Process All Rows From DataTable To HeaderProcess
        /// </summary>
        public void CreateHeaderString2()
        {
            // With no collected fields, PrintList is left empty and PrintOnOpos sends an empty
            // array.
            if (ObjDir.Count == 0)
            {
                return;
            }
            DataTable FinalDatatable = ToDataTable(ObjDir);

            var PageList = ObjDir.Select(Pag => Pag.Page).Distinct().ToList();
            var FieldTop = new List<int>();
            
            for (var i = 0; i < PageList.Count; i++)
            {
                // Distinct vertical positions on this page, sorted ascending, so rows go out top
                // to bottom.
                FieldTop = ObjDir.Where(Pag => (Pag.Page == PageList[i])).Select(Pag => Pag.FieldTop).Distinct().ToList();
                FieldTop.Sort();
                
                for (var j = 0; j < FieldTop.Count; j++)
                {
                    // Fields sharing one vertical position form one printed row, ordered by
                    // FieldLeft so column order follows the report layout left to right.
                    var objresult = ObjDir.Where(Pag => (Pag.Page == PageList[i] && Pag.FieldTop == FieldTop[j])).OrderBy(Pag => Pag.FieldLeft)
                                    .Select(Pag => new clsFields
                                    {
                                        FieldFont = Pag.FieldFont,
                                        FieldLeft = Pag.FieldLeft,
                                        FieldName = Pag.FieldName,
                                        FieldTop = Pag.FieldTop,
                                        FieldValue = Pag.FieldValue,
                                        FlagUsed = Pag.FlagUsed,
                                        Key = Pag.Key,
                                        Page = Pag.Page,
                                        Tag = Pag.Tag,
                                        ControlType = Pag.ControlType,
                                        BarCodeType = Pag.BarCodeType,
                                        FieldAlign = Pag.FieldAlign
                                    });

                    var dtMain = ToDataTable(objresult.ToList());
                    
                    // Each call handles one row and may add several lines when values wrap.
                    HeaderProcess(dtMain);
                }
            }
        }

        /// <summary>
        /// Process Datatable For Opos Printing
        /// </summary>
        /// <param name="dtMain"></param>
        public void HeaderProcess(DataTable dtMain)
        {
            int intDivCharacter;
            string strFieldValue = "";
            string strExtractString = "";
            string strFinalString = "";
            bool blnPaperCut = false;
            bool blnLine = false;
            string strCutText = "";
            int intCnt = 0;
            int intPass = 0;
            int intCnt2 = 1;
            int RowsCount = 0;
            
            #region BarCode
            
            List<string> BarcodeArray = new List<string>();
            List<string> Picture = new List<string>();
            bool blnBlank = false;
            bool isPrint = false;

            #endregion
            
            // The pass number selects which slice of every field is printed: pass 1 takes the
            // first column-width characters, pass 2 the next, and so on until a pass produces only
            // blanks.
            intPass = 1;

            while (!isPrint)
            {
                strFieldValue = "";
                RowsCount = dtMain.Rows.Count;
                
                intCnt2 = 1;

                // One iteration per field of the row, left to right; intCnt2 is 1-based, hence the
                // Rows[intCnt2 - 1] indexing.
                while (intCnt2 < RowsCount + 1)
                {
                    strFieldValue = Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intFieldValue]);
                    // Line breaks inside a value are removed so one field cannot break the
                    // fixed-width row.
                    strFieldValue = strFieldValue.Replace("\r\n", "");

                    #region Get BarCode
                    // MySubstring(tag, 1, 1) is the second character; the stored barcode entry is
                    // tag characters two and three followed by the value, added once, and the
                    // value is blanked so it does not also print as text.
                    if (MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 1, 1) == "1")
                    {
                        if (!BarcodeArray.Exists(p => p == Convert.ToString(MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 1, 2) + strFieldValue)))
                        {
                            BarcodeArray.Add(Convert.ToString(MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 1, 2) + strFieldValue));
                        }

                        strFieldValue = "";
                    }
                    #endregion
                    
                    #region Get PaperCut
                    else if (MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 0, 1) == "3")
                    {
                        blnPaperCut = true;

                        // A tag of just "3" cuts at "100"; otherwise the rest of the tag is the
                        // amount, capped at 100, so "350" gives "50" and "3150" gives "100".
                        if (Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]).Length == 1)
                        {
                            strCutText = "100";
                        }
                        else
                        {
                            strCutText = MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 1, Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]).Length - 1);
                            if (Convert.ToInt32(strCutText) > 100)
                            {
                                strCutText = "100";
                            }
                        }

                        strFieldValue = "";
                    }
                    #endregion

                    #region Get Picture
                    else if (Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intControlType]) == "Picture")
                    {
                        // A picture is recorded by its tag, once per row, and produces no text.
                        if (!Picture.Exists(p => p == Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag])))
                        {
                            Picture.Add(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]));
                        }

                        strFieldValue = "";
                    }
                    #endregion
                    
                    #region Get BlackMarking
                    else if (MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intTag]), 0, 1) == "B")
                    {
                        strFieldValue = "";
                        blnBlank = true;
                    }
                    #endregion

                    #region Get Line/Line
                    else if (Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[intControlType]) == "Shape")
                    {
                        // Unlike the other marker branches, the shape's value is not blanked, so
                        // any text it carries still fills its column.
                        blnLine = true;
                    }
                    #endregion

                    // Column width from integer division and round-half-to-even: 2 fields give
                    // 40/2 = 20, 19.5 rounds to 20, minus 1 gives 19; 3 fields give 13, 12.5
                    // rounds to 12, minus 1 gives 11.
                    intDivCharacter = Convert.ToInt32(Math.Round((40 / RowsCount) - 0.5) - 1);
                    // Start offset is (intPass - 1) * width, so with 2 fields pass 2 takes
                    // characters 19 to 37; values shorter than the offset yield an empty slice
                    // through MySubstring.
                    strExtractString = MySubstring(strFieldValue, Convert.ToInt32(1 + (intPass - 1) * ((Math.Round((40 / RowsCount) - 0.5) - 1))) - 1, intDivCharacter);
                    
                    // Pads each slice to width + 1 characters, so with 2 fields "Total" becomes 5
                    // letters plus 15 spaces, keeping columns aligned and separated by at least
                    // one space.
                    strFinalString = strFinalString + strExtractString + Indent(Convert.ToInt32(Math.Round(Convert.ToDouble(40 / RowsCount - 0.5) - strExtractString.Length)));
                    
                    // The row's alignment is the FieldAlign of its last field, except that once it
                    // becomes 100 it stays 100; intCnt is not reset between passes, so wrapped
                    // lines keep the same alignment.
                    if (intCnt != 100)
                    {
                        intCnt = Convert.ToInt32(dtMain.Rows[intCnt2 - 1].ItemArray[intAlign]);
                    }

                    // Column 6 is Tag; any field whose tag begins with "LA" forces alignment code
                    // 100 for the rest of the row.
                    if (MySubstring(Convert.ToString(dtMain.Rows[intCnt2 - 1].ItemArray[6]), 0, 2) == "LA")
                    {
                        intCnt = 100;
                    }

                    intCnt2 = intCnt2 + 1;
                }

                // An all-blank pass means every value is exhausted; the collected barcode,
                // picture, cut, blank and line markers are appended after the row's text lines, in
                // that order, and the loop ends.
                if (strFinalString.Trim().Length == 0)
                {
                    isPrint = true;
                    #region BarCode Printing

                    for (int i = 0; i < BarcodeArray.Count; i++)
                    {
                        PrintList.Add("RrBaRcOdE" + BarcodeArray[i]);
                    }

                    #endregion

                    #region Picture Printing

                    for (int k = 0; k < Picture.Count; k++)
                    {
                        PrintList.Add("RrPiCtUrE" + Picture[k]);
                    }

                    #endregion

                    #region Page Cut Printing

                    if (blnPaperCut)
                    {
                        PrintList.Add("RrPaPeRcUt" + strCutText);
                    }

                    #endregion

                    #region Black Mark For Footer
                    
                    if (blnBlank)
                    {
                        PrintList.Add("RrBlAnKSp");
                    }
                    
                    #endregion

                    #region Check For Line Visible

                    if (blnLine)
                    {
                        PrintList.Add("RrLiNe");
                    }
                    #endregion
                }
                if (strFinalString.Trim().Length > 0)
                {
                    // The line is trimmed before the prefix is added, so column padding survives
                    // only between fields; unknown codes fall back to centred text.
                    switch (intCnt)
                    {
                        case 0:
                        case 3:
                        case 6:
                            PrintList.Add(strFinalString.Trim());
                            break;
                        case 2:
                        case 32:
                        case 512:
                            PrintList.Add(cOposAlignTextCentrally + strFinalString.Trim());
                            break;
                        case 1:
                        case 16:
                        case 256:
                            PrintList.Add(cOposTextNormal + strFinalString.Trim());
                            break;
                        case 4:
                        case 64:
                        case 1024:
                            PrintList.Add(cOposAlignTextRight + strFinalString.Trim());
                            break;
                        case 100:
                            // For this receipt mode an untrimmed line that starts with a space
                            // gets one more leading space and keeps its padding, preserving its
                            // indentation on paper.
                            if (CommonHelper.ISHeartlandWOReceipt)
                            {
                                if (strFinalString.StartsWith(" "))
                                {
                                    strFinalString = " " + strFinalString;
                                    PrintList.Add(cOposTextNormal + strFinalString);
                                }
                                else
                                {
                                    PrintList.Add(cOposTextNormal + strFinalString.Trim());
                                }
                            }
                            else
                            {
                                PrintList.Add(cOposTextNormal + strFinalString.Trim());
                            }
                            break;
                        default:
                            PrintList.Add(cOposAlignTextCentrally + strFinalString.Trim());
                            break;
                    }
                }
                // Cleared before the next pass so each wrapped line holds only that pass's slices.
                strFinalString = "";
                intPass++;
                
            }
            strFinalString = "";
        }

        /// <summary>
        /// To Generate Substring From string
        /// </summary>
        /// <param name="str"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public string MySubstring(string str, int start, int end)
        {
            // The third argument is a length, clamped to the characters left after start:
            // MySubstring("ABCDE", 3, 5) returns "DE", and a start at or beyond the end returns an
            // empty string.
            if (end > (str.Length - start))
            {
                end = (str.Length - start);
            }
            if (end <= 0)
            {
                return "";
            }

            return str.Substring(start, end);
        }

        /// <summary>
        /// Builds a table named after T with one column per public instance property, typed like
        /// the property, and one row per item holding those property values.
        /// </summary>
        private DataTable ToDataTable<T>(List<T> items)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);

            //Get all the properties
            PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            try
            {
                foreach (PropertyInfo prop in Props)
                {
                    //Setting column names as Property names
                    dataTable.Columns.Add(prop.Name, prop.PropertyType);
                }

                foreach (T item in items)
                {
                    var values = new object[Props.Length];
                    for (int i = 0; i < Props.Length; i++)
                    {
                        //inserting property values to datatable rows
                        values[i] = Props[i].GetValue(item, null);
                    }
                    dataTable.Rows.Add(values);
                }
                return dataTable;
            }
            catch(Exception)
            {
                // Any failure while building columns or rows yields null instead of a partial
                // table.
                return null;
            }
        }

        #endregion
    }
}
