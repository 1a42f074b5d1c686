// Stand-in for PerpetuumSoft Report Sharp-Shooter: the template engine (a renderer is not rebuilt). A template
// (.rst) is XML in this stand-in's own plain format:
//   <Report Name="..." PageWidth="280" PageHeight="0">            PageHeight 0: one page that grows
//     <Band Height="20" DataSource="Table">                      DataSource: the band repeats once per row
//       <Text Left="0" Top="0" Width="280" Height="14" Align="MiddleCenter" FontSize="8" Bold="true"
//             Tag="" If="Table.Gratuity" IfNot="...">Tip: {Table.Gratuity:0.00}</Text>
//       <Picture ... File="path"/>  <Shape .../>  <BarCode ... Type="Code128">{Table.GUID}</BarCode>
//     </Band>
//     <Page Width=".." Height="..">controls at fixed places</Page>   (what a saved document holds)
//   </Report>
// {Source.Field} reads a data source given to ReportManager.DataSources: a DataTable (its current band row,
// else its first row), a DataSet ({Source.Table.Field}, empty where the set lacks the table; {Source.Table.Child.Field}
// reads a row's child row), a DataView, a list or an object's property; ":fmt"
// formats the value; "{{" is a plain "{". If="Path" / IfNot="Path" show a control only when the value is (not)
// set (not empty, 0 or false); If="Path=text" compares the value with a text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;

namespace PerpetuumSoft.Reporting.Engine
{
    internal class TemplateRenderer
    {
        private static readonly Regex Field = new Regex(@"\{\{|\{([^{}:]+)(?::([^{}]*))?\}");
        private readonly ObjectPointerCollection _sources;
        private readonly List<KeyValuePair<string, object>> _bands = new List<KeyValuePair<string, object>>();

        private TemplateRenderer(ObjectPointerCollection sources)
        {
            _sources = sources ?? new ObjectPointerCollection(new string[0], new object[0]);
        }

        public static Document Render(string template, ObjectPointerCollection sources)
        {
            return new TemplateRenderer(sources).Render(XDocument.Parse(template).Root);
        }

        private Document Render(XElement root)
        {
            var doc = new Document { Name = (string)root.Attribute("Name") ?? "" };
            int width = Int(root, "PageWidth", 280), height = Int(root, "PageHeight", 0);
            Page flow = null;
            int y = 0;
            foreach (XElement el in root.Elements())
            {
                if (el.Name == "Page")
                {
                    var page = new Page { Size = new Size(Int(el, "Width", width), Int(el, "Height", height)) };
                    foreach (XElement c in el.Elements()) page.Controls.Add(Control(c, 0));
                    doc.Pages.Add(page);
                    flow = null;
                    continue;
                }
                string source = (string)el.Attribute("DataSource");
                int bandHeight = Int(el, "Height", 0);
                foreach (object row in source == null ? new object[] { null } : Rows(source))
                {
                    if (flow == null || (height > 0 && y > 0 && y + bandHeight > height))
                    {
                        flow = new Page { Size = new Size(width, height) };
                        doc.Pages.Add(flow);
                        y = 0;
                    }
                    if (source != null) _bands.Add(new KeyValuePair<string, object>(source, row));
                    foreach (XElement c in el.Elements()) flow.Controls.Add(Control(c, y));
                    if (source != null) _bands.RemoveAt(_bands.Count - 1);
                    y += bandHeight;
                    if (height == 0) flow.Size = new Size(width, y);
                }
            }
            return doc;
        }

        private ReportControl Control(XElement el, int top)
        {
            ReportControl c;
            switch (el.Name.LocalName)
            {
                case "Text":
                    var font = new Framework.Drawing.FontDescriptor { Bold = (bool?)el.Attribute("Bold") ?? false };
                    font.Size = (float?)el.Attribute("FontSize") ?? font.Size;
                    c = new TextBox { Text = Fill(el.Value), Font = font,
                        TextAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), (string)el.Attribute("Align") ?? "TopLeft") };
                    break;
                case "Picture": c = new Picture { File = Fill((string)el.Attribute("File") ?? "") }; break;
                case "Shape": c = new Shape(); break;
                case "BarCode": c = new BarCode { Code = Fill(el.Value), BarCodeType = (string)el.Attribute("Type") ?? "Code128" }; break;
                default: throw new FormatException("Unknown report control <" + el.Name + ">.");
            }
            c.Name = (string)el.Attribute("Name") ?? "";
            c.Tag = Fill((string)el.Attribute("Tag") ?? "");
            c.Location = new Point(Int(el, "Left", 0), top + Int(el, "Top", 0));
            c.Size = new Size(Int(el, "Width", 0), Int(el, "Height", 0));
            c.Visible = ((bool?)el.Attribute("Visible") ?? true)
                && (el.Attribute("If") == null || Test((string)el.Attribute("If")))
                && (el.Attribute("IfNot") == null || !Test((string)el.Attribute("IfNot")));
            return c;
        }

        private string Fill(string text)
        {
            return Field.Replace(text, m =>
            {
                if (m.Value == "{{") return "{";
                object v = Value(m.Groups[1].Value.Trim());
                if (v == null || v is DBNull) return "";
                return m.Groups[2].Success && v is IFormattable f ? f.ToString(m.Groups[2].Value, CultureInfo.CurrentCulture) : Convert.ToString(v, CultureInfo.CurrentCulture);
            });
        }

        /// <summary>The value at a path: the innermost band whose source starts the path gives the row.</summary>
        private object Value(string path)
        {
            for (int i = _bands.Count - 1; i >= 0; i--)
                if (path.StartsWith(_bands[i].Key + ".", StringComparison.OrdinalIgnoreCase))
                    return Member(_bands[i].Value, path.Substring(_bands[i].Key.Length + 1).Split('.'), 0);
            return Member(Source(path.Split('.')[0]), path.Split('.'), 1);
        }

        private IEnumerable Rows(string path)
        {
            object o = Member(Source(path.Split('.')[0]), path.Split('.'), 1);
            if (o is DataSet ds) o = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (o is DataTable t) return t.Rows;
            if (o is DataView v) return v;
            if (o is IEnumerable e && !(o is string)) return e;
            return o == null ? new object[0] : new[] { o };
        }

        private object Source(string name)
        {
            object o;
            if (!_sources.TryGet(name, out o)) throw new KeyNotFoundException("The report has no data source \"" + name + "\".");
            return o;
        }

        private static object Member(object o, string[] names, int i)
        {
            for (; i < names.Length && o != null; i++)
            {
                string n = names[i];
                if (o is DataSet ds)
                {
                    o = ds.Tables.Contains(n) ? ds.Tables[n] : null;   // a table the data set lacks has no rows
                    continue;
                }
                if (o is DataTable t) o = t.Rows.Count > 0 ? t.Rows[0] : null;
                else if (o is DataView v) o = v.Count > 0 ? v[0] : null;
                else if (o is IEnumerable e && !(o is string) && !(o is IDictionary)) o = e.Cast<object>().FirstOrDefault();
                if (o == null) break;
                if (o is DataRow r)
                {
                    DataRelation rel = r.Table.ChildRelations.Cast<DataRelation>().FirstOrDefault(x => x.RelationName == n || x.ChildTable.TableName == n);
                    if (rel != null) { o = r.GetChildRows(rel).FirstOrDefault(); continue; }   // a field of the row's child table
                    if (!r.Table.Columns.Contains(n)) throw new KeyNotFoundException("No column \"" + n + "\".");
                    o = r[n];
                }
                else if (o is DataRowView rv) o = rv[n];
                else if (o is IDictionary d) o = d[n];
                else
                {
                    var p = o.GetType().GetProperty(n);
                    if (p == null) throw new KeyNotFoundException("No field \"" + n + "\".");
                    o = p.GetValue(o, null);
                }
            }
            return o;
        }

        /// <summary>"Path": the value is set; "Path=text": the value reads as that text.</summary>
        private bool Test(string condition)
        {
            int eq = condition.IndexOf('=');
            if (eq < 0) return Truthy(Value(condition.Trim()));
            return string.Equals(Convert.ToString(Value(condition.Substring(0, eq).Trim()), CultureInfo.CurrentCulture), condition.Substring(eq + 1).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static bool Truthy(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            if (v is string s) return s.Length > 0;
            try { return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0; } catch (Exception) { return true; }
        }

        private static int Int(XElement el, string name, int def)
        {
            string s = (string)el.Attribute(name);
            return string.IsNullOrEmpty(s) ? def : (int)decimal.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
