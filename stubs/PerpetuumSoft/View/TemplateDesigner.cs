// Stand-in for PerpetuumSoft Report Sharp-Shooter: the designer is not rebuilt; this edits the template's XML
// (see Engine/TemplateRenderer.cs for the format) as plain text.
using System.Drawing;
using System.Windows.Forms;

namespace PerpetuumSoft.Reporting.View
{
    internal class TemplateDesigner : Form
    {
        private readonly TextBox _text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };

        public TemplateDesigner(string template)
        {
            Text = "Report Designer";
            Width = 800;
            Height = 600;
            _text.Text = template;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_text);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public string Template => _text.Text;
    }
}
