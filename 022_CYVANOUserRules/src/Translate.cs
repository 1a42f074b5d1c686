/*
 * Translates user-interface text in two independent ways. The INI way looks up each string as a
 * key in the Default section of "Translate - Users.ini" in the application folder. It uses the
 * kernel32 profile functions on Windows and the managed IniProfile elsewhere. TranslateForm walks
 * a form's control tree and applies this lookup to captions, list items, tabs, grid headers, tree
 * nodes and toolbar tools. The XML way is built from an XmlDocument: it finds a UIElement whose
 * Caption matches the text, under the Form chosen by SetForm or under the Message form. Both ways
 * return the input unchanged when nothing matches.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for Translate.
	/// </summary>
	internal class Translate
	{
		// Xpath statements to find specific nodes in the XML file
		private string FileName=AppDomain.CurrentDomain.BaseDirectory+"Translate - Users.ini";
		private const string _strFormXPathExpression ="//Form[@Name=";
		private const string _strMessageXPathExpression = "//Form[@Name='Message']";
		/// <summary>
		/// This is evaluated relative to a form node, and the caller appends the quoted caption and
		/// the closing bracket.
		/// </summary>
		private const string _strElementXPathExpression = "UIElement[@Caption=";
		/// <summary>
		/// The INI section that every TranslateString lookup reads from.
		/// </summary>
		private const string cDefault = "Default";

		// Memeber variables
		private XmlDocument _objXmlDoc;
		/// <summary>
		/// Set by SetForm. It is null until then, or when no Form has that Name, and in both cases
		/// NetTranslateString returns its input.
		/// </summary>
		private XmlNode _objFormNode;
		/// <summary>
		/// Found once in the XmlDocument constructor. The parameterless constructor leaves it null.
		/// </summary>
		private XmlNode _objMessageNode;
		public int intTest;

		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
		private static extern int Win32GetPrivateProfileString(string lpApplicationName, string lpKeyName,
			string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

		[DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
		private static extern int Win32WritePrivateProfileString(string lpApplicationName,
			string lpKeyName, string lpString, string lpFileName);
		// kernel32 exists only on Windows; elsewhere (Mono) the managed IniProfile reads the file.
		private static bool Win32 { get { return Environment.OSVersion.Platform == PlatformID.Win32NT; } }
		/// <summary>
		/// Keeps the Win32 contract: it returns the number of characters copied into
		/// lpReturnedString, not counting the terminator.
		/// </summary>
		private static int GetPrivateProfileString(string lpApplicationName, string lpKeyName,
			string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName)
		{
			return Win32 ? Win32GetPrivateProfileString(lpApplicationName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName) : DRADETO.Welvodor.Common.IniProfile.GetPrivateProfileString(lpApplicationName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
		}
		private static int WritePrivateProfileString(string lpApplicationName,
			string lpKeyName, string lpString, string lpFileName)
		{
			return Win32 ? Win32WritePrivateProfileString(lpApplicationName, lpKeyName, lpString, lpFileName) : DRADETO.Welvodor.Common.IniProfile.WritePrivateProfileString(lpApplicationName, lpKeyName, lpString, lpFileName);
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public Translate()
		{
		}
		/// <summary>
		/// Adds or replaces KeyName in SectionName. A nonzero result from the profile call means
		/// success and maps to true.
		/// </summary>
		public bool WriteItemValue(string SectionName, string KeyName,
			string ItemValue)
		{
			int Result = WritePrivateProfileString(SectionName, KeyName, ItemValue, FileName);
			if (Result != 0)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Deletes the key
		/// </summary>
		/// <param name="SectionName">Section Name</param>
		/// <param name="KeyName">Key Name</param>
		/// <returns>Boolean</returns>
		public bool DeleteKey(string SectionName, string KeyName)
		{
			// Passing a null value removes the key, following the profile-string convention.
			int Result = WritePrivateProfileString(SectionName, KeyName, null, FileName);
			if (Result != 0)
				return true;
			else
				return false;
		}
		/// <summary>
		/// Deletes the specified section name
		/// </summary>
		/// <param name="SectionName">Section Name</param>
		/// <returns>boolean</returns>
		public bool DeleteSection(string SectionName)
		{
			// Passing a null key removes the whole section together with all its keys.
			int Result = WritePrivateProfileString(SectionName, null, null, FileName);
			if (Result != 0)
				return true;
			else
				return false;
		}

		private string GetItemValue(string SectionName, string KeyName,
			string DefaultValue)
		{
			int CharCount = 0;
			int Capacity = 0;

			// An empty key returns "" without touching the file. A key that is missing yields
			// DefaultValue.
			if (KeyName.Length == 0)
				return "";

			Capacity = 2048;

			StringBuilder Temp = new StringBuilder(Capacity);

			CharCount = GetPrivateProfileString(SectionName, KeyName, DefaultValue, Temp,
				Capacity, FileName);

			// Values longer than the 2048-character buffer come back cut short.
			if (CharCount > 0)
				return Temp.ToString().Substring(0,CharCount);
			else
				return "";
		}
		public string TranslateString(string strInput)
		{
			int CharCount = 0;
			int Capacity = 0;

			// Empty input returns "" at once, without reading the file.
			if (strInput.Length == 0)
				return "";

			Capacity = 2048;

			StringBuilder Temp = new StringBuilder(Capacity);
			// The input serves as both key and default, so untranslated text comes back unchanged.
			// For example, "Save" with no entry returns "Save", while "Save=Enregistrer" returns
			// "Enregistrer".
			CharCount = GetPrivateProfileString(cDefault, strInput, strInput, Temp, Capacity, FileName);

			// A key that is present with an empty value copies 0 characters, so the result is ""
			// rather than the input.
			if (CharCount > 0)
				return Temp.ToString();
			else
				return "";
		}

		public Translate(XmlDocument objXmlDoc)
		{
			intTest = 1;
			_objXmlDoc = objXmlDoc;
			// NetTranslateMessage always searches this node, whatever SetForm has selected.
			_objMessageNode = _objXmlDoc.SelectSingleNode(_strMessageXPathExpression);
		}

		/*
		 * This method locates the corresponding Form element in the XML file.
		 */ 
		public void SetForm(string strFormName)
		{
			// The name is placed between single quotes exactly as given. Captions, by contrast, go
			// through ToXPathLiteral.
			string strFormNode = _strFormXPathExpression + "'" + strFormName + "']";
			_objFormNode = _objXmlDoc.SelectSingleNode(strFormNode);
		}

		/*
		 * This method looks for a UIElement element with a Caption attribute
		 * whose value matches strText. When it finds one, it returns the inner text
		 * of that element. Otherwise, the returned string is the same
		 * as strText.
		 * 
		 * Summary of required form elements in the XML file
		 * 
		 * Form (containing the UIElements to be translated)
		 *	UIElement (Caption attribute containing the text to be searched for,
		 *		inner text containing the new text)
		 */ 
		public string NetTranslateString(string strText)
		{
			// Until SetForm finds a form, every caption is returned as given.
			if(_objFormNode == null)
				return strText;

			// The caption is turned into a literal by ToXPathLiteral before it goes into the
			// predicate. SelectSingleNode returns only the first matching UIElement, so its
			// InnerText wins.
			string strUIElementNode = _strElementXPathExpression + DRADETO.Welvodor.Common.Translate.ToXPathLiteral(strText) + "]";
			XmlNode objUIElementNode = _objFormNode.SelectSingleNode(strUIElementNode);
			if (objUIElementNode != null)
				return objUIElementNode.InnerText;
			else
				return strText;
		}


		/// <summary>
		/// Does the same lookup as NetTranslateString, but under the Message form.
		/// </summary>
		private string NetTranslateMessage(string strText)
		{
			if(_objMessageNode == null)
				return strText;

			string strUIElementNode = _strElementXPathExpression + DRADETO.Welvodor.Common.Translate.ToXPathLiteral(strText) + "]";
			XmlNode objUIElementNode = _objMessageNode.SelectSingleNode(strUIElementNode);
			if (objUIElementNode != null)
				return objUIElementNode.InnerText;
			else
				return strText;
		}


		/// <summary>
		/// Translates the controls of a form
		/// </summary>
		/// <param name="objfrm"></param>
		public void TranslateForm(System.Windows.Forms.Form objfrm )
		{
			// Only the form's child controls are visited. The form's own title bar text is left
			// untranslated.
			TranslateControls(objfrm.Controls);
		}


		/// <summary>
		/// Dispatches on the exact runtime type. A control derived from, say, Button matches no
		/// branch, so neither its text nor its children get translated. The container branches call
		/// this method again, which makes the walk depth first.
		/// </summary>
		public void TranslateControls(System.Windows.Forms.Control.ControlCollection objControlCollection)
		{
			
			foreach(System.Windows.Forms.Control objCtrl in objControlCollection)
			{
				// Checks other non panel type.
				// Check button, radiobutton, label, checkbox, textbox, combobox, DateTimePicker
				// for Text
				Type t = objCtrl.GetType();
				// Plain text-bearing controls have Text replaced. For TextBox and ComboBox, that
				// means their current contents.
				if(t == typeof(System.Windows.Forms.Button) 
					|| t == typeof(System.Windows.Forms.RadioButton)
					|| t == typeof(System.Windows.Forms.Label)
					|| t == typeof(System.Windows.Forms.CheckBox)
					|| t == typeof(System.Windows.Forms.TextBox)
					|| t == typeof(System.Windows.Forms.ComboBox)
					|| t == typeof(System.Windows.Forms.DateTimePicker)
					|| t == typeof(Infragistics.Win.Misc.UltraLabel)
					|| t == typeof(Infragistics.Win.Misc.UltraButton)
					|| t == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor))
				{
					// Translate the control's text
					objCtrl.Text = TranslateString(objCtrl.Text);
				}
					// Check a ComboBox for Items
				else if(t == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
				{
					// making an object of type UltraComboEditor to get 
					//hold of ultra combobox control
					Infragistics.Win.UltraWinEditors.UltraComboEditor objUltraAdv= new Infragistics.Win.UltraWinEditors.UltraComboEditor();
					objUltraAdv = (Infragistics.Win.UltraWinEditors.UltraComboEditor)objCtrl; 
					// Only each item's DisplayText changes. The item data values stay as they
					// were.
					foreach(Infragistics.Win.ValueListItem objValueListItem in objUltraAdv.Items)
					{
						objValueListItem.DisplayText = TranslateString(objValueListItem.DisplayText);
					}
				}

					// Check a TabControl for TabPage.Text
				else if(t == typeof(System.Windows.Forms.TabControl))
				{
					System.Windows.Forms.TabControl objTabControl = (System.Windows.Forms.TabControl)objCtrl;
					// Each page gets its caption translated, and then the controls on that page.
					foreach(System.Windows.Forms.TabPage objTabPage in objTabControl.TabPages)
					{
						objTabPage.Text = TranslateString(objTabPage.Text);
						TranslateControls(objTabPage.Controls);
					}
				}
					// check the controls of a panel
				else if(t == typeof(System.Windows.Forms.Panel))
				{
					// Panels carry no caption, so only their children are visited.
					System.Windows.Forms.Panel objPanel = (System.Windows.Forms.Panel)objCtrl;
					TranslateControls(objPanel.Controls);
				}

					// Check a UltraOptionSet for ValueList.
				else if(t == typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet))
				{
					Infragistics.Win.UltraWinEditors.UltraOptionSet objUltraOptionSet = (Infragistics.Win.UltraWinEditors.UltraOptionSet)objCtrl;
					Infragistics.Win.ValueList objValueList = objUltraOptionSet.ValueList;
					foreach(Infragistics.Win.ValueListItem objValueListItem in objValueList.ValueListItems)
					{
						// The current text is read before ResetDisplayText, so the translation
						// starts from what was shown before the reset.
						string strCur = objValueListItem.DisplayText;
						objValueListItem.ResetDisplayText();
						objValueListItem.DisplayText = TranslateString(strCur);
					}
				}

					// Check for Infragistics Grid
				else if(t == typeof(Infragistics.Win.UltraWinGrid.UltraGrid))
				{
					Infragistics.Win.UltraWinGrid.UltraGrid objUltraGrid = (Infragistics.Win.UltraWinGrid.UltraGrid)objCtrl;
					// Only the column header captions are translated. Cell values are not touched.
					TranslateInfragisticsHeirarchicalFlexGrid(objUltraGrid);
				}

					// Check forInfragistics Explorer Bar
				else if(t == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar))
				{
					Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar objExpBar = (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar)objCtrl;
					// Every group caption and every item inside each group is translated.
					foreach(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup objBarGroup in objExpBar.Groups)
					{
						objBarGroup.Text = TranslateString(objBarGroup.Text);
						foreach(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem objItem in objBarGroup.Items)
						{
							objItem.Text = TranslateString(objItem.Text);
						}
					}

					// Then the bar's own child controls are walked like any other collection.
					TranslateControls(((System.Windows.Forms.Control)objExpBar).Controls);
				}
				else if(t == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl objContainer = (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl)objCtrl;
					// The container has no text of its own, so only the controls inside it are
					// visited.
					TranslateControls(((System.Windows.Forms.Control)objContainer).Controls);
				}

					// Check for Infragistics Tree
				else if(t == typeof(Infragistics.Win.UltraWinTree.UltraTree))
				{
					Infragistics.Win.UltraWinTree.UltraTree objTree = (Infragistics.Win.UltraWinTree.UltraTree)objCtrl;
					// The whole node tree is translated, starting from the root nodes.
					TranslateTreeNodes(objTree.Nodes);
				}

					// Check for Infragistics ToolbarsManager
				else if(t == typeof(Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea))
				{
					Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea objDockArea = (Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea)objCtrl;
					Infragistics.Win.UltraWinToolbars.UltraToolbarsManager objToolbarsManager = objDockArea.ToolbarsManager;

					// Covers every tool registered with the manager, not only the tools shown in
					// this dock area.
					foreach(Infragistics.Win.UltraWinToolbars.ToolBase objTool in objToolbarsManager.Tools)
					{
						objTool.SharedProps.Caption = TranslateString(objTool.SharedProps.Caption);
					}
				}

					// Check for tabcontrols
				else if(t == typeof(Infragistics.Win.UltraWinTabControl.UltraTabControl))
				{
					Infragistics.Win.UltraWinTabControl.UltraTabControl objUltraTabControl = (Infragistics.Win.UltraWinTabControl.UltraTabControl)objCtrl;
					foreach(Infragistics.Win.UltraWinTabControl.UltraTab objTab in objUltraTabControl.Tabs)
					{
						objTab.Text = TranslateString(objTab.Text);
						// Each tab's caption is translated, then the controls on its page.
						TranslateControls(((System.Windows.Forms.Control)objTab.TabPage).Controls);
					}
				}
					// Check for groupbox
				else if(t == typeof(System.Windows.Forms.GroupBox))
				{
					System.Windows.Forms.GroupBox objGroupBox = (System.Windows.Forms.GroupBox)objCtrl;
					// Both group box kinds get their caption translated and their contents walked.
					objGroupBox.Text = TranslateString(objGroupBox.Text);
					TranslateControls(objGroupBox.Controls);
				}
				else if(t == typeof(Infragistics.Win.Misc.UltraGroupBox))
				{
					Infragistics.Win.Misc.UltraGroupBox objGroupBox = (Infragistics.Win.Misc.UltraGroupBox)objCtrl;
					objGroupBox.Text = TranslateString(objGroupBox.Text);
					TranslateControls(objGroupBox.Controls);
				}

			}

		}

		private void TranslateInfragisticsHeirarchicalFlexGrid(Infragistics.Win.UltraWinGrid.UltraGrid objUltraGrid)
		{
			// Iterates over all bands, so the child bands of a hierarchical layout get translated
			// headers too.
			foreach(Infragistics.Win.UltraWinGrid.UltraGridBand objUltraGridBand in objUltraGrid.DisplayLayout.Bands)
			{
				foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn objUltraGridColumn in objUltraGridBand.Columns)
				{
					objUltraGridColumn.Header.Caption = TranslateString(objUltraGridColumn.Header.Caption);
				}
			}
		}

		private void TranslateTreeNodes(Infragistics.Win.UltraWinTree.TreeNodesCollection objNodes)
		{
			foreach(Infragistics.Win.UltraWinTree.UltraTreeNode objNode in objNodes)
			{
				objNode.Text = TranslateString(objNode.Text);
				// Recurses only into nodes that have children, translating each level top-down.
				if (objNode.HasNodes == true)
				{
					TranslateTreeNodes(objNode.Nodes);
				}
			}
		}
	}
}
