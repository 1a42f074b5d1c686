using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Module.
    /// </summary>
    public class dradetoModule
    {
        private int _number;
        private string _name;
        private string _type;
        private bool _enabled;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="number">Module number.</param>
        /// <param name="name">Module name.</param>
        /// <param name="type">Module type.</param>
        /// <param name="enabled">Module enabled or not.</param>
        public dradetoModule(int number, string name, string type, bool enabled)
        {
            _number = number;
            _name = name;
            _type = type;
            _enabled = enabled;
        }

        /// <summary>
        /// Module number.
        /// </summary>
        public int Number { get { return _number; } }

        /// <summary>
        /// Module name.
        /// </summary>
        public string Name { get { return _name; } }

        /// <summary>
        /// Module type.
        /// </summary>
        public string Type { get { return _type; } }

        /// <summary>
        /// Module enabled or not.
        /// </summary>
        public bool Enabled { get { return _enabled; } }

        /// <summary>
        /// Internal so only dradetoApplication.Enable changes state after construction.
        /// </summary>
        internal void Enable(bool enabled)
        {
            _enabled = enabled;
        }
    }

    /// <summary>
    /// Application.
    /// </summary>
    public class dradetoApplication: IEnumerable<dradetoModule>
    {
        /// <summary>
        /// Modules keyed by number, so enumeration runs in ascending module number.
        /// </summary>
        private SortedList<int, dradetoModule> _list;
        private string _type;
        private string _name;
        private bool _editable;

        /// <summary>
        /// The constructor.
        /// </summary>
        public dradetoApplication()
        {
            _list = new SortedList<int, dradetoModule>();
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="type">Application type.</param>
        /// <param name="name">Application name.</param>
        /// <param name="editable">Whether application is editable.</param>
        public dradetoApplication(string type, string name, bool editable)
        {
            _list = new SortedList<int, dradetoModule>();
            _type = type;
            _name = name;
            _editable = editable;
        }

        /// <summary>
        /// Application type.
        /// </summary>
        public string Type { get { return _type; } }

        /// <summary>
        /// Application name.
        /// </summary>
        public string Name { get { return _name; } }

        /// <summary>
        /// Whether application is editable.
        /// </summary>
        public bool Editable { get { return _editable; } }

        /// <summary>
        /// Enumerator.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<dradetoModule> GetEnumerator()
        {
            return _list.Values.GetEnumerator();
        }

        /// <summary>
        /// Enumerator.
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Add module.
        /// </summary>
        /// <param name="module">Module.</param>
        public void Add(dradetoModule module)
        {
            if (module == null) { return; }
            // Duplicate numbers are ignored, keeping the first module added.
            if (_list.ContainsKey(module.Number)) { return; }

            _list[module.Number] = module;
        }

        /// <summary>
        /// Enable modules.
        /// </summary>
        /// <param name="numbers">Module numbers.</param>
        public void Enable(int[] numbers)
        {
            // Every module is reset, so those not listed are disabled.
            bool enabled;
            foreach (dradetoModule m in _list.Values)
            {
                enabled = false;
                // Null numbers disable all modules.
                if (numbers != null)
                {
                    // Loop stops at the first match; each module costs up to numbers.Length
                    // checks.
                    for (int i = 0; (i < numbers.Length) && !enabled; i++)
                    {
                        if (m.Number == numbers[i])
                        {
                            enabled = true;
                        }
                    }
                }

                m.Enable(enabled);
            }
        }
    }
}
