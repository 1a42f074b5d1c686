/*
 * Plain data for a main menu entry. The constructor fills only key, title, tooltip and enabled,
 * and the other fields stay at their defaults until set.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DRADETO.Welvodor.Forms
{
  public class rrMainMenuItem
  {
    public string Key;
    public string Title;
    public string ToolTip;
    public Shortcut Shortcut;
    public bool NewGroup;
    public bool Enabled;
    public Image Image;

    public rrMainMenuParent Parent;
    public rrMainMenuItem[] SubItems;

    public rrMainMenuItem(string key, string title, string tooltip, bool enabled)
    {
      Key = key;
      Title = title;
      ToolTip = tooltip;
      Enabled = enabled;
    }
  }
}
