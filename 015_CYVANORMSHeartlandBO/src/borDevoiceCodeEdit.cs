/*
 * Edits device settings as one session. The header row is initialised through RecordInit, the
 * per-register rows load into a bocDevoiceCodeEdit collection, and Update leaves saving to the
 * owning boDevoiceCode. ObjectExtract packages the header with only the packed changes of the
 * collection, and ObjectSynch hands a returned doaDeviceSettings back to that collection.
 */
using System;
using DRADETO.Welvodor.BO;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// A register settings edit session: every register with its device settings, saved together.
    /// </summary>
    public class borDevoiceCodeEdit : borBase<dorDeviceSettings>
    {
        private readonly boDevoiceCode _parent;
        private readonly borDevoiceCodeEditMode _mode;
        private readonly bocDevoiceCodeEdit _device;

        internal borDevoiceCodeEdit(boDevoiceCode parent, doaDeviceSettings doa, borDevoiceCodeEditMode mode)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            if (doa == null || doa.REC == null)
                throw new ArgumentNullException("record");
            _parent = parent;
            _mode = mode;
            _device = new bocDevoiceCodeEdit();
            RecordInit(doa.REC);
            _device.Init(doa.DeviceSettings);
        }

        public override int ID
        {
            get { return REC.ID; }
        }

        /// <summary>
        /// Mode is kept as given at construction and never changes during the session.
        /// </summary>
        public borDevoiceCodeEditMode Mode
        {
            get { return _mode; }
        }

        public bocDevoiceCodeEdit Device
        {
            get { return _device; }
        }

        public override bool HasChanges()
        {
            return _device.HasChanges();
        }

        /// <summary>
        /// Writes the changed register settings rows.
        /// </summary>
        public void Update()
        {
            _parent.Update(this);
        }

        protected override object ObjectExtract(string key)
        {
            doaDeviceSettings doa = new doaDeviceSettings(REC);
            doa.DeviceSettings = _device.PackChanges();
            return doa;
        }

        /// <summary>
        /// The cast assumes dat is a doaDeviceSettings, such as the object ObjectExtract returns;
        /// any other type throws InvalidCastException.
        /// </summary>
        protected override void ObjectSynch(object dat, string key)
        {
            doaDeviceSettings doa = (doaDeviceSettings)dat;
            _device.Synch(doa.DeviceSettings);
        }
    }
}
