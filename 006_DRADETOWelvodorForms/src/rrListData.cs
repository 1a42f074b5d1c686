/*
 * Data classes that hold saved list and grid state and are written as XML through XmlSerializer
 * attributes. A layout holds bands, each band holds columns whose position, width and flags are
 * kept as plain ints. Settings carry grid options, while the record limit and printing options
 * encode themselves as a "number:flag" string and parse it back. rrListData bundles a record
 * limit, settings and an array of layouts for one object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>Generic Grid Column.</summary>
    public class rrGridColumn
    {
        public string Name;
        /// <summary>
        /// The full constructor fills P from position, W from width, and V, A and F with 1 or 0
        /// from the visible, autoFit and isfixed flags; rrGridColumnExt reads only the value 1 as
        /// true.
        /// </summary>
        public int P;
        public int W;
        public int V;
        public int A;
        public int F;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild columns when
        /// deserializing.
        /// </summary>
        public rrGridColumn() { }

        public rrGridColumn(string name)
        {
            Name = name;
        }

        public rrGridColumn(string name,
            int position, int width, bool visible, bool autoFit, bool isfixed = false) : this(name)
        {
            P = position;
            W = width;
            V = visible ? 1 : 0;
            A = autoFit ? 1 : 0;
            F = isfixed ? 1 : 0;
        }
    }

    /// <summary>Generic Grid Band.</summary>
    public class rrGridBand
    {
        private List<rrGridColumn> _ls = new List<rrGridColumn>();

        public rrGridColumn AddColumn(rrGridColumn col)
        {
            _ls.Add(col);
            return col;
        }

        public rrGridColumn AddColumn(string name,
            int width, bool visible, bool autoFit, bool isfixed)
        {
            // The new column's position is the count before adding, so columns are numbered 0, 1,
            // 2 in the order they are added.
            var col = new rrGridColumn(name, _ls.Count, width, visible, autoFit, isfixed);
            return AddColumn(col);
        }

        [XmlArray("Columns")]
        [XmlArrayItem("Column", typeof(rrGridColumn))]
        public List<rrGridColumn> Columns { get { return _ls; } }
    }
    /// <summary>Generic Grid LayOut.</summary>
    [XmlRoot("Layout")]
    public class rrListLayout
    {
        private List<rrGridBand> _ls = new List<rrGridBand>();

        public rrGridBand AddBand()
        {
            var band = new rrGridBand();
            _ls.Add(band);
            return band;
        }

        [XmlArray("Bands")]
        [XmlArrayItem("Band", typeof(rrGridBand))]
        public List<rrGridBand> Bands { get { return _ls; } }
    }
    /// <summary>Generic List Settings.</summary>
    [XmlRoot("Settings")]
    public class rrListSettings
    {
        public rrGridAutoFit AutoFit;
        public bool SearchBox;
        public bool Filtering;
        public bool GroupBy;
        public bool Summaries;
        public bool FixHeaders;
        public bool FixRows;

        public rrGridBoolean ChildFiltering;
        public rrGridBoolean ChildGroupBy;
        public rrGridBoolean ChildSummaries;
        public rrGridBoolean ChildFixHeaders;
        public rrGridBoolean ChildFixRows;

        public rrListSettings() { }

        /// <summary>
        /// Copies every field one by one, so a null copy throws NullReferenceException at the first
        /// read.
        /// </summary>
        public rrListSettings(rrListSettings copy)
        {
            AutoFit = copy.AutoFit;
            SearchBox = copy.SearchBox;
            Filtering = copy.Filtering;
            GroupBy = copy.GroupBy;
            Summaries = copy.Summaries;
            FixHeaders = copy.FixHeaders;
            FixRows = copy.FixRows;

            ChildFiltering = copy.ChildFiltering;
            ChildGroupBy = copy.ChildGroupBy;
            ChildSummaries = copy.ChildSummaries;
            ChildFixHeaders = copy.ChildFixHeaders;
            ChildFixRows = copy.ChildFixRows;
        }
    }

    public class rrListRecLimit
    {
        private int _records;
        private bool _filters;

        public rrListRecLimit(int records, bool filters)
        {
            _records = records;
            _filters = filters;
        }

        /// <summary>
        /// Parses "records:flag", for example "500:1" gives 500 records with filters on. Empty text
        /// or text without a colon leaves 0 and false, an unparsable number gives 0, and parts
        /// after the second are ignored.
        /// </summary>
        public rrListRecLimit(string text)
        {
            if (String.IsNullOrEmpty(text)) return;
            var ls = text.Split(':');
            if (ls == null || ls.Length < 2) return;
            int.TryParse(ls[0], out _records);
            _filters = ls[1] == "1";
        }

        public override string ToString()
        {
            // Writes the same "records:flag" form the string constructor reads, so the two
            // round-trip.
            return string.Format("{0}:{1}", _records, _filters ? "1" : "0");
        }
        public int Records { get { return _records; } }
        public bool Filters { get { return _filters; } }
    }

    public class rrListPrinting
    {
        public int Pages;
        public bool Portrait;

        public rrListPrinting(int pages, bool portrait)
        {
            Pages = pages;
            Portrait = portrait;
        }

        /// <summary>
        /// Same format as the record limit: "2:0" gives 2 pages, landscape; empty or colon-less
        /// text leaves 0 and false.
        /// </summary>
        public rrListPrinting(string text)
        {
            if (String.IsNullOrEmpty(text)) return;
            var ls = text.Split(':');
            if (ls == null || ls.Length < 2) return;
            int.TryParse(ls[0], out Pages);
            Portrait = ls[1] == "1";
        }

        public override string ToString()
        {
            return string.Format("{0}:{1}", Pages, Portrait ? "1" : "0");
        }
    }

    /// <summary>
    /// Layouts is indexed by the layout index that rrListDataExt keeps.
    /// </summary>
    public class rrListData
    {
        public rrListRecLimit RecLimit;
        public rrListSettings Settings;
        public rrListLayout[] Layouts;
    }
}
