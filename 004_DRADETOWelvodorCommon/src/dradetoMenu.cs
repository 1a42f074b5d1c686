using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Menu.
    /// </summary>
    public class dradetoMenu
    {
        private int _number;
        private string _title;
        private int _order;
        private int _tab;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="number">Menu number.</param>
        /// <param name="title">Menu title.</param>
        /// <param name="order">Menu order within class.</param>
        /// <param name="tab">Menu tab number.</param>
        public dradetoMenu(int number, string title, int order, int tab)
        {
            _number = number;
            _title = title;
            // Negative order and tab are clamped to 0.
            _order = (order > 0) ? order : 0;
            _tab = (tab > 0) ? tab : 0;
        }

        /// <summary>
        /// Number.
        /// </summary>
        public int Number { get { return _number; } }

        /// <summary>
        /// Title.
        /// </summary>
        public string Title { get { return _title; } }

        /// <summary>
        /// Order.
        /// </summary>
        public int Order { get { return _order; } }

        /// <summary>
        /// Tab number.
        /// </summary>
        public int Tab { get { return _tab; } }
    }

    /// <summary>
    /// Navigation.
    /// </summary>
    public class dradetoNavigation: IEnumerable<dradetoMenu>
    {
        /// <summary>
        /// Copy of the given list, so later changes to the caller's list do not show here.
        /// </summary>
        private List<dradetoMenu> _list;
        private int _order;
        private int _tab;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="list">Menu list.</param>
        /// <param name="order">Menu class order.</param>
        /// <param name="tab">Menu tab number.</param>
        public dradetoNavigation(List<dradetoMenu> list, int order, int tab)
        {
            _list = new List<dradetoMenu>();
            if (list != null)
            {
                _list.AddRange(list);
            }

            // Negative values are clamped to 0, as in dradetoMenu.
            _order = (order > 0) ? order : 0;
            _tab = (tab > 0) ? tab : 0;
        }

        /// <summary>
        /// Enumerator.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<dradetoMenu> GetEnumerator()
        {
            return _list.GetEnumerator();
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
        /// Order.
        /// </summary>
        public int Order { get { return _order; } }

        /// <summary>
        /// Tab number.
        /// </summary>
        public int Tab { get { return _tab; } }
    }
}
