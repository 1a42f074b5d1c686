/*
 * Defines a System.Configuration section with order and tab attributes and a keyed collection of
 * menu elements. NavigationSection holds the section attributes. MenuElementCollection stores
 * MenuElement entries as a BasicMap keyed by each menu's number. Each MenuElement carries a
 * number, title, order and tab. The Detached flag is set only through a constructor and lives
 * outside the configuration properties.
 */
using System.Configuration;

namespace DRADETO.Welvodor.Admin
{
    public sealed class NavigationSection : ConfigurationSection
    {
        #region Public section name member

        public const string SECTION_NAME = "dradetoNavigation";

        #endregion

        #region Public constructors

        public NavigationSection()
        {
        }

        /// <summary>
        /// The flag goes into a plain field, not a configuration property, so it is neither read
        /// from nor written to the configuration file.
        /// </summary>
        public NavigationSection(bool detached)
        {
            _detached = detached;
        }

        #endregion

        #region Public properties

        public bool Detached
        {
            get { return _detached; }
        }

        [ConfigurationProperty("order")]
        public int Order
        {
            get { return ((int)(this["order"])); }
            set { this["order"] = value; }
        }
        [ConfigurationProperty("tab")]
        public int Tab
        {
            get { return ((int)(this["tab"])); }
            set { this["tab"] = value; }
        }
        [ConfigurationProperty("menus")]
        public MenuElementCollection Menus
        {
            get { return ((MenuElementCollection)(this["menus"])); }
            set { this["menus"] = value; }
        }

        #endregion

        #region Private fields

        private bool _detached;

        #endregion
    }

    [ConfigurationCollection(typeof(MenuElement), AddItemName = "menu", CollectionType = ConfigurationElementCollectionType.BasicMap)]
    public sealed class MenuElementCollection : ConfigurationElementCollection
    {
        #region Public constructors

        public MenuElementCollection()
        {
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// Returns a shared, empty property set, so the collection declares no attributes of its
        /// own. Its children come through ElementName and CreateNewElement.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get { return m_properties; }
        }

        /// <summary>
        /// BasicMap writes entries as plain "menu" elements without add, remove or clear
        /// directives.
        /// </summary>
        public override ConfigurationElementCollectionType CollectionType
        {
            get { return ConfigurationElementCollectionType.BasicMap; }
        }

        protected override string ElementName
        {
            get { return "menu"; }
        }

        #endregion

        #region Public indexers

        /// <summary>
        /// Looks up by key, not by position. The number is boxed and passed to BaseGet(object),
        /// which matches the key from GetElementKey. For example, this[3] returns the menu whose
        /// number is 3, not the fourth entry.
        /// </summary>
        public MenuElement this[int number]
        {
            get { return (MenuElement)BaseGet((object)number); }
        }

        #endregion

        #region Public methods

        public void Add(MenuElement element)
        {
            BaseAdd(element);
        }

        public void Clear()
        {
            BaseClear();
        }

        #endregion

        #region Protected methods

        protected override ConfigurationElement CreateNewElement()
        {
            return new MenuElement();
        }

        /// <summary>
        /// Keys come from Number, so menus are told apart only by their number attribute.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((MenuElement)element).Number;
        }

        #endregion

        #region Private member fields

        private static ConfigurationPropertyCollection m_properties;

        #endregion

        #region Static constructor

        /// <summary>
        /// Runs once per type and fills the single empty property set that all instances return.
        /// </summary>
        static MenuElementCollection()
        {
            m_properties = new ConfigurationPropertyCollection();
        }

        #endregion
    }

    public sealed class MenuElement : ConfigurationElement
    {
        #region Public constructors

        public MenuElement()
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// A menu without a number attribute is a configuration error, because the attribute is
        /// required and serves as the collection key.
        /// </summary>
        [ConfigurationProperty("number", IsRequired = true, IsKey = true)]
        public int Number
        {
            get { return ((int)(this["number"])); }
            set { this["number"] = value; }
        }

        [ConfigurationProperty("title")]
        public string Title
        {
            get { return ((string)(this["title"])); }
            set { this["title"] = value; }
        }

        [ConfigurationProperty("order")]
        public int Order
        {
            get { return ((int)(this["order"])); }
            set { this["order"] = value; }
        }

        [ConfigurationProperty("tab")]
        public int Tab
        {
            get { return ((int)(this["tab"])); }
            set { this["tab"] = value; }
        }

        #endregion
    }
}
