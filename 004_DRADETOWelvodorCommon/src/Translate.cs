/*
 * Translates user-interface text for Windows Forms and Infragistics controls from one of two
 * sources. With FileName set, TranslateString looks each text up as a key in the Default section
 * of an INI file, through kernel32 or IniProfile depending on the platform. TranslateControls,
 * TranslateForm and the grid, tree and DataTable helpers all pass their text through
 * TranslateString. With an XmlDocument given to the constructor, SetForm selects a Form element
 * and NetTranslateString finds a UIElement child by its Caption. The INI helpers can also write
 * values and delete keys or whole sections in the same file.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using DataRow = System.Data.DataRow;
using Infragistics.Win.UltraWinEditors;

namespace DRADETO.Welvodor.Common
{
	public class Translate
	{
		#region Class level variables

		/// <summary>
		/// Path of the INI file that every profile call uses; it stays empty until FileName is set.
		/// </summary>
		string _strFileName="";
		const string _strFormXPathExpression = "//Form[@Name=";
		private const string _strMessageXPathExpression = "//Form[@Name='Message']";
		private const string _strElementXPathExpression = "UIElement[@Caption";
		private const string cDefault = "Default";
		/// <summary>
		/// The XmlDocument constructor sets this to 1; the parameterless constructor leaves it at
		/// 0.
		/// </summary>
		public int intTest = 0;
		private System.Xml.XmlDocument _objXmlDoc;
		private XmlNode _objFormNode;
		private XmlNode _objMessageNode;
		#endregion

		#region Class constructors/destructor
		/// <summary>
		/// Used for the INI path; the XML document stays unset, so SetForm needs the other
		/// constructor.
		/// </summary>
		public Translate()
		{
		}

		[DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString")]
		static extern int Win32GetPrivateProfileString(string lpApplicationName,string lpKeyName,string lpDefault, StringBuilder lpReturnedString,int nSize, string lpFileName);
		[DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString")]
		static extern int Win32WritePrivateProfileString(string lpApplicationName,string lpKeyName,string Heartlandtring,string lpFileName);
		// kernel32 exists only on Windows; elsewhere (Mono) the managed IniProfile reads the file.
		static bool Win32 { get { return Environment.OSVersion.Platform == PlatformID.Win32NT; } }
		/// <summary>
		/// Routes to kernel32 on Win32NT and to IniProfile elsewhere with the same arguments and
		/// return value, so callers need not check the platform.
		/// </summary>
		static int GetPrivateProfileString(string lpApplicationName,string lpKeyName,string lpDefault, StringBuilder lpReturnedString,int nSize, string lpFileName)
		{
			return Win32 ? Win32GetPrivateProfileString(lpApplicationName,lpKeyName,lpDefault,lpReturnedString,nSize,lpFileName) : IniProfile.GetPrivateProfileString(lpApplicationName,lpKeyName,lpDefault,lpReturnedString,nSize,lpFileName);
		}
		static int WritePrivateProfileString(string lpApplicationName,string lpKeyName,string Heartlandtring,string lpFileName)
		{
			return Win32 ? Win32WritePrivateProfileString(lpApplicationName,lpKeyName,Heartlandtring,lpFileName) : IniProfile.WritePrivateProfileString(lpApplicationName,lpKeyName,Heartlandtring,lpFileName);
		}
		#endregion Class Constructors

		#region Class properties

		public string FileName
		{
			get {return _strFileName;}
			set {_strFileName = value;}
		}

		public bool WriteItemValue(string SectionName,string KeyName,String ItemValue)
		{
			int Result = WritePrivateProfileString(SectionName,KeyName,ItemValue,FileName);
			if (Result==0)
				return true;
			else
				return false;
		}

		public bool DeleteKey(string SectionName,string KeyName)
		{
			// A null value asks the profile function to delete KeyName from the section.
			int Result = WritePrivateProfileString(SectionName,KeyName,null,FileName);
			if (Result==0)
				return true;
			else
				return false;
		}

		public bool DeleteSection(string SectionName)
		{
			// A null key and a null value ask the profile function to remove the whole section
			// with all its keys.
			int Result = WritePrivateProfileString(SectionName,null,null,FileName);
			if (Result==0)
				return true;
			else
				return false;
		}


		private string GetItemValue(string SectionName,string KeyName,string DefaultValue)
		{
			int Result = 0;
			int Bufsize = 0;

			// A key is required; an empty one returns an empty string without reading the file.
			if (KeyName.Length==0) // [SectionName] format
				return "";

			Bufsize =2048;
			StringBuilder sb = new StringBuilder(Bufsize);
			// The return value is the count of characters copied, so Substring drops anything past
			// it in the 2048-character buffer. A missing key gives DefaultValue, and a key with an
			// empty value gives an empty string.
			Result = GetPrivateProfileString(SectionName,KeyName,DefaultValue,sb,Bufsize,FileName);

			if (Result >0)
				return sb.ToString().Substring(0,Result);
			else
				return "";

		}
		#endregion

		#region Load section and item values
		public string TranslateString(string strInput)
		{
			int Result = 0;
			int Bufsize = 0;

			// An empty input returns an empty string at once, with no file read.
			if (strInput.Length==0) // [SectionName] format
				return "";

			Bufsize =2048;
			StringBuilder sb = new StringBuilder(Bufsize);
			// The text itself is both the key and the default, so untranslated text comes back
			// unchanged. For example, with Cancel=Annuler under [Default], Cancel gives Annuler
			// and Help gives Help. A key present with an empty value returns 0 and so gives an
			// empty string.
			Result = GetPrivateProfileString(cDefault,strInput,strInput,sb,Bufsize,FileName);
			if (Result >0)
				return sb.ToString();
			else
				return "";
		}
		#endregion


		#region New functions for translating .NET

		public Translate(XmlDocument objXmlDoc)
		{
			intTest = 1;
			_objXmlDoc=objXmlDoc;
			// The Message form is looked up once here; _objFormNode stays null until SetForm is
			// called.
			_objMessageNode = _objXmlDoc.SelectSingleNode(_strMessageXPathExpression);
		}

		/// <summary>
		/// Quotes a value as an XPath string literal.
		/// </summary>
		/// <param name="strValue"></param>
		/// <returns></returns>
		public static string ToXPathLiteral(string strValue)
		{
			// XPath 1.0 has no escape inside a literal, so the quote style is chosen per value.
			// O'Brien is wrapped in double quotes, and a value holding both kinds of quote, such
			// as a'b"c, becomes concat('a',"'",'b"c').
			if (strValue == null)
				return "''";
			if (strValue.IndexOf('\'') < 0)
				return "'" + strValue + "'";
			if (strValue.IndexOf('"') < 0)
				return "\"" + strValue + "\"";
			return "concat('" + strValue.Replace("'", "',\"'\",'") + "')";
		}

		/// <summary>
		/// Sets the translate string so we can lookup this Form using the passed in string.
		/// </summary>
		/// <param name="strFormName"></param>
		public void SetForm(string strFormName)
		{
			string strXPath = _strFormXPathExpression + ToXPathLiteral(strFormName) + "]";
			// An unknown name sets the node to null, after which NetTranslateString returns its
			// input unchanged.
			_objFormNode = _objXmlDoc.SelectSingleNode(strXPath);
		}

		/// <summary>
		/// Accepts a string and returns a translated string.
		/// </summary>
		/// <param name="strText"></param>
		/// <returns></returns>
		public string NetTranslateString(string strText)
		{
			if (_objFormNode == null)
				return strText;

			XmlNode objChildNode;
			string strXPath = _strElementXPathExpression + "=" + ToXPathLiteral(strText) + "]";
			objChildNode = _objFormNode.SelectSingleNode(strXPath);
			// The matching UIElement's InnerText is the translation; with no form selected or no
			// matching caption, the input is returned.
			return objChildNode == null ? strText : objChildNode.InnerText;
		}

		/// <summary>
		/// Same lookup as NetTranslateString, but under the Message form found in the constructor.
		/// </summary>
		private string NetTranslateMessage(string strText)
		{
			if (_objMessageNode == null)
				return strText;

			XmlNode objChildNode;
			string strXPath = _strElementXPathExpression + "=" + ToXPathLiteral(strText) + "]";
			objChildNode = _objMessageNode.SelectSingleNode(strXPath);
			
			return objChildNode == null ? strText : objChildNode.InnerText;
		}

		/// <summary>
		/// this is a shortcut for translating all controls on a given Form
		/// </summary>
		/// <param name="objfrm"></param>
		public void TranslateForm(System.Windows.Forms.Form objfrm)
		{
			// Translates the form's child controls; the form's own Text is not translated.
			TranslateControls(objfrm.Controls);
		}

		public void TranslateControls(System.Windows.Forms.Control.ControlCollection objControlCollection)
		{
			foreach(System.Windows.Forms.Control objControl in objControlCollection)
			{
				System.Type objType = objControl.GetType();

				// Types are matched exactly with GetType(), so a class derived from any of these
				// types is skipped, along with the controls inside it. Each branch ends with
				// continue, so only one branch handles a control.
				if(objType == typeof(System.Windows.Forms.Button)
					||objType == typeof(System.Windows.Forms.RadioButton)
					||objType == typeof(System.Windows.Forms.Label)
					||objType == typeof(System.Windows.Forms.CheckBox)
					||objType == typeof(System.Windows.Forms.TextBox)
					||objType == typeof(System.Windows.Forms.ComboBox)
					||objType == typeof(System.Windows.Forms.DateTimePicker)
					||objType == typeof(Infragistics.Win.Misc.UltraLabel)
					||objType == typeof(Infragistics.Win.Misc.UltraButton)
					||objType == typeof(Infragistics.Win.Misc.UltraGroupBox)
					||objType == typeof(Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					)
				{
					// Text is the caption for buttons and labels but the content for TextBox,
					// ComboBox and DateTimePicker, and all of them are passed through
					// TranslateString alike.
					objControl.Text = TranslateString(objControl.Text);
					// Group boxes are the only type in this list whose child controls are visited.
					if(objType == typeof(Infragistics.Win.Misc.UltraGroupBox))
					{
						Infragistics.Win.Misc.UltraGroupBox objTypeCast = new Infragistics.Win.Misc.UltraGroupBox();

						objTypeCast = (UltraGroupBox)objControl;
						TranslateControls(objTypeCast.Controls);
					}
					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
				{
					Infragistics.Win.UltraWinEditors.UltraComboEditor objTypeCast = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
					objTypeCast = (UltraComboEditor)objControl;

					using (Infragistics.Win.ValueListItemEnumerator enumerator = objTypeCast.Items.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ValueListItem item = enumerator.Current;
							// Only each item's display text is translated; item values are not
							// touched.
							item.DisplayText = TranslateString(item.DisplayText);
						}
					}

					continue;

				}

				if(objType == typeof(System.Windows.Forms.TabControl))
				{
					System.Windows.Forms.TabControl objTypeCast;
					objTypeCast = (System.Windows.Forms.TabControl)objControl;

					foreach(System.Windows.Forms.TabPage objTab in objTypeCast.TabPages)
					{
						objTab.Text = TranslateString(objTab.Text);
						TranslateControls(objTab.Controls);
					}
					continue;
				}

				if(objType == typeof(System.Windows.Forms.Panel))
				{
					System.Windows.Forms.Panel objTypeCast;
					objTypeCast = (System.Windows.Forms.Panel)objControl;

					TranslateControls(objTypeCast.Controls);
					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinEditors.UltraOptionSet))
				{

					Infragistics.Win.UltraWinEditors.UltraOptionSet objTypeCast;
					objTypeCast = (Infragistics.Win.UltraWinEditors.UltraOptionSet)objControl;

					Infragistics.Win.ValueList objValueListCollection;
					objValueListCollection = objTypeCast.ValueList;

					using (Infragistics.Win.ValueListItemEnumerator enumerator = objValueListCollection.ValueListItems.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ValueListItem item = enumerator.Current;

							// The current text is captured before ResetDisplayText and written
							// back translated, so the reset cannot lose it.
							string itemDisplayText = item.DisplayText;
							item.ResetDisplayText();
							item.DisplayText = TranslateString(itemDisplayText);
						}
					}



					continue;
				}
				if(objType == typeof(Infragistics.Win.UltraWinGrid.UltraGrid))
				{
					Infragistics.Win.UltraWinGrid.UltraGrid objTypeCast;
					objTypeCast = (Infragistics.Win.UltraWinGrid.UltraGrid)objControl;

					TranslateInfragisticsHeirarchicalFlexGrid(objTypeCast);
					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar))
				{
					Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar objTypeCast;
					objTypeCast = (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar)objControl;
					foreach(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup objGroup in objTypeCast.Groups)
					{
						objGroup.Text = TranslateString(objGroup.Text);
						foreach(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem objItem in objGroup.Items)
						{
							objItem.Text = TranslateString(objItem.Text);
						}
					}
					// The child controls include the group containers, which the
					// UltraExplorerBarContainerControl branch below handles.
					TranslateControls(objTypeCast.Controls);
					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl))
				{
					Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl objTypeCast;
					objTypeCast = (Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl)objControl;
					TranslateControls(objTypeCast.Controls);
					continue;
				}


				if(objType == typeof(Infragistics.Win.UltraWinTree.UltraTree))
				{
					Infragistics.Win.UltraWinTree.UltraTree objTypeCast;
					objTypeCast = (Infragistics.Win.UltraWinTree.UltraTree)objControl;
					TranslateTreeNodes(objTypeCast.Nodes);
					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea))
				{
					UltraToolbarsDockArea objTypeCast;
					UltraToolbarsManager objToolManager;
					objTypeCast = (UltraToolbarsDockArea)objControl;

					// Captions come from the manager's whole Tools collection, not only the tools
					// in this dock area, and each dock area of the same manager repeats the walk.
					objToolManager = objTypeCast.ToolbarsManager;

					using (ToolEnumerator enumerator = objToolManager.Tools.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							ToolBase item = enumerator.Current;

							item.SharedProps.Caption = TranslateString(item.SharedProps.Caption);
						}
					}

					continue;
				}

				if(objType == typeof(Infragistics.Win.UltraWinTabControl.UltraTabControl))
				{
					UltraTabControl objTypeCast;
					objTypeCast = (UltraTabControl)objControl;
					
					using (UltraTabsCollection.TabEnumerator enumerator = objTypeCast.Tabs.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							UltraTab item = enumerator.Current;
							item.Text = TranslateString(item.Text);

							// Each tab's page controls are visited as well as the tab's caption.
							TranslateControls(item.TabPage.Controls);
						}
					}
					continue;
				}

				// Unlike the types in the first list, a GroupBox keeps its own Text and only its
				// children are visited; any type that no branch matches is left untouched.
				if(objType == typeof(GroupBox))
				{
					var groupBox = (GroupBox) objControl;
					TranslateControls(groupBox.Controls);
				}
			}
		}
	
	
		/// <summary>
		/// This method handles the translation of all Column headers for Infragistics
		/// Heirarchical flex grids
		/// </summary>
		/// <param name="objUltraGrid"></param>
		public void TranslateInfragisticsHeirarchicalFlexGrid(Infragistics.Win.UltraWinGrid.UltraGrid objUltraGrid )
		{
			// Only the column header captions of each band are translated; cell values are left as
			// they are.
			using (BandEnumerator enumerator = objUltraGrid.DisplayLayout.Bands.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Infragistics.Win.UltraWinGrid.UltraGridBand objGridBand = enumerator.Current;

					using (ColumnEnumerator enumerator2 = objGridBand.Columns.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							UltraGridColumn item = enumerator2.Current;
							item.Header.Caption = TranslateString(item.Header.Caption);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Translates the headers of the given Data table.
		/// </summary>
		/// <param name="objDataTable"></param>
		public void TranslateDataSet(DataTable objDataTable)
		{
			foreach(DataColumn objColumnItem in objDataTable.Columns)
			{
				// Renaming changes the column names, so later lookups by an original name no
				// longer find the column, and two names that translate to the same text make
				// DataTable throw a DuplicateNameException.
				objColumnItem.ColumnName = TranslateString(objColumnItem.ColumnName);
			}
		}

		public void TranslateDataSetCells(DataTable objDataTable)
		{
			foreach(DataRow objRow in objDataTable.Rows)
			{
				for (int i=0; i < objDataTable.Columns.Count; i++)
				{
					// Every cell is turned into text first and stored back; a DBNull cell is left
					// as it is.
					if (objRow[i] == DBNull.Value)
						continue;
					// Storing the text back into a non-string column relies on DataTable
					// converting it to the column's type, which throws when the conversion is not
					// possible.
					objRow[i] = TranslateString(objRow[i].ToString());
				}
			}
		}


		void TranslateTreeNodes(Infragistics.Win.UltraWinTree.TreeNodesCollection objNodes)
		{
			using (NodeEnumerator enumerator = objNodes.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Infragistics.Win.UltraWinTree.UltraTreeNode objNode = enumerator.Current;
					// Depth first: each node is translated before its children, through every
					// nested level.
					objNode.Text = TranslateString(objNode.Text);
					if (objNode.HasNodes)
					{
						TranslateTreeNodes(objNode.Nodes);
					}	
				}
			}
		}


	#endregion

	}
}
