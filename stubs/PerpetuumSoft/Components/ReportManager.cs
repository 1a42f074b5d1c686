// Stand-in for PerpetuumSoft Report Sharp-Shooter: the report manager that holds the report slots and the
// named data sources their templates read (007 ReportingEngine, 014 PrintDocument, 016 TipReceipt).
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PerpetuumSoft.Reporting.Components
{
    public class ReportManager : Component
    {
        public ReportManager()
        {
            Reports = new ReportSlotCollection(this);
        }

        public ReportManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ReportSlotCollection Reports { get; }

        public ObjectPointerCollection DataSources { get; set; } = new ObjectPointerCollection(new string[0], new object[0]);

        /// <summary>Raised by a viewer for a hyperlink in a report; the stand-in's reports hold none.</summary>
        public event HyperlinkEventHandler HyperlinkClick;
    }

    public class ReportSlotCollection : List<ReportSlot>
    {
        private readonly ReportManager _owner;

        internal ReportSlotCollection(ReportManager owner)
        {
            _owner = owner;
        }

        public new void Add(ReportSlot slot)
        {
            slot.Manager = _owner;
            base.Add(slot);
        }

        public void AddRange(ReportSlot[] slots)
        {
            foreach (ReportSlot s in slots) Add(s);
        }
    }

    /// <summary>Data sources by name, in the order they were added.</summary>
    public class ObjectPointerCollection
    {
        private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();

        public ObjectPointerCollection(string[] names, object[] values)
        {
            for (int i = 0; i < names.Length; i++) Add(names[i], values[i]);
        }

        public void Add(string name, object value)
        {
            _items.Add(new KeyValuePair<string, object>(name, value));
        }

        public void Clear()
        {
            _items.Clear();
        }

        internal bool TryGet(string name, out object value)
        {
            int i = _items.FindIndex(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase));
            value = i < 0 ? null : _items[i].Value;
            return i >= 0;
        }
    }

    public delegate void HyperlinkEventHandler(object sender, HyperlinkEventArgs e);

    public class HyperlinkEventArgs : EventArgs
    {
        public string Hyperlink { get; set; }
    }
}
