/*
 * Drives a one-time store setup dialog. The constructor fetches the existing store from a web
 * service and at once opens the address dialog, pre-filled with that store's address. The user
 * then fills in the contact name, phones, emails and addresses through sub-dialogs and context
 * menus; each sub-dialog writes into the DataTables on _borContact. Menu position numbers serve as
 * the row keys of those tables, and several static Common fields carry the current selection
 * between event handlers. CreateStore validates the form, copies everything into BOObjCompany and
 * the three lists, and sends them with CreateInitStore, setting Common.shouldIcontinue from the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using MisaRen.Business_Objects;
using MisaRen.Business_Logic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace MisaRen
{
    public partial class FrmStore : Form
    {
        //Form Components
        #region Private members
        private borContact _borContact = null;
        /// <summary>
        /// Holds the last address row picked from the menu or returned by frmAddress.
        /// DisplayChangedContactAddress reads it through DrAddress.
        /// </summary>
        private DataRow drAddress;
        private DataRow drEmail;
        private DataRow drPhone;
        /// <summary>
        /// Built once in FrmStore_Load. Each item's Index is its position in the list, and the
        /// click handlers use that Index as the row key in the matching DataTable.
        /// </summary>
        private ContextMenu MenuEmail = new ContextMenu();
        /// <summary>
        /// A single phone menu is shared by all four phone context buttons. The slot it applies to
        /// comes from Common.intPhoneIndex, which each button's MouseDown sets before the menu
        /// opens.
        /// </summary>
        private ContextMenu MenuPhone = new ContextMenu();
        private ContextMenu MenuAddr = new ContextMenu();
       
        private string strFullName = string.Empty;
        /// <summary>
        /// Gets ResellerId and ObjUser in the constructor and the remaining fields in
        /// FillCompanyForServer. It is then sent whole by CreateInitStore.
        /// </summary>
        private KeyGenerator.Company BOObjCompany = new MisaRen.KeyGenerator.Company();
        /// <summary>
        /// Created here for GetStore, and created again for each CreateStore call.
        /// </summary>
        WebServiceCaller ObjWebCaller = null;
        #endregion
      

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="OwnerId"></param>
        public FrmStore(Int32 OwnerId)
        {
            // Must run first, because the lines below use btnContactPicture, and FillStore writes
            // to designer controls.
            InitializeComponent();
            _borContact = new borContact();
            // The tables are built before FillStore, since FillStore looks up and adds rows in
            // dtAddress.
            initDtEmail(_borContact);
            initDtPhone(_borContact);
            initDtAddress(_borContact);
            ContextMenu menu = new ContextMenu();
            // Right-clicking the picture button offers removal. The button's click event is used
            // for choosing a picture instead.
            menu.MenuItems.Add(0, new MenuItem("Remove Picture", new EventHandler(Remove_Click)));
            btnContactPicture.ContextMenu = menu;
            BOObjCompany.ResellerId = OwnerId;
            BOObjCompany.ObjUser = new MisaRen.KeyGenerator.Users();
            ObjWebCaller = new WebServiceCaller();
            crStore objStore = new crStore();
            // The store returned here is shown by FillStore. That opens the address dialog
            // modally, so it appears before this form is displayed.
            objStore = ObjWebCaller.GetStore();
            FillStore(objStore);
        }

        #endregion

        #region Private Mwthods

        /// <summary>
        /// Create the Address table
        /// </summary>
        /// <param name="borContact"></param>
        /// <returns></returns>
        private bool initDtAddress(borContact borContact)
        {
            // Columns added by name alone default to string type. Rows.Find with an int key, as
            // the handlers call it, has the value converted to that type.
            borContact.dtAddress = new DataTable();
            borContact.dtAddress.Columns.Add("Id");
            borContact.dtAddress.Columns.Add("Address1");
            borContact.dtAddress.Columns.Add("Address2");
            borContact.dtAddress.Columns.Add("City");
            borContact.dtAddress.Columns.Add("State");
            borContact.dtAddress.Columns.Add("Zip");
            borContact.dtAddress.Columns.Add("Country");
            // Id is the address type's menu position (0 to 3 from BindAddress), so each type can
            // hold at most one row.
            DataColumn[] addrKeys = new DataColumn[1];
            addrKeys[0] = borContact.dtAddress.Columns["Id"];
            borContact.dtAddress.PrimaryKey = addrKeys;
            return true;
        }

        /// <summary>
        /// Create the Phone tables
        /// </summary>
        /// <param name="borContact"></param>
        /// <returns></returns>
        private bool initDtPhone(borContact borContact)
        {
            // Keyed by phone type menu position (0 to 18 from BindPhone), so each phone type has
            // at most one number.
            borContact.dtPhone = new DataTable();
            borContact.dtPhone.Columns.Add("Id");
            borContact.dtPhone.Columns.Add("Country");
            borContact.dtPhone.Columns.Add("AreaCode");
            borContact.dtPhone.Columns.Add("LocalNo");
            borContact.dtPhone.Columns.Add("Ext");
            DataColumn[] phoneKeys = new DataColumn[1];
            phoneKeys[0] = borContact.dtPhone.Columns["Id"];
            borContact.dtPhone.PrimaryKey = phoneKeys;
            // Maps a visible phone slot (IndexId 1 to 4) to the phone type Id shown there.
            // GetActivePhone reads it back when building the server request.
            borContact.dtPhoneSel = new DataTable();
            borContact.dtPhoneSel.Columns.Add("IndexId");
            borContact.dtPhoneSel.Columns.Add("SelId");
            DataColumn[] phoneSelKeys = new DataColumn[1];
            phoneSelKeys[0] = borContact.dtPhoneSel.Columns["IndexId"];
            borContact.dtPhoneSel.PrimaryKey = phoneSelKeys;
            return true;
        }

        /// <summary>
        /// Create the Email table
        /// </summary>
        /// <param name="borContact"></param>
        /// <returns></returns>
        private bool initDtEmail(borContact borContact)
        {
            // Id is the email menu position (0 to 2) and EmailId the address text. ValidEmail
            // checks every row, so an emptied row still makes validation fail.
            borContact.dtEmail = new DataTable();
            borContact.dtEmail.Columns.Add("Id");
            borContact.dtEmail.Columns.Add("EmailId");
            DataColumn[] emailKeys = new DataColumn[1];
            emailKeys[0] = borContact.dtEmail.Columns["Id"];
            borContact.dtEmail.PrimaryKey = emailKeys;
            return true;
        }
      
        /// <summary>
        /// Remove selected image
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Remove_Click(object sender, EventArgs e)
        {
            // Puts back the default logo and clears the stored bytes, so FillCompanyForServer
            // sends no picture.
            btnContactPicture.Image = null;
            btnContactPicture.Image = MisaRen.Properties.Resources.afyas_logo;
            _borContact.ContactPicture = null;
        }
        
        /// <summary>
        /// Phone context menu Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Evn_PhoneMenuClick(object sender, EventArgs e)
        {
            MenuItem mmenu = (MenuItem)sender;
            // The menu position becomes the phone type key used by Rows.Find below.
            Common.intSelPhoneMenuIndex = mmenu.Index;
            // Common.Btn_Phone is written right after this call, and DisplayChangedContactPhone
            // makes the same call before using Common.txt_Phone.
            Common.TranslateControls(Controls , false );
            Common.Btn_Phone.Text = (mmenu.Text) + "... ";
            // Returns null when no number has been entered for this type yet, and
            // DisplayChangedContactPhone then clears the text box.
            DrPhone = _borContact.dtPhone.Rows.Find(Common.intSelPhoneMenuIndex);
            DisplayChangedContactPhone();
        }
        /// <summary>
        /// Menu Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Evn_AddrMenuClick(object sender, EventArgs e)
        {
            MenuItem mmenu = (MenuItem)sender;
            // Setting Checked raises Chk_PAddr_CheckedChanged whenever the state flips. That
            // handler reads Common.intSelAddrMenuIndex before the next line updates it, so the
            // primary index is kept and put back after the checkbox is set.
            Int16 primaryAddr = (Int16)_borContact.PrimaryAddressIS;
            if (_borContact.PrimaryAddressIS == (short) mmenu.Index ) Chk_PAddr.Checked = true;
            else Chk_PAddr.Checked = false;
            _borContact.PrimaryAddressIS = primaryAddr;
            Common.intSelAddrMenuIndex = mmenu.Index;
            Btn_Addr.Text = (mmenu.Text) + "... ";
            // Finds the row stored for the chosen type, or null. Picking a type with no address
            // clears the text box without adding a row.
            DrAddress = _borContact.dtAddress.Rows.Find(Common.intSelAddrMenuIndex);
            DisplayChangedContactAddress();
        }
        /// <summary>
        /// Handle the Email Menu Item Click Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Evn_EmailMenuClick(object sender, EventArgs e)
        {
            MenuItem mmenu = (MenuItem)sender;
            // This has the same order effect as for addresses. Chk_PEmail_CheckedChanged fires
            // here while Common.intSelEmailMenuIndex still holds the earlier selection, so
            // PrimaryEmailIs is kept and put back after the checkbox is set.
            Int16 primaryEmail = (Int16)_borContact.PrimaryEmailIs;
            if (_borContact.PrimaryEmailIs == (short)mmenu.Index) Chk_PEmail.Checked = true;
            else Chk_PEmail.Checked = false;
            _borContact.PrimaryEmailIs = primaryEmail;
            Common.intSelEmailMenuIndex = mmenu.Index;
            // ActiveEmail is the key that txtEmail_Leave and MakeEmailDtRowEmpty write to, so
            // typed text goes to the type picked here.
            _borContact.ActiveEmail = (short) Common.intSelEmailMenuIndex;
            Btn_Email.Text = (mmenu.Text) + "... ";
            DrEmail = _borContact.dtEmail.Rows.Find(Common.intSelEmailMenuIndex);
            DisplayChangedEmailAddress();
        }

        /// <summary>
        /// Create and add Contextmenu items
        /// </summary>
        private void FrmStore_Load(object sender, EventArgs e)
        {
            try
            {
                // Each list's order fixes the menu indexes and therefore the table keys.
                // Reordering BindPhone, BindEmail or BindAddress changes which rows existing
                // indexes refer to.
                List<string> Phs = new List<string>();
                List<string> Emails = new List<string>();
                List<string> Addr = new List<string>();
                BindPhone(Phs);
                BindEmail(Emails);
                BindAddress(Addr);
                // The loop variable name says phone, but this loop adds the email types.
                foreach (string phoneType in Emails)
                {
                    MenuEmail.MenuItems.Add(phoneType, new System.EventHandler(Evn_EmailMenuClick));
                }
                foreach (string phoneType in Phs)
                {
                    MenuPhone.MenuItems.Add(phoneType, new System.EventHandler(Evn_PhoneMenuClick));
                }
                foreach (string AddrType in Addr)
                {
                    MenuAddr.MenuItems.Add(AddrType, new System.EventHandler(Evn_AddrMenuClick));
                }
                Btn_AddrCntxt.ContextMenu = MenuAddr;

                // Chained assignment gives all four phone buttons the same ContextMenu instance.
                Btn_Phone1Cntxt.ContextMenu = Btn_Phone2Cntxt.ContextMenu = MenuPhone;
                Btn_Phone3Cntxt.ContextMenu = Btn_Phone4Cntxt.ContextMenu = MenuPhone;
                Btn_EmailCntxt.ContextMenu = MenuEmail;
                // The store name limit depends on the database type: 50 characters for HQ and 30
                // otherwise. This overrides the designer's value of 30.
                if (Common.DbType == DbTypeEnum.dbtypeHQ)
                {
                    txt_StoreNm.MaxLength = 50;
                }
                else
                {
                    txt_StoreNm.MaxLength = 30;
                }
                // Once Common.DradeToKeyExists is non-zero, the store name cannot be edited here.
                if (Common.DradeToKeyExists != 0) txt_StoreNm.ReadOnly = true;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Set the Phone Types
        /// </summary>
        /// <param name="Phs"></param>
        private void BindPhone(List<string> Phs)
        {
            // Phone types are put into a ContactPhone object and then read back into Phs. Their
            // order, Business = 0 through TTY/TDD = 18, is the order of the menu.
            KeyGenerator.ContactPhone obContactPhone = new MisaRen.KeyGenerator.ContactPhone();
            obContactPhone.Phone1 = "Business";
            obContactPhone.Phone2 = "Business 2";
            obContactPhone.Phone3 = "Business Fax";
            obContactPhone.Phone4 = "Home";
            obContactPhone.Phone5 = "Home 2";
            obContactPhone.Phone6 = "Home Fax";
            obContactPhone.Phone7 = "Assistant";
            obContactPhone.Phone8 = "Callback";
            obContactPhone.Phone9 = "Car";
            obContactPhone.Phone10 = "Company";
            obContactPhone.Phone11 = "ISDN";
            obContactPhone.Phone12 = "Mobile";
            obContactPhone.Phone13 = "Other";
            obContactPhone.Phone14 = "Other Fax";
            obContactPhone.Phone15 = "Pager";
            obContactPhone.Phone16 = "Primary1";
            obContactPhone.Phone17 = "Radio";
            obContactPhone.Phone18 = "Telex";
            obContactPhone.Phone19 = "TTY/TDD";
            Phs.Add(obContactPhone.Phone1);
            Phs.Add(obContactPhone.Phone2);
            Phs.Add(obContactPhone.Phone3);
            Phs.Add(obContactPhone.Phone4);
            Phs.Add(obContactPhone.Phone5);
            Phs.Add(obContactPhone.Phone6);
            Phs.Add(obContactPhone.Phone7);
            Phs.Add(obContactPhone.Phone8);
            Phs.Add(obContactPhone.Phone9);
            Phs.Add(obContactPhone.Phone10);
            Phs.Add(obContactPhone.Phone11);
            Phs.Add(obContactPhone.Phone12);
            Phs.Add(obContactPhone.Phone13);
            Phs.Add(obContactPhone.Phone14);
            Phs.Add(obContactPhone.Phone15);
            Phs.Add(obContactPhone.Phone16);
            Phs.Add(obContactPhone.Phone17);
            Phs.Add(obContactPhone.Phone18);
            Phs.Add(obContactPhone.Phone19);
        }

        /// <summary>
        /// Set the Email Types
        /// </summary>
        /// <param name="Emails"></param>
        private void BindEmail(List<string> Emails)
        {
            // Three email slots, so email menu indexes and dtEmail keys run from 0 to 2.
            KeyGenerator.ContactEmail objContactEmail = new MisaRen.KeyGenerator.ContactEmail();
            objContactEmail.Email = "Email";
            objContactEmail.Email1 = "Email1";
            objContactEmail.Email2 = "Email2";
            Emails.Add(objContactEmail.Email);
            Emails.Add(objContactEmail.Email1);
            Emails.Add(objContactEmail.Email2);
        }
        /// <summary>
        /// Set the Address Types
        /// </summary>
        /// <param name="Addr"></param>
        private void BindAddress(List<string> Addr)
        {
            // Four address types, indexes 0 (Business) to 3 (Other 1).
            KeyGenerator.ContactAddress objContactAddr = new MisaRen.KeyGenerator.ContactAddress();
            objContactAddr.Address1 = "Business";
            objContactAddr.Address2 = "Home";
            objContactAddr.Address3 = "Other";
            objContactAddr.Address4 = "Other 1";
            Addr.Add(objContactAddr.Address1);
            Addr.Add(objContactAddr.Address2);
            Addr.Add(objContactAddr.Address3);
            Addr.Add(objContactAddr.Address4);
        }

        /// <summary>
        /// Rendering the Store Information in the Controls
        /// </summary>
        /// <param name="oStore"></param>
        private void FillStore(crStore oStore)
        {
            try
            {

                // Only the name and address of the fetched store are shown. The other fields start
                // empty.
                txt_StoreNm.Text = oStore.Name;

                //fill the address fields
                frmAddress objFrmAddress = new frmAddress();
                objFrmAddress.ID = Common.intSelAddrMenuIndex;
                // Uses whatever Common.intSelAddrMenuIndex holds when the form is constructed,
                // since no menu has been clicked yet.
                DataRow drRow = _borContact.dtAddress.Rows.Find(Common.intSelAddrMenuIndex);
                if (drRow != null)
                {
                    objFrmAddress.DrAddress = drRow;
                }
                else
                    objFrmAddress.DrAddress = _borContact.dtAddress.NewRow();
                // The store's address is written into the row before the dialog opens, so the
                // dialog starts pre-filled. A row that is already in dtAddress is changed in
                // place.
                objFrmAddress.DrAddress["Address1"] = oStore.Address1;
                objFrmAddress.DrAddress["Address2"] = oStore.Address2;
                objFrmAddress.DrAddress["City"] = oStore.City;
                objFrmAddress.DrAddress["State"] = oStore.State;
                objFrmAddress.DrAddress["Zip"] = oStore.Zip;
                objFrmAddress.DrAddress["Country"] = oStore.Country;

                objFrmAddress.SetDetails(objFrmAddress.DrAddress);
                // Blocks inside the constructor until the user closes the address dialog.
                objFrmAddress.ShowDialog();
                DrAddress = objFrmAddress.DrAddress;
                if (DrAddress != null)
                {
                    try
                    {
                        // This statement does nothing on success. It only checks that Id converts
                        // to Int32. If Id is DBNull, as in a fresh NewRow whose Id was never set,
                        // the cast throws and the method returns without showing the address or
                        // setting the active and primary indexes.
                        if (Convert.ToInt32(DrAddress[0]) == 1) { }
                    }
                    catch { return; }
                }
                DisplayChangedContactAddress();
                // On first load, the address just entered becomes both the active address and the
                // mailing (primary) address.
                _borContact.ActiveAddress = _borContact.PrimaryAddressIS = (Int16)Common.intSelAddrMenuIndex;
            }
            catch (Exception)
            {
                throw;
            }

        }
        #region Events
        /// <summary>
        /// Handle the Email Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextEmailMenu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.MenuEmail.Show(Btn_EmailCntxt, new Point(0, Btn_EmailCntxt.Height));
            }
        }
        /// <summary>
        /// Handle the Phone Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextMenuPhone1_MouseDown(object sender, MouseEventArgs e)
        {
            // Records slot 1 before the menu opens, so a pick from the shared phone menu is saved
            // for this slot by DisplayChangedContactPhone.
            Common.intPhoneIndex = 1;
            if (e.Button == MouseButtons.Left)
            {
                this.MenuPhone.Show(Btn_Phone1Cntxt, new Point(0, Btn_Phone1Cntxt.Height));
            }
        }
        /// <summary>
        /// OnMouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPhone_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseDown fires before Click, so the slot and selection are set even when the mouse
            // is released off the button. Btn_Phone_Click sets them again.
            SetClickParmas(sender);
        }
        private void SetClickParmas(object sender)
        {
            // The slot comes from the digit in the button's name (Btn_Phone1 to Btn_Phone4),
            // checked in the order 1, 2, 3, 4. A name with none of these digits leaves
            // Common.intPhoneIndex unchanged.
            if (((Button)sender).Name.Contains("1")) Common.intPhoneIndex = 1;
            else if (((Button)sender).Name.Contains("2")) Common.intPhoneIndex = 2;
            else if (((Button)sender).Name.Contains("3")) Common.intPhoneIndex = 3;
            else if (((Button)sender).Name.Contains("4")) Common.intPhoneIndex = 4;
            // Btn_Phone_Click reads Common.intSelPhoneMenuIndex as soon as this returns.
            Common.GetSelectedPhoneIndexFromBtnText(MenuPhone, ((Button)sender).Text);
        }
        /// <summary>
        /// Handle the Phone Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextMenuPhone2_MouseDown(object sender, MouseEventArgs e)
        {
            // Slot 2. Same pattern as slot 1.
            Common.intPhoneIndex = 2;
            if (e.Button == MouseButtons.Left)
            {
                this.MenuPhone.Show(Btn_Phone2Cntxt, new Point(0, Btn_Phone2Cntxt.Height));
            }
        }
        /// <summary>
        /// Handle the Phone Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextMenuPhone3_MouseDown(object sender, MouseEventArgs e)
        {
            // Slot 3. Same pattern as slot 1.
            Common.intPhoneIndex = 3;
            if (e.Button == MouseButtons.Left)
            {
                this.MenuPhone.Show(Btn_Phone3Cntxt, new Point(0, Btn_Phone3Cntxt.Height));
            }
        }
        /// <summary>
        /// Handle the Phone Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextMenuPhone4_MouseDown(object sender, MouseEventArgs e)
        {
            // Slot 4. Same pattern as slot 1.
            Common.intPhoneIndex = 4;
            if (e.Button == MouseButtons.Left)
            {
                this.MenuPhone.Show(Btn_Phone4Cntxt, new Point(0, Btn_Phone4Cntxt.Height));
            }
        }
        /// <summary>
        /// Handle the Adddress Context Menu Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContextMenuAddr_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Opens the menu just below the button, so the address type can be picked with a
                // left click.
                this.MenuAddr.Show(Btn_AddrCntxt, new Point(0, Btn_AddrCntxt.Height));
            }
        }
        /// <summary>
        /// Select Contact Picture
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContactPicture_Click(object sender, EventArgs e)
        {
            FileDialog.Title = "Select contact picture";
            // Only files ending in .JPG are offered. Case does not matter for Windows file
            // matching.
            FileDialog.Filter = "Picture Files(*.jpg)|*.JPG";
            FileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                SetPictureFromPath(FileDialog.FileName);
            }
        }
        /// <summary>
        /// Set picture
        /// </summary>
        /// <param name="Path"></param>
        public void SetPictureFromPath(string Path)
        {
            // Image.FromFile throws for a missing or unreadable file. No handler here catches it,
            // so it reaches the click event.
            Image imgBkup = Image.FromFile(Path);
            using (MemoryStream ms = new MemoryStream())
            {
                // The thumbnail is saved as JPEG bytes into _borContact.ContactPicture, and the
                // same bitmap is shown on the button.
                Bitmap img = Common.CreateThumbnail((Bitmap)imgBkup, 120, 120);
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                _borContact.ContactPicture = ms.ToArray();
                btnContactPicture.Image = img;
            }
        }
        /// <summary>
        /// Display the contact name
        /// </summary>
        public void DisplayChangedContactName()
        {
            // Parts are joined with single spaces even when empty. For example, only FirstName
            // "Ann" and LastName "Lee" gives " Ann  Lee ". With every part empty, the text is only
            // spaces, which Validate trims to empty and rejects.
            txt_ContactNm.Text = Convert.ToString(_borContact.Title + " " + _borContact.FirstName + " " + _borContact.MiddleName + " " + _borContact.LastName + " " + _borContact.Suffix);
        }
        /// <summary>
        /// Contact Phone Information
        /// </summary>
        private void DisplayChangedContactPhone()
        {
            // The slot (1 to 4) set by the phone button or context button that started this
            // update.
            int SelRow = Common.intPhoneIndex;
            DataRow drPhone = DrPhone;
           Common.TranslateControls(this.Controls, true);
            if (drPhone == null)
            {
                Common.txt_Phone.Text = "";
            }
            else
            {
                
                string PhoneNo = string.Empty;
                // The parts are added only when non-blank. For example, Country "44", AreaCode
                // "20", LocalNo "1234567" and Ext "89" give "+44 (20) 1234567 X 89"; with only
                // LocalNo set, the result is just "1234567".
                if (Convert.ToString(drPhone["Country"]).Trim().Length != 0) PhoneNo = "+" + Convert.ToString(drPhone["Country"]);
                if (Convert.ToString(drPhone["AreaCode"]).Trim().Length != 0) PhoneNo = PhoneNo + " (" + Convert.ToString(drPhone["AreaCode"]) + ") ";
                if (Convert.ToString(drPhone["LocalNo"]).Trim().Length != 0) PhoneNo += Convert.ToString(drPhone["LocalNo"]);
                if (Convert.ToString(drPhone["Ext"]).Trim().Length != 0) PhoneNo = PhoneNo + " X " + Convert.ToString(drPhone["Ext"]);
                Common.txt_Phone.Text = PhoneNo;

                // A row returned by the dialog from NewRow is not in the table yet, so it is added
                // here. Rows.Add throws if the row already belongs to a table.
                DataRow CurRow = _borContact.dtPhone.Rows.Find(Convert.ToInt32(drPhone["Id"]));
                if (CurRow == null)//add new
                {
                    _borContact.dtPhone.Rows.Add(drPhone);
                }
               
                // Records which phone type the slot now shows: it inserts the mapping for a new
                // slot or overwrites it for an existing one.
                DataRow dr = _borContact.dtPhoneSel.Rows.Find(SelRow);
                if (dr == null)
                {
                    DataRow dtRow = _borContact.dtPhoneSel.NewRow();
                    dtRow[0] = SelRow;
                    dtRow[1] = Convert.ToInt32(drPhone["Id"]);
                    _borContact.dtPhoneSel.Rows.Add(dtRow);
                }
                else
                {
                    dr[1] = Convert.ToInt32(drPhone["Id"]);
                }
            }
        }
        /// <summary>
        /// Contact Address Information
        /// </summary>
        private void DisplayChangedContactAddress()
        {
            DataRow drAddress = DrAddress;
            if (drAddress == null)
            {
                txt_address.Text = "";
            }
            else
            {
                
                // Six fields are joined with " \n" into the multiline box, including blank ones,
                // so empty parts still take a line.
                txt_address.Text = Convert.ToString(drAddress["Address1"]) + " \n" +
                                 Convert.ToString(drAddress["Address2"]) + " \n" +
                                 Convert.ToString(drAddress["City"]) + " \n" +
                                 Convert.ToString(drAddress["State"]) + " \n" +
                                 Convert.ToString(drAddress["Zip"]) + " \n" +
                                  Convert.ToString(drAddress["Country"]);
                // New rows from frmAddress are added on first display. Rows already in the table
                // were edited in place by the dialog.
                DataRow CurRow = _borContact.dtAddress.Rows.Find(Convert.ToInt32(drAddress["Id"]));
                if (CurRow == null)//addnew
                {
                    _borContact.dtAddress.Rows.Add(drAddress);
                }

            }

        }
        /// <summary>
        /// Contact Email Information
        /// </summary>
        private void DisplayChangedEmailAddress()
        {
            DataRow drEmail = DrEmail;
            if (drEmail == null)
            {
                txt_Email.Text = "";
            }
            else txt_Email.Text = Convert.ToString(drEmail[1]);
        }
        /// <summary>
        /// Handle the Contact Email TxtBox Leave and Save the New Address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmail_Leave(object sender, EventArgs e)
        {

            try
            {

                // Clearing the box does not delete the row. MakeEmailDtRowEmpty blanks the
                // existing row, so ValidEmail later reports it as invalid.
                if (txt_Email.Text.Trim().Length == 0)
                {

                    MakeEmailDtRowEmpty();
                    return;
                }
                // Written to the row of the email type last chosen from the email menu.
                int intKey = _borContact.ActiveEmail;
                DataRow drEmail = _borContact.dtEmail.Rows.Find(intKey);

                if (drEmail == null)
                {
                    DataRow dtRow = _borContact.dtEmail.NewRow();
                    dtRow[0] = intKey;
                    dtRow[1] = txt_Email.Text.Trim();
                    _borContact.dtEmail.Rows.Add(dtRow);
                }
                else
                {
                    if (Convert.ToString(drEmail[1]).ToUpper() != txt_Email.Text.ToUpper())
                        drEmail[1] = txt_Email.Text.Trim();
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Show the Contact Name
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Name_Click(object sender, EventArgs e)
        {

            try
            {
                frmContactName objFrmContactName = new frmContactName();
                // The name dialog is given _borContact itself, so its changes land on the object
                // that DisplayChangedContactName then reads.
                objFrmContactName.SetDetails(_borContact);
                objFrmContactName.ShowDialog();
                DisplayChangedContactName();
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Show the Contact Phone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Phone_Click(object sender, EventArgs e)
        {
            try
            {
                SetClickParmas(sender);
                frmPhoneNumber objFrmPhoneNumber = new frmPhoneNumber();
                
                // The phone type key is taken from Common.intSelPhoneMenuIndex, as left by
                // SetClickParmas.
                objFrmPhoneNumber.ID = Common.intSelPhoneMenuIndex;
                DataRow drRow = _borContact.dtPhone.Rows.Find(Common.intSelPhoneMenuIndex);
                if (drRow != null)
                {
                    objFrmPhoneNumber.DrPhone = drRow;
                }
                else
                    objFrmPhoneNumber.DrPhone = _borContact.dtPhone.NewRow();
                objFrmPhoneNumber.SetDetails(objFrmPhoneNumber.DrPhone);
                objFrmPhoneNumber.ShowDialog();
                DrPhone = objFrmPhoneNumber.DrPhone;
                if (DrPhone != null)
                {
                    try
                    {
                        // Same check as in FillStore: when the row's Id cannot be converted to
                        // Int32, the method returns and the slot is not updated.
                        if (Convert.ToInt32(DrPhone[0]) == 1) { }
                    }
                    catch { return; }
                }
                DisplayChangedContactPhone();
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Show the Contact Address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Addr_Click(object sender, EventArgs e)
        {
            frmAddress objFrmAddress = new frmAddress();
            objFrmAddress.ID = Common.intSelAddrMenuIndex;
            DataRow drRow = _borContact.dtAddress.Rows.Find(Common.intSelAddrMenuIndex);
            if (drRow != null)
            {
                objFrmAddress.DrAddress = drRow;
            }
            else
                objFrmAddress.DrAddress = _borContact.dtAddress.NewRow();
            objFrmAddress.SetDetails(objFrmAddress.DrAddress);
            objFrmAddress.ShowDialog();
            DrAddress = objFrmAddress.DrAddress;
            if (DrAddress != null)
            {
                try
                {
                    if (Convert.ToInt32(DrAddress[0]) == 1) { }
                }
                catch { return; }
            }
            DisplayChangedContactAddress();
            // Unlike FillStore, this changes only the active address. The primary address is set
            // through the checkbox.
            _borContact.ActiveAddress = (Int16)Common.intSelAddrMenuIndex;

        }
        /// <summary>
        /// Handle the Cancel Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure to cancel? ", "VelsaNoControl", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Answering Yes closes the form with Common.shouldIcontinue set to false.
                Common.shouldIcontinue = false;
                Close();
            }
            else
            {
                CreateStore();
            }
        }

        private void CreateStore()
        {
            
            this.Cursor = Cursors.WaitCursor;
            ArrayList AList_Ph = new ArrayList();
            ArrayList AList_Add = new ArrayList();
            ArrayList AList_Em = new ArrayList();
            try
            {
                // The whole group box is disabled during the call. The finally block enables it
                // again on every path, including the early return after a failed validation.
                MakeButtons(false);
                ObjWebCaller = new WebServiceCaller();

                // Validate returns the literal "true" when every check passes, and otherwise the
                // message to show.
                string isvalid = Validate();
                if (!isvalid.Equals("true"))
                {
                    MessageBox.Show(isvalid, "VelsaNoControl");
                    return;
                }
                // The three tables are flattened into ArrayLists for the service call. Phone,
                // address and email rows are sent under their type keys.
                Common.GetList(_borContact.dtPhone, AList_Ph, ArrayListType.Phone);
                Common.GetList(_borContact.dtAddress, AList_Add, ArrayListType.Address);
                Common.GetList(_borContact.dtEmail, AList_Em, ArrayListType.Email);
                FillCompanyForServer();
                if (ObjWebCaller.CreateInitStore(BOObjCompany, AList_Em, AList_Ph, AList_Add, "YOUR_WEB_SERVICE_ACCESS_TOKEN"))
                {
                    // Common.shouldIcontinue is true only after the service reports success.
                    // Failure leaves the form open with the flag set to false.
                    Common.shouldIcontinue = true;
                    Close();
                }
                else
                {
                    MessageBox.Show("Store Initilization Error! ", "VelsaNoControl");
                    Common.shouldIcontinue = false;
                }
            }
            catch (Exception Exp)
            {
                // Exceptions from validation, list building or the service call are shown as a
                // message. Common.shouldIcontinue is not changed on this path.
                MessageBox.Show(Exp.Message.ToString(), "VelsaNoControl");
            }
            finally
            {
                this.Cursor = Cursors.Default;
                MakeButtons(true);
            }
        }
        /// <summary>
        /// Set primary address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_PAddr_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on any change of state, checking or unchecking, and stores the current address
            // type as primary either way.
            _borContact.PrimaryAddressIS = (Int16)Common.intSelAddrMenuIndex;
        }
        /// <summary>
        /// Set primary email
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chk_PEmail_CheckedChanged(object sender, EventArgs e)
        {
            // Same as for addresses: any state change marks the current email type as primary.
            _borContact.PrimaryEmailIs = (Int16)Common.intSelEmailMenuIndex;
        }

        private void Btn_CreateStore_Click(object sender, EventArgs e)
        {
           // Also runs when Enter is pressed, because this button is the form's AcceptButton.
           CreateStore(); 
        }

        /// <summary>
        /// Handle the Validation
        /// </summary>
        /// <returns></returns>
        private string Validate()
        {
            string isvalidEmail = string.Empty;
            // Checks run in a fixed order and the first failure wins. Its control gets focus and
            // its message is returned, so at most one problem is reported per attempt.
            if (txt_ContactNm.Text.Trim().Length == 0)
            {
                Btn_Name.Focus();
                return "Please enter contact name!";
            }
            else if (txt_JobTitle.Text.Trim().Length == 0)
            {
                txt_JobTitle.Focus();
                return "Please enter job title!";
            }
            else if (txt_StoreNm.Text.Trim().Length == 0)
            {
                txt_StoreNm.Focus();
                return "Please Enter store name!";
            }
            else if (txt_VatId.Text.Trim().Length == 0)
            {
                txt_VatId.Focus();
                return "Please enter VAT number!";
            }            
            else if (_borContact.dtEmail.Rows.Count == 0)
            {
               txt_Email.Focus();
               return "Please enter at least one email address!";
            }
            else if (_borContact.dtAddress.Rows.Count == 0)
            {
                Btn_Addr.Focus();
                return "Please enter at least one address!";
            }
            else if (_borContact.dtPhone.Rows.Count == 0)
            {
                Btn_Phone1.Focus();
                return "Please enter at least one phone number!";
            }
            else if ((isvalidEmail=ValidEmail()).Equals("Please enter valid email address(es)!"))
            {
                return isvalidEmail;
            }
            else if (txt_WebAddr.Text.Trim().Length != 0 && !GeneralValidation.IsUrl(txt_WebAddr.Text.Trim()))
                return "Please enter valid Web Address!";
            else if (txt_IMAddr.Text.Trim().Length != 0 && !GeneralValidation.IsEmail(txt_IMAddr.Text))
                return "Please enter valid IM address!";
            else
                return "true";
        }
        /// <summary>
        /// validate the Email
        /// </summary>
        /// <returns></returns>
        private string ValidEmail()
        {
                if (_borContact.dtEmail.Rows.Count != 0)
                {
                    foreach (DataRow dr in _borContact.dtEmail.Rows)
                    {
                        // One blank or malformed row fails the whole check, even if other rows are
                        // valid.
                        if (dr["EmailId"].ToString().Trim().Length == 0 || !GeneralValidation.IsEmail(dr["EmailId"].ToString()))
                            return "Please enter valid email address(es)!";
                    }
                }
               return "true";
        }

        /// <summary>
        /// Make the Email EmptyDt Row
        /// </summary>
        private void MakeEmailDtRowEmpty()
        {
            try
            {
                int intKey = _borContact.ActiveEmail;
                DataRow drEmail = _borContact.dtEmail.Rows.Find(intKey);
                if (drEmail != null)
                {
                    // The key is written back unchanged. Only the EmailId is set to the trimmed
                    // text, which is empty on this path.
                    drEmail[0] = intKey;
                    drEmail[1] = txt_Email.Text.Trim();
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Make buttons enable and disable
        /// </summary>
        /// <param name="flag"></param>
        private void MakeButtons(bool flag)
        {
            // Disabling the parent group box disables every control inside it, including both
            // action buttons.
            GrpParentBox.Enabled = flag;
        }
        /// <summary>
        /// Fill the Company Information for Server
        /// </summary>
        private void FillCompanyForServer()
        {
            try
            {
                BOObjCompany.ObjUser.Title = _borContact.Title;
                BOObjCompany.ObjUser.Fname = _borContact.FirstName;
                BOObjCompany.ObjUser.Mname = _borContact.MiddleName;
                BOObjCompany.ObjUser.Lname = _borContact.LastName;
                BOObjCompany.ObjUser.Suffix = _borContact.Suffix;
                BOObjCompany.CompanyNm = txt_StoreNm.Text.Trim();
                BOObjCompany.CompanyRegId = txt_RegId.Text.Trim();
                BOObjCompany.CompanyVatId= txt_VatId.Text.Trim();
                BOObjCompany.ObjUser.JobTitle = txt_JobTitle.Text.Trim();
                // CustomerTypeId 5 is set on both the company and its user; the existing comment
                // ties it to stores.
                BOObjCompany.CustomerTypeId = BOObjCompany.ObjUser.CustomerTypeId = 5; // For store
                BOObjCompany.Status = 1;
                BOObjCompany.ObjUser.RoleId = 0;
                // These are menu-position keys, the same numbers used as row Ids in the tables
                // sent alongside.
                BOObjCompany.ObjUser.ActiveAddr = _borContact.ActiveAddress;
                BOObjCompany.ObjUser.ActiveEmail = _borContact.ActiveEmail;
                // Each of the four phone slots sends the phone type Id it currently shows, or a
                // fixed default from GetActivePhone.
                BOObjCompany.ObjUser.ActivePhone1 = GetActivePhone(1);
                BOObjCompany.ObjUser.ActivePhone2 = GetActivePhone(2);
                BOObjCompany.ObjUser.ActivePhone3 = GetActivePhone(3);
                BOObjCompany.ObjUser.ActivePhone4 = GetActivePhone(4);
                BOObjCompany.ObjUser.MailingAddr = _borContact.PrimaryAddressIS;
                BOObjCompany.ObjUser.WebAddr = _borContact.WebPageAddress = txt_WebAddr.Text.Trim();
                BOObjCompany.ObjUser.IMAddr = txt_IMAddr.Text.Trim();
                BOObjCompany.ObjUser.Notes = txt_notes1.Text.Trim();
                if (_borContact.ContactPicture != null)
                {
                    BOObjCompany.ObjUser.Picture = _borContact.ContactPicture;
                    // Sends the picture as "0x" plus uppercase hex. For example, bytes FF D8 give
                    // BitConverter text "FF-D8", which becomes "0xFFD8" once the dashes are
                    // removed.
                    BOObjCompany.ObjUser.Pic = "0x" + BitConverter.ToString(_borContact.ContactPicture).Replace("-", string.Empty);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private int GetActivePhone(int Index)
        {
            try
            {
                // A slot with a recorded mapping returns its phone type Id, so slot 2 mapped to Id
                // 3 returns 3.
                if (_borContact.dtPhoneSel.Rows.Count > 0)
                {
                    DataRow drRowPhnSel = _borContact.dtPhoneSel.Rows.Find(Index);
                    if (drRowPhnSel != null)
                        return Convert.ToInt32(drRowPhnSel[1]);
                }
                // Without a mapping, slots 1 to 4 fall back to 2, 3, 4 and 11, and any other slot
                // number to 0.
                switch (Index)
                {
                    case 1:
                        return 2;
                    case 2:
                        return 3;
                    case 3:
                        return 4;
                    case 4:
                        return 11;
                    default:
                        return 0;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #endregion
        #region Properties
      
        /// <summary>
        /// Set by the menu handler or phone dialog and read by DisplayChangedContactPhone. The
        /// property only wraps the field.
        /// </summary>
        public DataRow DrPhone
        {
            get { return drPhone; }
            set { drPhone = value; }
        }
        public DataRow DrAddress
        {
            get { return drAddress; }
            set { drAddress = value; }
        }
        public DataRow DrEmail
        {
            get { return drEmail; }
            set { drEmail = value; }
        }
        public string FullName
        {
            get { return strFullName; }
            set { strFullName = value; }
        }
        #endregion
    }
}
