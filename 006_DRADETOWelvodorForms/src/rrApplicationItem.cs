/*
 * Holds one application menu entry as public fields: its key, item type, title, the keys of its
 * parent and sibling, and an optional image.
 */
using System;
using System.Drawing;

namespace DRADETO.Welvodor.Forms
{
  public class rrApplicationItem
  {
    public string Key;
    public dradeToItemType Type;
    public string Title;
    public string Parent;
    public string Sibling;
    public Image Image;

    /// <summary>
    /// Image stays null, and parent and sibling default to null when they are left out.
    /// </summary>
    public rrApplicationItem(string key, dradeToItemType type, string title, string parent = null, string sibling = null)
    {
      Key = key;
      Type = type;
      Title = title;
      Parent = parent;
      Sibling = sibling;
      Image = null;
    }

    public rrApplicationItem(string key, dradeToItemType type, string title, string parent, string sibling, Image image)
    {
      Key = key;
      Type = type;
      Title = title;
      Parent = parent;
      Sibling = sibling;
      Image = image;
    }
  }
}
