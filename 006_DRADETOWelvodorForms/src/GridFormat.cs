/*
 * Gives Infragistics grids and dropdowns one shared look, so lists across the program appear
 * alike. InitGrid and InitDropDown each wrap their property assignments in BeginInit/EndInit and
 * give every appearance slot its own new Appearance object. CreateDropDown builds a new dropdown,
 * runs it through InitDropDown, then sets its value and display members. LayoutLookup works on a
 * layout that already has columns, hiding every first-band column except Code and Name and placing
 * those two in that order. The class keeps no state apart from the public color field.
 */
namespace DRADETO.Welvodor.Forms
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;

  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;

  using DRADETO.Welvodor.Common;

  public static class GridFormat
  {
    /// <summary>
    /// A static field rather than a const, so its value can be reassigned at run time and every
    /// later reader sees the new color.
    /// </summary>
    public static Color DISABLED_COLOR = Color.Lavender;
    
    /// <summary>
    /// Applies default format options to the dropdown.
    /// </summary>
    public static void InitDropDown( UltraDropDown d )
    {
      // A null dropdown is rejected before BeginInit is called.
      if ( d == null )
      {
        throw new ArgumentException( "dropdown" );
      }

      // BeginInit and EndInit bracket the batch of layout changes, so the control can defer
      // applying them until EndInit.
      d.BeginInit();

      // Each slot gets a new Appearance instead of one shared object being changed again;
      // Appearance is a reference type, so reusing it would alter slots assigned earlier.
      Appearance a = new Appearance();

      a.BackColor            = SystemColors.Window;
      a.BorderColor          = SystemColors.InactiveCaption;
      d.DisplayLayout.Appearance         = a;
      a                      = new Appearance();
      a.BackColor            = SystemColors.Window;
      a.ForeColor            = SystemColors.ControlText;
      // The active cell keeps window colors while the active row gets highlight colors, so the
      // whole selected row reads as highlighted rather than one cell standing out.
      d.DisplayLayout.Override.ActiveCellAppearance  = a;
      a                      = new Appearance();
      a.BackColor            = SystemColors.Highlight;
      a.ForeColor            = SystemColors.HighlightText;
      d.DisplayLayout.Override.ActiveRowAppearance  = a;
      a                      = new Appearance();
      a.BorderColor          = Color.Silver;
      a.TextTrimming         = Infragistics.Win.TextTrimming.EllipsisCharacter;
      d.DisplayLayout.Override.CellAppearance   = a;
      a                      = new Appearance();
      a.BackColor            = SystemColors.Window;
      a.BorderColor          = Color.Silver;
      d.DisplayLayout.Override.RowAppearance    = a;
      d.DisplayLayout.BorderStyle      = Infragistics.Win.UIElementBorderStyle.Solid;
      d.DisplayLayout.CaptionVisible   = Infragistics.Win.DefaultableBoolean.False;
      // One column and one row scroll region, so the list cannot be split into separately scrolled
      // panes.
      d.DisplayLayout.MaxColScrollRegions  = 1;
      d.DisplayLayout.MaxRowScrollRegions  = 1;
      d.DisplayLayout.Override.CellPadding     = 0;
      d.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      d.DisplayLayout.Override.BorderStyleRow  = Infragistics.Win.UIElementBorderStyle.Dotted;
      d.DisplayLayout.Override.RowSelectors    = Infragistics.Win.DefaultableBoolean.False;
      // Clicking a header sorts by that single column, replacing any earlier sort.
      d.DisplayLayout.Override.HeaderClickAction   = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      d.DisplayLayout.Override.HeaderStyle         = HeaderStyle.WindowsXPCommand;
      d.DisplayLayout.Override.WrapHeaderText      = Infragistics.Win.DefaultableBoolean.True;

      d.EndInit();
    }

    /// <summary>
    /// Applies the common grid look; the edit flag decides only whether the active cell and row
    /// appearances are overridden.
    /// </summary>
    public static void InitGrid( UltraGrid g, bool edit )
    {
      if ( g == null )
      {
        throw new ArgumentException( "grid" );
      }

      g.BeginInit();

      Appearance a = new Appearance();

      a.BackColor            = System.Drawing.SystemColors.Window;
      a.BorderColor          = System.Drawing.SystemColors.InactiveCaption;
      g.DisplayLayout.Appearance       = a;
      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.ActiveBorder;
      a.BackColor2           = System.Drawing.SystemColors.ControlDark;
      a.BackGradientStyle    = Infragistics.Win.GradientStyle.Vertical;
      a.BorderColor          = System.Drawing.SystemColors.Window;
      g.DisplayLayout.GroupByBox.Appearance      = a;
      a                      = new Appearance();
      a.ForeColor            = System.Drawing.SystemColors.GrayText;
      g.DisplayLayout.GroupByBox.BandLabelAppearance  = a;
      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.ControlLightLight;
      a.BackColor2           = System.Drawing.SystemColors.Control;
      a.BackGradientStyle    = Infragistics.Win.GradientStyle.Horizontal;
      a.ForeColor            = System.Drawing.SystemColors.GrayText;
      g.DisplayLayout.GroupByBox.PromptAppearance       = a;

      // For a read-only grid the active cell and row get the same window and highlight colors as
      // dropdowns. When edit is true those two appearances are not assigned here and keep whatever
      // the grid already had.
      if ( ! edit )
      {
        a                    = new Appearance();
        a.BackColor          = SystemColors.Window;
        a.ForeColor          = SystemColors.ControlText;
        g.DisplayLayout.Override.ActiveCellAppearance    = a;
        a                    = new Appearance();
        a.BackColor          = SystemColors.Highlight;
        a.ForeColor          = SystemColors.HighlightText;
        g.DisplayLayout.Override.ActiveRowAppearance     = a;
      }

      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.Window;
      g.DisplayLayout.Override.CardAreaAppearance       = a;
      a                      = new Appearance();
      a.BorderColor          = System.Drawing.Color.Silver;
      a.TextTrimming         = Infragistics.Win.TextTrimming.EllipsisCharacter;
      g.DisplayLayout.Override.CellAppearance           = a;
      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.Control;
      a.BackColor2           = System.Drawing.SystemColors.ControlDark;
      a.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      a.BackGradientStyle    = Infragistics.Win.GradientStyle.Horizontal;
      a.BorderColor          = System.Drawing.SystemColors.Window;
      g.DisplayLayout.Override.GroupByRowAppearance     = a;
      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.Window;
      a.BorderColor          = System.Drawing.Color.Silver;
      g.DisplayLayout.Override.RowAppearance            = a;
      a                      = new Appearance();
      a.BackColor            = System.Drawing.SystemColors.ControlLight;
      // The template add row gets a ControlLight background so it stands apart from the
      // Window-colored data rows.
      g.DisplayLayout.Override.TemplateAddRowAppearance = a;
      g.DisplayLayout.BorderStyle      = Infragistics.Win.UIElementBorderStyle.Solid;
      g.DisplayLayout.CaptionVisible   = Infragistics.Win.DefaultableBoolean.False;
      g.DisplayLayout.GroupByBox.BorderStyle     = Infragistics.Win.UIElementBorderStyle.Solid;
      g.DisplayLayout.MaxColScrollRegions  = 1;
      g.DisplayLayout.MaxRowScrollRegions  = 1;
      g.DisplayLayout.Override.BorderStyleCell   = Infragistics.Win.UIElementBorderStyle.Dotted;
      g.DisplayLayout.Override.BorderStyleRow    = Infragistics.Win.UIElementBorderStyle.Dotted;
      g.DisplayLayout.Override.CellPadding       = 0;
      g.DisplayLayout.Override.HeaderStyle       = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      g.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
      // ScrollStyle Immediate redraws rows while the scroll thumb is dragged, not only when it is
      // released.
      g.DisplayLayout.ScrollBounds           = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      g.DisplayLayout.ScrollStyle            = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      // OutlookGroupBy shows the group-by box, where headers can be dragged to group rows; the
      // GroupByBox and GroupByRow appearances above only show in this view style.
      g.DisplayLayout.ViewStyleBand          = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      // Copying selected cells also copies their column headers.
      g.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.CopyWithHeaders;
      g.DisplayLayout.Override.WrapHeaderText           = Infragistics.Win.DefaultableBoolean.True;

      g.EndInit();

      // Assigned after EndInit, outside the init batch; it replaces any draw filter set earlier on
      // this grid.
      g.DrawFilter = new NoFocusRectDrawFilter();

    }

    /// <summary>
    /// Adjusts the layout of a lookup so that only the Code and Name columns show.
    /// </summary>
    /// <param name="layout">The grid's layout.</param>
    public static void LayoutLookup( UltraGridLayout layout )
    {
      // Any exception, including one from a null layout or a layout with no bands, goes to
      // Dialog.HandleError with a null owner instead of reaching the caller.
      try
      {
        // this sorted list will ensure that only the Code/Name column show and in the order of
        // Code then Name
        SortedList<int, UltraGridColumn> list = new SortedList<int, UltraGridColumn>();

        // Only the first band is examined; columns of child bands are left unchanged.
        foreach ( UltraGridColumn ugc in layout.Bands[0].Columns )
        {
          switch ( ugc.Key )
          {
            // The switch compares keys exactly and case-sensitively, so a column keyed "code" is
            // hidden.
            case "Code":
              // Captions come from rhSysLookup.Field rather than the key, and widths are fixed at
              // 100 for Code and 200 for Name. Key 0 sorts Code ahead of Name.
              ugc.Header.Caption = rhSysLookup.Field.Code; ugc.Width = 100; list.Add( 0, ugc );
              break;
            case "Name":
              ugc.Header.Caption = rhSysLookup.Field.Name; ugc.Width = 200; list.Add( 1, ugc );
              break;
            default:
              ugc.Hidden = true;
              break;
          }
        }

        // Positions follow list indexes, not the keys. With both columns, Code gets 0 and Name
        // gets 1; with only Name, the list holds one entry and Name gets 0.
        for ( int i = 0; i < list.Count; i++ )
        {
          list.Values[i].Header.VisiblePosition = i;
        }
      }
      catch ( Exception ex )
      {
        Dialog.HandleError( null, ex );
      }
    }

    /// <summary>
    /// Creates a custom dropdown control programmatically. This allows cherry picking the
    /// columns and in which order since we don't use the column chooser.
    /// </summary>
    /// <param name="value">The value member of the dropdown.</param>
    /// <param name="display">The display member of the dropdown.</param>
    public static UltraDropDown CreateDropDown( string value, string display )
    {
      // The new control has no data source; the caller binds one later.
      UltraDropDown d = new UltraDropDown();

      InitDropDown( d );

      // The value member names the field stored in the cell that uses the dropdown; the display
      // member names the field shown to the user.
      d.ValueMember = value;
      d.DisplayMember = display;
      return d;
    }
    
  }



}
