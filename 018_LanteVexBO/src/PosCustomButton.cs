/*
 * Stores nine integer slots for POS custom buttons as one semicolon-separated text in a system app
 * data record. PosCustomButton loads that record by its KEY and passes the text to
 * datPosCustomButton, which parses it into 1-based slots and can write them back out with Encode.
 */
using System;
using System.Text;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace LanteVex.BO
{
    [NumberAttribute(951000011)]
    public class PosCustomButton : bdoBase
    {
        public const int KEY = 951000011;

        private datPosCustomButton _data;

        public PosCustomButton(IBusinessContext ctx)
            : base(ctx)
        {
            _data = new datPosCustomButton();
        }

        public int this[int index]
        {
            get
            {
                return _data[index];
            }
            set
            {
                _data[index] = value;
            }
        }

        public override void Load()
        {
            boSysAppData bo;
            recSysAppData rec;

            bo = new boSysAppData(Context);
            rec = bo.Get(KEY);
            // If no record exists, the slots keep their current values, which are all zero for a
            // new instance.
            if (rec != null)
                _data.Decode(rec.Text);
        }
    }

    public class datPosCustomButton
    {
        #region Constants

        private const int BTN_COUNT = 9;

        #endregion Constants

        /// <summary>
        /// Slots start at zero, and callers address them 1 to 9.
        /// </summary>
        private int[] _idxs = new int[BTN_COUNT];

        public void Clear()
        {
            for (int i = 0; i < _idxs.Length; i++)
            {
                _idxs[i] = 0;
            }
        }

        public void Decode(string text)
        {
            if (String.IsNullOrEmpty(text))
                return;

            string[] parts = text.Split(';');
            string part;

            int value, i;
            if (parts == null)
                return;
            // Parts beyond nine are ignored, and empty or non-numeric parts leave their slot
            // unchanged, so "5;;x;7" sets only slot 1 to 5 and slot 4 to 7.
            for (i = 0; i < _idxs.Length && i < parts.Length; i++)
            {
                part = parts[i];
                if (!String.IsNullOrEmpty(part) && int.TryParse(part, out value))
                    _idxs[i] = value;
            }
        }

        /// <summary>
        /// Always writes all nine slots, for example "5;0;0;7;0;0;0;0;0".
        /// </summary>
        public string Encode()
        {
            System.Text.StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _idxs.Length; i++)
            {
                if (i > 0)
                    sb.Append(";");
                sb.AppendFormat("{0}", _idxs[i]);
            }

            return sb.ToString();
        }


        public int this[int index]
        {
            get
            {
                // Some runtime param checks
                if (index <= 0 || index > _idxs.Length)
                    return 0;

                return _idxs[index - 1];
            }
            set
            {
                // Some runtime param checks
                if (index <= 0 || index > _idxs.Length)
                    return;

                _idxs[index - 1] = value;
            }
        }
    }
}
