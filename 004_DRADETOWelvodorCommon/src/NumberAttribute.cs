/*
 * Attaches a number and an optional name to a class, at most once per class and not inherited by
 * subclasses; any value not given stays 0 or an empty string.
 */
using System;

namespace DRADETO.Welvodor.Common
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class NumberAttribute : Attribute
    {
        private int _number;
        public int Number { get { return _number; } set { _number = value; } }

        private string _name = string.Empty;
        public string Name { get { return _name; } set { _name = value; } }

        public NumberAttribute() { }

        public NumberAttribute(int number)
        {
            _number = number;
        }

        public NumberAttribute(int number, string name)
        {
            _number = number;
            _name = name;
        }

    }
}
