/*
 * Lets the user pick one of the loaded custom buttons for each of nine slots, with labels turning
 * red when a slot is flagged. The context constructor creates the business object and binds each
 * label's ForeColor to its ButtonErrorN flag. Open must be called next. It loads the button list
 * into that object, refills all nine combos with a blank entry plus one entry per button, and only
 * then points recSource at the object. OK posts the object and closes the dialog. A failed post
 * shows the error and leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;

namespace LanteVex.Forms
{
    public partial class frmPOSButtonManager : frmBase
    {

        public const int FORM_ID = 901003092;

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_POS_BUTTON"); }
        }

        public static string FORM_MENU
        {
            get { return ResRmsText.Text("MNU_POS_BUTTON"); }
        }

    private readonly ModuleContext CTX;

    private readonly boCustomButton BO;
    private readonly BindingSrcExt BE;

    #region Public Methods

        /// <summary>
        /// Builds only the controls. BO, CTX and BE stay null here, so Open and OK need the
        /// instance created by the context constructor.
        /// </summary>
        public frmPOSButtonManager()
        {
            InitializeComponent();
        }

    public frmPOSButtonManager(ModuleContext context)
    {
      FormID = FORM_ID;
      CTX = context;
      // BO is created before InitializeComponent, and recSource only receives it later, in Open.
      BO = (boCustomButton)ObjectFactory.GetObject(typeof(boCustomButton), context.Context);
      InitializeComponent();
      // Must follow InitializeComponent, because recSource is created there.
      BE = new BindingSrcExt(recSource);
      KeyUp += frmConfiguration_KeyUp;

      // data bind color labels
      var bindNum1 = new Binding("ForeColor", recSource, "ButtonError1", true);
      // Each label binds its own ButtonErrorN flag. The shared Format handler turns the flag into
      // a colour, so true shows red and false shows black.
      bindNum1.Format += lblButton_Format;
      lblButton1.DataBindings.Add(bindNum1);
      var bindNum2 = new Binding("ForeColor", recSource, "ButtonError2", true);
      bindNum2.Format += lblButton_Format;
      lblButton2.DataBindings.Add(bindNum2);
      var bindNum3 = new Binding("ForeColor", recSource, "ButtonError3", true);
      bindNum3.Format += lblButton_Format;
      lblButton3.DataBindings.Add(bindNum3);
      var bindNum4 = new Binding("ForeColor", recSource, "ButtonError4", true);
      bindNum4.Format += lblButton_Format;
      lblButton4.DataBindings.Add(bindNum4);
      var bindNum5 = new Binding("ForeColor", recSource, "ButtonError5", true);
      bindNum5.Format += lblButton_Format;
      lblButton5.DataBindings.Add(bindNum5);
      var bindNum6 = new Binding("ForeColor", recSource, "ButtonError6", true);
      bindNum6.Format += lblButton_Format;
      lblButton6.DataBindings.Add(bindNum6);
      var bindNum7 = new Binding("ForeColor", recSource, "ButtonError7", true);
      bindNum7.Format += lblButton_Format;
      lblButton7.DataBindings.Add(bindNum7);
      var bindNum8 = new Binding("ForeColor", recSource, "ButtonError8", true);
      bindNum8.Format += lblButton_Format;
      lblButton8.DataBindings.Add(bindNum8);
      var bindNum9 = new Binding("ForeColor", recSource, "ButtonError9", true);
      bindNum9.Format += lblButton_Format;
      lblButton9.DataBindings.Add(bindNum9);

      Text = FORM_NAME;
    }

    public void Open(List<RmsCustomButton> buttons)
        {
            if (buttons == null)
            {
                throw new ArgumentNullException("buttons");
            }
            // BO.Buttons, which is read below to fill the combos, is available only after this
            // Load call.
            BO.Load(buttons, ResRmsText.Text("FRM_POS_BUTTON0"), ObjectEncoder.EncodeImage(ImgAppMenu.PosManager));

            // Clearing first keeps repeated Open calls from stacking duplicate items in the lists.
            cmbButton1.Items.Clear();
            cmbButton2.Items.Clear();
            cmbButton3.Items.Clear();
            cmbButton4.Items.Clear();
            cmbButton5.Items.Clear();
            cmbButton6.Items.Clear();
            cmbButton7.Items.Clear();
            cmbButton8.Items.Clear();
            cmbButton9.Items.Clear();

            // Key 0 with a blank title is the empty choice, so a slot whose ButtonNumberN is 0
            // shows as blank. Every real button follows with its ID as the key.
            cmbButton1.Items.Add(0, " ");
            cmbButton2.Items.Add(0, " ");
            cmbButton3.Items.Add(0, " ");
            cmbButton4.Items.Add(0, " ");
            cmbButton5.Items.Add(0, " ");
            cmbButton6.Items.Add(0, " ");
            cmbButton7.Items.Add(0, " ");
            cmbButton8.Items.Add(0, " ");
            cmbButton9.Items.Add(0, " ");

            foreach (var button in BO.Buttons)
            {
                cmbButton1.Items.Add(button.ID, button.Title);
                cmbButton2.Items.Add(button.ID, button.Title);
                cmbButton3.Items.Add(button.ID, button.Title);
                cmbButton4.Items.Add(button.ID, button.Title);
                cmbButton5.Items.Add(button.ID, button.Title);
                cmbButton6.Items.Add(button.ID, button.Title);
                cmbButton7.Items.Add(button.ID, button.Title);
                cmbButton8.Items.Add(button.ID, button.Title);
                cmbButton9.Items.Add(button.ID, button.Title);
            }
            
            // Done last so that each bound ButtonNumberN value finds its matching item in a combo
            // that is already filled.
            recSource.DataSource = BO;
        }

        #endregion

        
        #region Private Methods

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // If Post throws, DialogResult is never set. The catch shows the error and the
                // form stays open for correction.
                BO.Post();
                DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                Dialog.HandleError(error);
            }
        }

        private void frmConfiguration_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        private void lblButton_Format(object sender, ConvertEventArgs e)
        {
            // Only conversions to Color are handled. Any other target type keeps the value
            // unchanged.
            if (e.DesiredType != typeof(Color)) return;
            e.Value = (bool)e.Value ? Color.Red : Color.Black;
        }

        #endregion
    }
}
