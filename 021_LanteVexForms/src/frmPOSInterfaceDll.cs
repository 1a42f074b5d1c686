/*
 * Shows where the POS gateway DLL is expected and whether its ProgID is registered for COM, and
 * registers or unregisters it. Open reads the file path and the CLSID stored under the ProgID,
 * then sets the status text and which buttons are enabled. Both action buttons share one click
 * handler, which runs Register and then calls Open again so the display follows the new registry
 * state. Register loads the DLL and asks the runtime's registration services to write or remove
 * the COM entries, falling back to writing the same keys itself.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using DRADETO.Welvodor.Forms;
using LanteVex.Common;

namespace LanteVex.Forms
{
    /// <summary>
    /// POS interface DLL manager: shows the COM gateway DLL the POS creates by ProgID
    /// (LanteVexPOS2.Gateway, in the application folder) and its COM registration, and registers
    /// or unregisters it.
    /// </summary>
    public class frmPOSInterfaceDll : frmBase
    {
        public const int FORM_ID = 901003093;

        public const string DLL_FILE = "LanteVexPOS2.dll";
        public const string PROG_ID = "LanteVexPOS2.Gateway";

        public static string FORM_NAME
        {
            get { return ResRmsText.Text("FRM_POS_DLL"); }
        }

        public static string FORM_MENU
        {
            get { return ResRmsText.Text("MNU_POS_DLL"); }
        }

        private readonly ModuleContext CTX;

        private System.ComponentModel.IContainer components = null;
        private Label lblFile;
        private TextBox txtFile;
        private Label lblStatus;
        private TextBox txtStatus;
        private Infragistics.Win.Misc.UltraButton cmdRegister;
        private Infragistics.Win.Misc.UltraButton cmdUnregister;
        private Infragistics.Win.Misc.UltraButton cmdCancel;

        public frmPOSInterfaceDll()
        {
            InitializeComponent();
        }

        public frmPOSInterfaceDll(ModuleContext context) : base(context)
        {
            FormID = FORM_ID;
            CTX = context;
            InitializeComponent();
            KeyUp += frmPOSInterfaceDll_KeyUp;

            Text = FORM_NAME;
        }

        private static string FileName
        {
            // The path is rebuilt on every read from the application data folder and DLL_FILE.
            get { return Path.Combine(ApplicationData.Path, DLL_FILE); }
        }

        /// <summary>
        /// The CLSID the ProgID is registered under, or null when it is not registered.
        /// </summary>
        private static string RegisteredClass
        {
            get
            {
                // Opens HKEY_CLASSES_ROOT\ProgID\CLSID read-only; GetValue(null) then reads that
                // key's default value.
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(PROG_ID + "\\CLSID"))
                {
                    // A missing key, or a default value that is not a string, both give null and
                    // so count as not registered.
                    return (key == null) ? null : key.GetValue(null) as string;
                }
            }
        }

        public void Open()
        {
            txtFile.Text = FileName;
            string clsid = RegisteredClass;
            // Three outcomes: a missing file gives "File not found" whatever the registry holds, a
            // file with no CLSID gives "Not registered", and otherwise the ProgID and its CLSID
            // are shown.
            txtStatus.Text = File.Exists(FileName)
                ? (clsid == null ? "Not registered" : "Registered " + PROG_ID + " " + clsid)
                : "File not found";
            // Register needs the file to load, while Unregister is offered whenever the ProgID has
            // a CLSID, even if the file is gone.
            cmdRegister.Enabled = File.Exists(FileName);
            cmdUnregister.Enabled = clsid != null;
        }

        /// <summary>
        /// Registers the gateway classes of the DLL for COM; where the runtime has no COM
        /// registration, the same class keys are written to the registry.
        /// </summary>
        private static void Register(bool register)
        {
            // Both directions load the assembly from disk, because the entries to write or delete
            // come from its types.
            Assembly asm = Assembly.LoadFrom(FileName);
            try
            {
                // SetCodeBase records the file's location in the registry, so COM can find the
                // assembly outside the global assembly cache.
                RegistrationServices reg = new RegistrationServices();
                if (register)
                    reg.RegisterAssembly(asm, AssemblyRegistrationFlags.SetCodeBase);
                else
                    reg.UnregisterAssembly(asm);
            }
            catch (NotImplementedException)
            {
                foreach (Type type in asm.GetExportedTypes())
                {
                    ProgIdAttribute progid = Attribute.GetCustomAttribute(type, typeof(ProgIdAttribute)) as ProgIdAttribute;
                    // The fallback takes only exported types that carry a ProgId attribute; every
                    // other type is skipped.
                    if (progid == null) continue;

                    // Format "B" gives the GUID in braces with hyphens, and upper-casing makes
                    // writing and deleting use the same key name.
                    string clsid = type.GUID.ToString("B").ToUpperInvariant();
                    if (register)
                    {
                        // The ProgID key's CLSID subkey is the value RegisteredClass reads back in
                        // Open.
                        using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(progid.Value))
                        {
                            key.SetValue(null, type.FullName);
                            using (RegistryKey sub = key.CreateSubKey("CLSID")) sub.SetValue(null, clsid);
                        }
                        using (RegistryKey key = Registry.ClassesRoot.CreateSubKey("CLSID\\" + clsid))
                        {
                            key.SetValue(null, type.FullName);
                            using (RegistryKey sub = key.CreateSubKey("ProgId")) sub.SetValue(null, progid.Value);
                            using (RegistryKey sub = key.CreateSubKey("InprocServer32"))
                            {
                                // The in-process server is mscoree.dll, which starts the runtime
                                // and creates Class from Assembly, finding the file through
                                // CodeBase.
                                sub.SetValue(null, "mscoree.dll");
                                sub.SetValue("ThreadingModel", "Both");
                                sub.SetValue("Class", type.FullName);
                                sub.SetValue("Assembly", asm.FullName);
                                sub.SetValue("RuntimeVersion", asm.ImageRuntimeVersion);
                                sub.SetValue("CodeBase", asm.CodeBase);
                            }
                        }
                    }
                    else
                    {
                        // Passing false lets a missing key pass without an exception, so
                        // unregistering a class that is already gone does not fail.
                        Registry.ClassesRoot.DeleteSubKeyTree(progid.Value, false);
                        Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + clsid, false);
                    }
                }
            }
        }

        private void cmdRegister_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons call this handler: the Register button passes true and the
                // Unregister button passes false.
                Register(sender == cmdRegister);
                // Re-reads the file and registry state so the status text and button states match
                // the result of either action.
                Open();
            }
            catch (Exception error)
            {
                Dialog.HandleError(this, error);
            }
        }

        private void frmPOSInterfaceDll_KeyUp(object sender, KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.cmdRegister = new Infragistics.Win.Misc.UltraButton();
            this.cmdUnregister = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.Location = new System.Drawing.Point(6, 12);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(80, 20);
            this.lblFile.Text = "Interface DLL";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(90, 9);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(360, 20);
            this.txtFile.TabIndex = 0;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(6, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(80, 20);
            this.lblStatus.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(90, 37);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(360, 20);
            this.txtStatus.TabIndex = 1;
            // 
            // cmdRegister
            // 
            this.cmdRegister.Location = new System.Drawing.Point(213, 70);
            this.cmdRegister.Name = "cmdRegister";
            this.cmdRegister.Size = new System.Drawing.Size(75, 23);
            this.cmdRegister.TabIndex = 2;
            this.cmdRegister.Text = "Register";
            this.cmdRegister.Click += new System.EventHandler(this.cmdRegister_Click);
            // 
            // cmdUnregister
            // 
            this.cmdUnregister.Location = new System.Drawing.Point(294, 70);
            this.cmdUnregister.Name = "cmdUnregister";
            this.cmdUnregister.Size = new System.Drawing.Size(75, 23);
            this.cmdUnregister.TabIndex = 3;
            this.cmdUnregister.Text = "Unregister";
            this.cmdUnregister.Click += new System.EventHandler(this.cmdRegister_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(375, 70);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 4;
            this.cmdCancel.Text = "Close";
            // 
            // frmPOSInterfaceDll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(458, 100);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.cmdRegister);
            this.Controls.Add(this.cmdUnregister);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOSInterfaceDll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POS Interface";
            this.ResumeLayout(false);
        }
    }
}
