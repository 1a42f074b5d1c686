/*
 * Pairs a read-only display string with a settable integer ID. ToString returns the string, so
 * anything that shows the object through ToString displays the text while ItemData carries the ID.
 */
using System;

namespace CYVANO.User.Rules
{
    public class ComboItem
    {

        private string _strCol1;
        private Int32 _ID;
        /// <summary>
        /// Starts with empty text and ID 0.
        /// </summary>
        public ComboItem()
        {
            _strCol1 = "";
            _ID = 0;
        }

        public ComboItem(string strCol1, int ID)
        {
            _strCol1 = strCol1;
            _ID = ID;
            
        }
        
        public string Text
        {
            get
            {
                return _strCol1;
            }
        }
        
        public Int32 ItemData
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        
        public override string ToString()
        {
            return _strCol1;
        }

    }
}
