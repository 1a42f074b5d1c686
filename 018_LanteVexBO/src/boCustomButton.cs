/*
 * Keeps a manager button (slot 0) and nine module buttons (slots 1 to 9) in step with two stores:
 * the button rows fetched with BaseGet, and a slot-to-module map saved as system app data under
 * PosCustomButton.KEY. Load must run first. It takes the available modules, reads both stores and
 * works out each slot's module ID and error flag. The ButtonManager and ButtonNumber setters
 * change only this in-memory state and register a change. Post then rebuilds the map, creates,
 * modifies or deletes rows to match, writes the changed rows and saves the map.
 */
using System.Diagnostics;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;
using DRADETO.Welvodor.Core;

namespace LanteVex.BO
{
    public class boCustomButton : boBaseObject<aoCustomButton>
    {
        /// <summary>
        /// A button's command is this prefix followed by its slot number, and Find identifies rows
        /// by that string.
        /// </summary>
        const string OBJECT = "RRHrtlndAddIn.buttonNumber";
        const int BTN_COUNT = 9;

        public readonly ContextHelper CH;

        /// <summary>
        /// Holds the rows read in Load plus rows that Add appends. Rows that Remove marks Deleted
        /// stay in this list.
        /// </summary>
        List<dorCustomButton> _dbuttons;
        List<RmsCustomButton> _abuttons;
        /// <summary>
        /// The map's index n (1 to 9) holds the ID of the module on slot n.
        /// </summary>
        datPosCustomButton _settings;
        /// <summary>
        /// _btnValue[i] is the module ID on slot i + 1, or 0 for none. _btnError[i] flags a slot
        /// whose stored row does not match a known module.
        /// </summary>
        int[] _btnValue;
        bool[] _btnError;
        bool _btnAdmin;
        string _lblAdmin;
        byte[] _imgAdmin;


        public boCustomButton(IBusinessContext ctx) : base(ctx)
        {
            CH = new ContextHelper(Context);
            _dbuttons = new List<dorCustomButton>();
            _abuttons = new List<RmsCustomButton>();
            _settings = new datPosCustomButton();
            _btnValue = new int[BTN_COUNT];
            _btnError = new bool[BTN_COUNT];
        }


        public IEnumerable<RmsCustomButton> Buttons
        {
            get { return _abuttons; }
        }
        
        public void Load(List<RmsCustomButton> buttons, string adminTitle, byte[] adminImage)
        {
            // Both lists must be filled before the Find and FindModule calls below, because those
            // calls search them.
            _abuttons.Clear();
            _abuttons.AddRange(buttons);

            _dbuttons.Clear();
            _dbuttons.AddRange((dorCustomButton[])BaseGet(null, null));

            _settings.Clear();
            recSysAppData syd = new boSysAppData(Context).Get(PosCustomButton.KEY);
            if (syd != null)
                _settings.Decode(syd.Text);

            _btnAdmin = Find(0) != null;
            _lblAdmin = adminTitle;
            _imgAdmin = adminImage;

            // For each slot: with no row, the value is 0 and there is no error. A row whose mapped
            // ID is 0 or less, or whose module is not in the list, is an error. A row with a known
            // module takes that module's ID and is an error only if its caption differs from the
            // module title, ignoring case; a caption "Scan" with title "SCAN" is not an error.
            for (int i = 0; i < _btnValue.Length; i++)
            {
                _btnValue[i] = 0; _btnError[i] = false;
                dorCustomButton btn = Find(i + 1);
                if (btn != null)
                {
                    int moduleId = _settings[i + 1];
                    if (moduleId <= 0)
                        _btnError[i] = true;
                    else
                    {
                        RmsCustomButton mod = FindModule(moduleId);
                        if (mod != null)
                        {
                            _btnValue[i] = moduleId;
                            _btnError[i] = (string.Compare(btn.Caption, mod.Title, true) != 0);
                        }
                        else _btnError[i] = true;
                    }
                }
            }
        }

        public void Post()
        {
            // After this Clear, the saved map holds only the slots assigned in the loop below.
            _settings.Clear();
            if (_btnAdmin)
                Add(0, _lblAdmin, _imgAdmin);
            else
                Remove(0);

            // A slot with value 0, or whose module is missing from the list, has its row marked
            // Deleted. A slot with a caption-mismatch error keeps its module, and Add rewrites the
            // caption to the module title.
            for (int i = 0; i < _btnValue.Length; i++)
            {
                RmsCustomButton mod;
                if (_btnValue[i] > 0)
                    mod = FindModule(_btnValue[i]);
                else mod = null;

                if (mod != null)
                {
                    Add(i + 1, mod.Title, mod.Image);
                    _settings[i + 1] = mod.ID;
                }
                else Remove(i + 1);
            }

            // Rows are sent only if HasChanges reports true, and BasePost is skipped when there
            // are none.
            List<dorCustomButton> cs = new List<dorCustomButton>();
            foreach (dorCustomButton it in _dbuttons)
            {
                if (it.HasChanges())
                    cs.Add(it);
            }
            if (cs.Count > 0)
                BasePost(cs.ToArray(), null, null);

            // The map is saved even when no row changed.
            recSysAppData ss = new recSysAppData(_settings.Encode());
            new boSysAppData(Context).Update(PosCustomButton.KEY, ss);
            Context.Storage.Reset(PosCustomButton.KEY);
        }

        public bool ButtonManager
        {
            get { return _btnAdmin; }
            // Only the flag changes here. Post adds or deletes the slot 0 row.
            set { _btnAdmin = value; RegisterChange(null); }
        }
        /// <summary>
        /// ButtonNumberN reads and sets _btnValue[N - 1], which Post writes to the row with command
        /// number N.
        /// </summary>
        public int ButtonNumber1
        {
            get { return _btnValue[0]; }
            set { SetButton(0, value); }
        }
        public int ButtonNumber2
        {
            get { return _btnValue[1]; }
            set { SetButton(1, value); }
        }
        public int ButtonNumber3
        {
            get { return _btnValue[2]; }
            set { SetButton(2, value); }
        }
        public int ButtonNumber4
        {
            get { return _btnValue[3]; }
            set { SetButton(3, value); }
        }
        public int ButtonNumber5
        {
            get { return _btnValue[4]; }
            set { SetButton(4, value); }
        }
        public int ButtonNumber6
        {
            get { return _btnValue[5]; }
            set { SetButton(5, value); }
        }
        public int ButtonNumber7
        {
            get { return _btnValue[6]; }
            set { SetButton(6, value); }
        }
        public int ButtonNumber8
        {
            get { return _btnValue[7]; }
            set { SetButton(7, value); }
        }
        public int ButtonNumber9
        {
            get { return _btnValue[8]; }
            set { SetButton(8, value); }
        }
        void SetButton(int number, int value)
        {
            // A module can sit on one slot only, so any other slot holding the same ID is cleared.
            // Example: with module 4 on slot 2, setting ButtonNumber5 to 4 leaves slot 2 at 0 and
            // slot 5 at 4. An unknown ID throws before anything changes.
            if (value > 0)
            {
                RmsCustomButton mn = FindModule(value);
                if (mn == null)
                    throw new ValidationException(ResAppText.ValueInvalid());
                _btnValue[number] = value;

                for (int i = 0; i < _btnValue.Length; i++)
                {
                    if (i != number && _btnValue[i] == _btnValue[number])
                    {
                        _btnValue[i] = 0;
                        _btnError[i] = false;
                    }
                }
            }
            else _btnValue[number] = 0;

            // Any user choice clears this slot's error flag.
            _btnError[number] = false;
            RegisterChange(null);
        }

        /// <summary>
        /// ButtonErrorN reads _btnError[N - 1]. Only Load sets it, and SetButton or the next Load
        /// clears it.
        /// </summary>
        public bool ButtonError1
        {
            get { return _btnError[0]; }
        }
        public bool ButtonError2
        {
            get { return _btnError[1]; }
        }
        public bool ButtonError3
        {
            get { return _btnError[2]; }
        }
        public bool ButtonError4
        {
            get { return _btnError[3]; }
        }
        public bool ButtonError5
        {
            get { return _btnError[4]; }
        }
        public bool ButtonError6
        {
            get { return _btnError[5]; }
        }
        public bool ButtonError7
        {
            get { return _btnError[6]; }
        }
        public bool ButtonError8
        {
            get { return _btnError[7]; }
        }
        public bool ButtonError9
        {
            get { return _btnError[8]; }
        }

        /// <summary>
        /// Reuses the row holding this slot's command, even one that Remove marked Deleted, and
        /// switches it to Modified. Otherwise it appends a new Created row with the next Number.
        /// Both paths overwrite the command, caption, style and picture.
        /// </summary>
        void Add(int number, string caption, byte[] image)
        {
            dorCustomButton it = Find(number);
            if (it != null)
            {
                it.RecState = DataRecState.Modified;
                it.Command = GetCommand(number);
                it.Caption = caption;
                it.Style = 7;
                it.Picture = image;
            }
            else
            {
                it = new dorCustomButton();
                it.RecState = DataRecState.Created;
                it.Command = GetCommand(number);
                it.Number = GetNumber();
                it.Caption = caption;
                it.Style = 7;
                it.Picture = image;
                _dbuttons.Add(it);
            }
        }

        /// <summary>
        /// The row stays in _dbuttons, so a later Add can reuse it.
        /// </summary>
        void Remove(int number)
        {
            dorCustomButton it = Find(number);
            if (it != null)
                it.RecState = DataRecState.Deleted;
        }
        dorCustomButton Find(int number)
        {
            string com = GetCommand(number);
            foreach (dorCustomButton it in _dbuttons)
            {
                if (it.Command == com)
                    return it;
            }
            return null;
        }
        string GetCommand(int number)
        {
            Trace.Assert(number >= 0 && number < BTN_COUNT + 1);
            return OBJECT + number.ToString();               
        }
        /// <summary>
        /// Returns one more than the highest Number in the list, counting deleted rows. Numbers 2
        /// and 5 give 6, and an empty list gives 1.
        /// </summary>
        int GetNumber()
        {
            int ret = 0;
            foreach (dorCustomButton it in _dbuttons)
            { 
                if (it.Number > ret)
                    ret = it.Number;
            }
            return ret + 1;
        }

        /// <summary>
        /// Returns the first module whose ID matches, or null.
        /// </summary>
        RmsCustomButton FindModule(int number)
        {
            foreach (RmsCustomButton it in _abuttons)
            {
                if (it.ID == number)
                    return it;
            }
            return null;
        }
    }
}
