namespace LanteVex.Manager
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Collections;
    using System.Configuration.Install;
    using System.ComponentModel;

    [RunInstaller(true)]
    public class InitAddIn : Installer
    {
        #region Constants (Private)

        private const string FILE_CONFIG = "LanteVexAddIn.config";

        #endregion

        #region Fields

        private IContainer components;

        #endregion

        #region Constuctors

        /// <summary>
        /// This constructor is called when the installation takes place. This runs
        /// the installer designer generated code.
        /// </summary>
        public InitAddIn()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// This function is called to complete the installation of the AddIn by
        /// creating its configuration file.
        /// </summary>
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            try
            {
                this.CreateConfigFile();
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// This function is called to complete the uninstall of the AddIn by
        /// deleting its configuration file.
        /// </summary>
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            try
            {
                this.DeleteConfigFile();
            }
            catch
            {
                return;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// This function is used to create the configuration file.
        /// </summary>
        private void CreateConfigFile()
        {
            string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    @"EvviBex");

            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            string strConfigFile = Path.Combine(strPath, FILE_CONFIG);

            XmlTextWriter writer = null;

            try
            {
                writer = new XmlTextWriter(strConfigFile, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement("configuration");

                writer.WriteStartElement("path");
                writer.WriteString(Path.GetDirectoryName(this.Context.Parameters["assemblypath"]));
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }

                writer = null;
            }
        }

        /// <summary>
        /// This function is used to delete the configuration file.
        /// </summary>
        private void DeleteConfigFile()
        {
            string strPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    @"EvviBex");

            if (!Directory.Exists(strPath))
            {
                return;
            }

            string strConfigFile = Path.Combine(strPath, FILE_CONFIG);

            if (File.Exists(strConfigFile))
            {
                File.Delete(strConfigFile);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
