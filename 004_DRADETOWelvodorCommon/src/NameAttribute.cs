/*
 * Attaches one name string to a class, at most once per class and not inherited; the name stays
 * empty unless given.
 */
using System;

namespace DRADETO.Welvodor.Common
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class NameAttribute : Attribute
    {
        private string _name = string.Empty;
        public string Name { get { return _name; } set { _name = value; } }

        public NameAttribute() { }

        public NameAttribute(string name)
        {
            _name = name;
        }

    }
}
