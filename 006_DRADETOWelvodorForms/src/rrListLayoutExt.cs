/*
 * Links the stored layout classes to a live Infragistics UltraGrid layout. rrListLayoutExt holds
 * one column list per band sorted by position, built either from a stored rrListLayout or by
 * capturing a grid; Apply writes it onto a grid and GetData turns it back into a rrListLayout for
 * saving. rrGridColumnExt wraps a stored column and exposes its int flags as bools.
 * rrGridColumnTag, kept in a grid column's Tag, separates the user's visibility choice from
 * whether code currently allows the column, so a column can be hidden for a while without losing
 * the user's setting.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;

namespace DRADETO.Welvodor.Forms
{
    public class rrGridColumnExt : IComparable
    {
        private rrGridColumn _col;
        private string _caption;

        public rrGridColumnExt(rrGridColumn column)
        {
            // Rejects a null column with ArgumentException, not ArgumentNullException.
            if (column == null) throw new ArgumentException("column");
            _col = column;
        }

        public rrGridColumnExt(string name, string caption)
        {
            if (String.IsNullOrEmpty(name)) throw new ArgumentException("column");
            // The new column starts with every number at zero, so it is invisible at position 0
            // until the caller sets its properties.
            _col = new rrGridColumn(name);
            _caption = caption;
        }

        public rrGridColumn Column
        {
            get { return _col; }
        }

        public string Name
        {
            get { return _col.Name; }
        }

        public string Caption
        {
            get { return _caption; }
        }

        public bool Visible
        {
            // Only a stored 1 counts as true; any other value reads as false.
            get { return _col.V == 1; }
            set { _col.V = value ? 1 : 0; }
        }

        public bool AutoFit
        {
            get { return _col.A == 1; }
            set { _col.A = value ? 1 : 0; }
        }

        public bool Fixed
        {
            get { return _col.F == 1; }
            set { _col.F = value ? 1 : 0; }
        }

        public int Position
        {
            get { return _col.P; }
            set { _col.P = value; }
        }

        public int Width
        {
            get { return _col.W; }
            set { _col.W = value; }
        }

        /// <summary>
        /// Orders by Position; a null or non-rrGridColumnExt argument compares as smaller.
        /// List.Sort is not stable, so columns with equal positions may come out in any order.
        /// </summary>
        public int CompareTo(object obj)
        {
            var col = obj as rrGridColumnExt;
            if (col == null) return 1;
            return Position.CompareTo(col.Position);
        }
    }

    public class rrGridColumnTag
    {
        private object _tag;

        private bool _inited;
        /// <summary>
        /// Read by the capture constructor: a column whose tag is neither enabled nor active is
        /// left out unless saving.
        /// </summary>
        private bool _enabled;
        private bool _active;

        private bool _visible;
        private bool _autoFit;
        private bool _fixed;
        private int _width;

        public rrGridColumnTag(bool active, bool enabled)
        {
            _active = active;
            _enabled = enabled;
        }

        public bool Initialized
        {
            get { return _inited; }
        }

        public bool Active
        {
            get { return _active; }
        }

        public bool Enabled
        {
            get { return _enabled; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public bool Visible
        {
            get { return _visible; }
        }

        public bool AutoFit
        {
            get { return _autoFit; }
        }

        public bool Fixed
        {
            get { return _fixed; }
        }

        public int Width
        {
            get { return _width; }
        }

        /// <summary>
        /// Marks the tag initialized so a later capture takes visibility from this snapshot instead
        /// of the column's Hidden state.
        /// </summary>
        public void Copy(rrGridColumnExt col)
        {
            _inited = true;
            _visible = col.Visible;
            _autoFit = col.AutoFit;
            _fixed = col.Fixed;
            _width = col.Width;
        }

        public static void Activate(UltraGridBand band, string col, bool value)
        {
            if (band == null) throw new ArgumentNullException("band");

            if (!band.Columns.Exists(col)) return;
            var column = band.Columns[col];
            var tag = column.Tag as rrGridColumnTag;
            if (tag == null) return;
            // On first use the current Hidden state is stored as the user's visibility before the
            // active flag starts hiding the column; otherwise a column hidden for being inactive
            // would later be captured as hidden by the user.
            if (!tag._inited)
            {
                tag._inited = true;
                tag._visible = !column.Hidden;
            }
            tag._active = value;
            // Example: visible and inactive gives Hidden true; activating again with visible still
            // true shows it, while a user-hidden column stays hidden.
            column.Hidden = !tag._visible || !tag._active;
        }
    }

    public class rrListLayoutExt
    {
        private List<rrGridColumnExt>[] _bands;

        public rrListLayoutExt(rrListLayout l)
        {
            if (l == null) throw new ArgumentNullException("layout");
            _bands = new List<rrGridColumnExt>[l.Bands.Count];
            for (int i = 0; i < l.Bands.Count; i++)
            {
                _bands[i] = new List<rrGridColumnExt>();
                foreach (var col in l.Bands[i].Columns)
                {
                    _bands[i].Add(new rrGridColumnExt(col));
                }
                // Sorting by stored position lets Apply hand out visible positions 0, 1, 2 in this
                // order.
                _bands[i].Sort();
            }
        }

        public rrListLayoutExt(UltraGridLayout g, bool save)
        {
            if (g == null) throw new ArgumentNullException("grid");
            _bands = new List<rrGridColumnExt>[g.Bands.Count];

            rrGridColumnTag tag;
            UltraGridBand band;
            UltraGridColumn column;
            rrGridColumnExt columnExt;
            for (int i = 0; i < g.Bands.Count; i++)
            {
                _bands[i] = new List<rrGridColumnExt>();
                band = g.Bands[i];
                for (int j = 0; j < band.Columns.Count; j++)
                {
                    column = band.Columns[j];
                    // Columns excluded from the column chooser are skipped here and again in
                    // Apply, so they are never captured or changed.
                    if (column.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True)
                        continue;

                    columnExt = new rrGridColumnExt(column.Key, column.Header.Caption);
                    columnExt.Position = column.Header.VisiblePosition;
                    columnExt.Width = column.Width;
                    columnExt.AutoFit = column.ProportionalResize;
                    columnExt.Fixed = column.Header.Fixed;

                    tag = column.Tag as rrGridColumnTag;
                    // The tag's remembered visibility wins because Hidden may only reflect that
                    // the column is inactive right now.
                    if (tag != null && tag.Initialized)
                    {
                        columnExt.Visible = tag.Visible;
                    }
                    else
                    {
                        columnExt.Visible = !column.Hidden;
                    }

                    // When not saving, columns whose tag is neither enabled nor active are left
                    // out; when saving every captured column is kept.
                    if (save || tag == null || tag.Enabled || tag.Active)
                        _bands[i].Add(columnExt);
                }
                _bands[i].Sort();
            }
        }

        public void Apply(UltraGridLayout g, bool init)
        {
            if (g == null) throw new ArgumentNullException("grid");

            rrGridColumnTag tag;
            UltraGridBand band;
            UltraGridColumn column;
            int position;
            var fixedColumns = new List<UltraGridColumn>();

            // Bands are paired by index; extra bands on either side are left alone.
            for (int i = 0; i < _bands.Length && i < g.Bands.Count; i++)
            {
                fixedColumns.Clear();
                band = g.Bands[i];
                position = 0;
                // Unfixing everything first means only columns marked Fixed in this layout end up
                // fixed.
                band.UnfixAllHeaders();
                foreach (var col in _bands[i])
                {
                    // Stored columns missing from the grid are skipped and do not take a position;
                    // grid columns missing from the layout are not touched.
                    if (!band.Columns.Exists(col.Name)) continue;
                    column = band.Columns[col.Name];
                    if (column.ExcludeFromColumnChooser == ExcludeFromColumnChooser.True)
                        continue;

                    tag = column.Tag as rrGridColumnTag;
                    if (tag != null)
                        tag.Copy(col);

                    // Without init, positions and widths stay as they are while visibility,
                    // auto-fit and fixed state are still applied.
                    if (init)
                    {
                        column.Header.VisiblePosition = position;
                        column.Width = col.Width;
                    }
                    position++;

                    // An inactive tagged column stays hidden whatever the layout says.
                    if (tag != null && !tag.Active)
                        column.Hidden = true;
                    else
                        column.Hidden = !col.Visible;
                    column.ProportionalResize = col.AutoFit;
                    if (col.Fixed)
                    {
                        fixedColumns.Add(column);
                    }
                }
                // Fixed headers are set only after every column in the band has been placed.
                foreach (var col in fixedColumns)
                {
                    col.Header.Fixed = true;
                }
            }
        }

        /// <summary>
        /// The stored column objects are reused as they are, with the positions they hold, and are
        /// not renumbered.
        /// </summary>
        public rrListLayout GetData()
        {
            var layout = new rrListLayout();
            rrGridBand band;
            for (int i = 0; i < _bands.Length; i++)
            {
                band = layout.AddBand();
                foreach (var col in _bands[i])
                {
                    band.AddColumn(col.Column);
                }
            }
            return layout;
        }

        public int Bands
        {
            get { return _bands.Length; }
        }

        public List<rrGridColumnExt> this[int band]
        {
            get
            {
                // Throws for an index outside 0 to Bands - 1 rather than returning null.
                if (band < 0 || band >= _bands.Length) throw new ArgumentOutOfRangeException("band");
                return _bands[band];
            }
        }
    }
}
