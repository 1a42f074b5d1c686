/*
 * Gathers static helpers for the WinForms screens: finding phone controls inside nested
 * containers, resizing bitmaps, listing Windows telephony countries, binding combos and shaping
 * contact data. TranslateControls and GetSelectedPhoneIndexFromBtnText hand their results back
 * through the static fields Btn_Phone, txt_Phone and intSelPhoneMenuIndex, not through return
 * values. Callers therefore set intPhoneIndex first and read those fields afterwards. GetList
 * turns query rows into padded, type-ordered lists of email, phone or address objects, and it
 * fills gaps through GetAddressPhoneType and IsAddrPhTypeExists. SolveQuote rewrites string
 * properties by reflection, and GeneralValidation offers regex checks for email and URL text.
 */
using System;
using System.Data;
using Microsoft.Win32;
using System.Web;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Collections;
using MisaRen.KeyGenerator;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;
using MisaRen;

namespace MisaRen.Business_Logic
{
    public static class Common
    {
        /****************************************************************/
        #region "GLOBAL VARIABLES"

        public const string AppName = "VelsaNoControl";
        /// <summary>
        /// Set by TranslateControls when it is called with IsTextBox false. It keeps its last value
        /// if no matching button is found.
        /// </summary>
        public static Button Btn_Phone;
        /// <summary>
        /// Set by TranslateControls when it is called with IsTextBox true. It keeps its last value
        /// if no matching editor is found.
        /// </summary>
        public static UltraTextEditor txt_Phone;
        /// <summary>
        /// Numeric suffix that TranslateControls appends to "Btn_Phone" and "txt_Phone"; with 2 it
        /// looks for Btn_Phone2 or txt_Phone2.
        /// </summary>
        public static int intPhoneIndex = 0;

        public static bool shouldIcontinue = false;

        public static int intSelAddrMenuIndex = 0;
        public static int intSelEmailMenuIndex = 0;
        /// <summary>
        /// Written by GetSelectedPhoneIndexFromBtnText on a match and otherwise left as it was.
        /// </summary>
        public static int intSelPhoneMenuIndex = 0;

        /// <summary>
        /// Filled by InitDBType; it holds the default enum value until that call runs.
        /// </summary>
        public static DbTypeEnum DbType;
        public static Int16 DradeToKeyExists = 0;

        #endregion

        #region INIT DB TYPE

        /// <summary>
        /// Copies the database type reported by a DotNetKey into DbType after DefineStoreType has
        /// run on that key. Exceptions pass to the caller unchanged.
        /// </summary>
        public static void InitDBType()
        {
            try
            {
                DotNetKey key = new DotNetKey();
                key.DefineStoreType();
                DbType = key.DatabaseType;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /**************************************************************/
        #region Translate Controls,Create Thumbnail

        public static void TranslateControls(Control.ControlCollection objControlCollection, bool IsTextBox)
        {
            // Walks the collection depth-first and descends into Panel and GroupBox children. It
            // stores the first control named with the current intPhoneIndex suffix: a Button when
            // IsTextBox is false, an UltraTextEditor when it is true. Types are compared exactly,
            // so controls derived from Panel or GroupBox are not searched.
            try
            {
                Type objType;
                foreach (Control ctrl in objControlCollection)
                {
                    objType = ctrl.GetType();
                    if (objType == typeof(Button))
                    {
                        if (ctrl.Name.Equals("Btn_Phone" + intPhoneIndex.ToString()) && !IsTextBox)
                        {
                            Btn_Phone = (Button)ctrl;
                            // This break ends only the loop at the current nesting level. A parent
                            // call keeps going through its remaining siblings and can overwrite
                            // the field if another container holds a control with the same name.
                            break;
                        }
                    }
                    else if (objType == typeof(UltraTextEditor))
                    {
                        if (IsTextBox)
                        {
                            if (ctrl.Name.Equals("txt_Phone" + intPhoneIndex.ToString()))
                            {
                                txt_Phone = (UltraTextEditor)ctrl;
                                break;
                            }
                        }
                    }
                    else if (objType == typeof(Panel))
                    {
                        Panel pnl = (Panel)ctrl;
                        Common.TranslateControls(pnl.Controls, IsTextBox);
                    }
                    else if (objType == typeof(GroupBox))
                    {
                        GroupBox grpBox = (GroupBox)ctrl;
                        Common.TranslateControls(grpBox.Controls, IsTextBox);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion

        /***************************************************************/
        #region Crate Thumpnail

        public static System.Drawing.Bitmap CreateThumbnail(System.Drawing.Bitmap PostedFile, int width, int height)
        {
            try
            {

                System.Drawing.Bitmap imgOut;
                System.Drawing.Imaging.ImageFormat myFormat = PostedFile.RawFormat;
                // Only a bitmap smaller than the target in both dimensions is returned as is, and
                // it is not disposed. One that is equal or larger on either side is redrawn.
                if (PostedFile.Width < width && PostedFile.Height < height)
                    return PostedFile;


                decimal ratio;
                int newWidth, newHeight;
                if (PostedFile.Width > PostedFile.Height)
                {
                    ratio = Convert.ToDecimal(width / PostedFile.Width);
                    newWidth = width;
                    decimal lnTemp = PostedFile.Height * ratio;
                    newHeight = Convert.ToInt32(lnTemp);
                }
                else
                {
                    ratio = Convert.ToDecimal(height / PostedFile.Height);
                    newHeight = height;
                    decimal lnTemp = PostedFile.Width * ratio;
                    newWidth = Convert.ToInt32(lnTemp);
                }
                // Whatever the branch above computed, the output is always exactly width by
                // height, so an image of another aspect ratio is stretched: a 400x200 source with
                // width 100 and height 100 becomes 100x100.
                newHeight = height;
                newWidth = width;

                imgOut = new System.Drawing.Bitmap(newWidth, newHeight);

                System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(imgOut);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The white fill comes first, so transparent areas of the source come out white in
                // the result.
                g.FillRectangle(System.Drawing.Brushes.White, 0, 0, newWidth, newHeight);
                g.DrawImage(PostedFile, 0, 0, newWidth, newHeight);

                // The input bitmap is disposed here, so callers must not use PostedFile after a
                // resize; they own only the returned bitmap.
                PostedFile.Dispose();
                return imgOut;

            }
            catch (Exception)
            {
                throw;
            }

        }

        #endregion

        /***************************************************************/
        #region Select System Country

        public static DataTable SelectSystemCountry()
        {
            try
            {
                DataTable dt = new DataTable("SystemCountry");
                dt.Columns.Add("CountryCode");
                dt.Columns.Add("CountryName");

                // Reads the Windows telephony country list under HKLM, and each subkey contributes
                // one row from its Name and CountryCode values. When the key is absent, the table
                // comes back with its two columns and no rows.
                RegistryKey CountryList = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Telephony\\Country List");
                if (CountryList != null)
                {
                    string[] sCountry = CountryList.GetSubKeyNames();
                    foreach (string s in sCountry)
                    {
                        RegistryKey country = CountryList.OpenSubKey(s);
                        // A subkey missing either value makes GetValue return null, and ToString
                        // on that throws out of the method.
                        string Name = country.GetValue("Name").ToString();
                        string Code = country.GetValue("CountryCode").ToString();

                        DataRow dr = dt.NewRow();
                        dr[0] = Code;
                        dr[1] = Name;
                        dt.Rows.Add(dr);
                        country.Close();
                    }
                }
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /***************************************************************/
        #region Fill Combo,Get Selected Phone Index

        public static void FillCombo(UltraComboEditor cmb, DataTable dt, string strDisplayMember)
        {
            try
            {
                // DisplayMember is set after the data source and then the first row is selected,
                // so the combo opens showing row 0.
                cmb.DataSource = dt;
                cmb.DisplayMember = strDisplayMember;
                cmb.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void GetSelectedPhoneIndexFromBtnText(ContextMenu PhoneMenu, string Text)
        {
            try
            {
                // Drops the last three characters of the button text before comparing, so
                // "Mobile..." is matched against a menu item "Mobile". Text shorter than three
                // characters makes Substring throw.
                Text = Text.Substring(0, Text.Length - 3);
                for (int i = 0; i < PhoneMenu.MenuItems.Count; i++)
                {
                    // The comparison is exact and case-sensitive, and the first equal item wins.
                    // Without a match, intSelPhoneMenuIndex keeps its previous value.
                    if (PhoneMenu.MenuItems[i].Text.Equals(Text))
                    {
                        Common.intSelPhoneMenuIndex = PhoneMenu.MenuItems[i].Index;
                        break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /***************************************************************/
        #region Get List

        /// <summary>
        /// Get Email,Phone and Address In the form of ArrayList
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ArrList"></param>
        /// <param name="LType"></param>
        public static void GetList(DataTable dt, ArrayList ArrList, ArrayListType LType)
        {
            // Appends to ArrList rather than replacing it, and the padding counts below include
            // anything the caller already put there. Pass an empty list to get exactly 3 emails,
            // 19 phones or 4 addresses when the table has fewer rows; a table with more rows
            // yields more items.
            try
            {
                ContactEmailDB ObjEmail;
                switch (LType)
                {
                    #region Email

                    case ArrayListType.Email:

                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr == null) break;
                            ObjEmail = new ContactEmailDB();
                            ObjEmail.DisplayAs = ObjEmail.Email = dr["EmailId"].ToString();
                            ArrList.Add(ObjEmail);

                        }
                        //Add remaining items
                        while (ArrList.Count < 3)
                        {
                            ObjEmail = new ContactEmailDB();
                            ObjEmail.DisplayAs = ObjEmail.Email = "";
                            ArrList.Add(ObjEmail);
                        }
                        break;
                    #endregion

                    #region Phone

                    case ArrayListType.Phone:
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr == null) break;
                            ContactPhoneDB ObjPhone = new ContactPhoneDB();
                            ObjPhone.Country = dr["Country"].ToString();
                            ObjPhone.AreaCode = dr["AreaCode"].ToString();
                            ObjPhone.LocalNo = dr["LocalNo"].ToString();
                            ObjPhone.Extension = dr["Ext"].ToString();
                            // Id gives the phone type, which later decides the sort order and
                            // which types count as taken.
                            ObjPhone.PhoneType = Convert.ToInt32(dr["Id"]);
                            ArrList.Add(ObjPhone);

                        }
                        //Add remaining items
                        while (ArrList.Count < 19)
                        {
                            ContactPhoneDB ObjPhone = new ContactPhoneDB();
                            ObjPhone.Country = "";
                            ObjPhone.AreaCode = "";
                            ObjPhone.LocalNo = "";
                            ObjPhone.Extension = "";
                            ObjPhone.PhoneType = GetAddressPhoneType(ArrList, LType);
                            ArrList.Add(ObjPhone);
                        }

                        //Sorting ArrayList
                        List<ContactPhoneDB> objPhoneList = ArrList.OfType<ContactPhoneDB>().ToList()
                            .OrderBy(a => a.PhoneType).ToList();
                        ArrList.Clear();

                        foreach (ContactPhoneDB ObjPhone in objPhoneList)
                            ArrList.Add(ObjPhone);
                        break;
                    #endregion

                    #region Address

                    case ArrayListType.Address:
                        foreach (DataRow dr in dt.Rows)
                        {
                            ContactAddressDB ObjAddress = new ContactAddressDB();
                            // Address1 and Street both take the row's Address1. The blank entries
                            // below set only Street and leave Address1 at its default.
                            ObjAddress.Address1 = ObjAddress.Street = dr["Address1"].ToString();
                            ObjAddress.Address2 = dr["Address2"].ToString();
                            ObjAddress.City = dr["City"].ToString();
                            ObjAddress.State = dr["State"].ToString();
                            ObjAddress.Zip = dr["Zip"].ToString();
                            ObjAddress.Country = dr["Country"].ToString();
                            ObjAddress.AddressType = Convert.ToInt32(dr["Id"]);
                            ArrList.Add(ObjAddress);
                        }
                        //Add remaining items
                        while (ArrList.Count < 4)
                        {
                            ContactAddressDB ObjAddress = new ContactAddressDB();
                            ObjAddress.Street = "";
                            ObjAddress.Address2 = "";
                            ObjAddress.City = "";
                            ObjAddress.State = "";
                            ObjAddress.Zip = "";
                            ObjAddress.Country = "";
                            ObjAddress.AddressType = GetAddressPhoneType(ArrList, LType);
                            ArrList.Add(ObjAddress);
                        }

                        //Sorting ArrayList
                        List<ContactAddressDB> objAddList = ArrList.OfType<ContactAddressDB>().ToList()
                            .OrderBy(a => a.AddressType).ToList();
                        ArrList.Clear();

                        foreach (ContactAddressDB ObjAdd in objAddList)
                            ArrList.Add(ObjAdd);
                        break;
                        #endregion
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Address and Phone Type
        /// </summary>
        /// <param name="ArrList"></param>
        /// <param name="LType">Type Of List</param>
        /// <returns></returns>
        private static int GetAddressPhoneType(ArrayList ArrList, ArrayListType LType)
        {
            try
            {
                // TotalRecords is both the range of type numbers searched and the flag
                // IsAddrPhTypeExists uses to choose phone or address. Any other list type leaves
                // it at 0, so the loop is skipped and -1 is returned.
                int TotalRecords = 0;
                switch (LType)
                {
                    case ArrayListType.Address:
                        TotalRecords = 4;
                        break;
                    case ArrayListType.Phone:
                        TotalRecords = 19;
                        break;
                }

                for (int i = 0; i < TotalRecords; i++)
                {
                    bool isTypeExists = IsAddrPhTypeExists(ArrList, i, TotalRecords);
                    if (!isTypeExists) return i;
                }
                // -1 means every type from 0 to TotalRecords-1 is already present.
                return -1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Check Whether Address or Phone type Exists
        /// </summary>
        /// <param name="ArrList"></param>
        /// <param name="Type"></param>
        /// <param name="TotalRecords"></param>
        /// <returns></returns>
        private static bool IsAddrPhTypeExists(ArrayList ArrList, int Type, int TotalRecords)
        {
            try
            {
                // 19 selects phone handling, and any other value treats the list as addresses.
                // Cast throws InvalidCastException if the list holds an item of the other kind.
                if (TotalRecords == 19)
                {
                    IEnumerable<ContactPhoneDB> PhoneExists = ArrList.Cast<ContactPhoneDB>().Where(ObjPhone => ObjPhone.PhoneType == Type);
                    return PhoneExists.Count() > 0;
                }

                IEnumerable<ContactAddressDB> AddressExists = ArrList.Cast<ContactAddressDB>()
                    .Where(ObjAddress => ObjAddress.AddressType == Type);
                return AddressExists.Count() > 0;

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /***************************************************************/
        #region Solve Quote

        public static void SolveQuote(object objectnm)
        {
            try
            {
                // Visits each public property returned by GetProperties. Only string properties
                // other than one named Hash are touched, and only when the value holds a single
                // quote, which is then doubled: O'Neil becomes O''Neil.
                Type oType = objectnm.GetType();
                PropertyInfo[] oPropertyInfo = oType.GetProperties();

                string ret = "";

                foreach (PropertyInfo p in oPropertyInfo)
                {
                    if (p.PropertyType == typeof(System.String) || p.PropertyType == typeof(System.String))
                    {
                        if (p.Name != "Hash")
                        {
                            string tmp = GetPropertyValue(p.Name, objectnm);

                            // A null value reads as empty here, so it is left null rather than
                            // set. A string property with no setter that holds a quote makes the
                            // set call throw.
                            if (tmp.Contains("'"))
                            {
                                ret = tmp.Replace("'", "''");
                                SetPropertyValue(p.Name, objectnm, ret);
                            }
                        }

                    }
                }

            }
            catch (Exception)
            {

                throw;
            }

        }

        private static string GetPropertyValue(string pName, object control)
        {
            try
            {
                Type oType = control.GetType();
                // InvokeMember resolves the property by name at run time on the object's actual
                // type.
                Object result = oType.InvokeMember(pName, BindingFlags.GetProperty,
                                                                       null, control, null);
                if (result == null) result = "";
                return result.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static void SetPropertyValue(string pName, object control, string val)
        {
            try
            {
                Type oType = control.GetType();
                Object result = oType.InvokeMember(pName, BindingFlags.SetProperty,
                                                                       null, control, new object[] { val });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }

    public static class GeneralValidation
    {
        public static bool IsEmail(string Email)
        {
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
                @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            Regex re = new Regex(strRegex);
            // A null argument makes IsMatch throw ArgumentNullException.
            if (re.IsMatch(Email))
                return (true);
            else
                return (false);
        }

        public static bool IsUrl(string Url)
        {
            string strRegex = @"(http|https)://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?";
            Regex re = new Regex(strRegex);
            if (re.IsMatch(Url))
                return (true);
            else
                return (false);
        }
    }
}
