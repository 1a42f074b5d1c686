/*
 * Base record holding a single integer ID with plain get/set access.
 */
namespace CYVANO.User.Rules
{
    public class recBase
    {
        private int _id;
        public int ID
        {
            get { return this._id; }
            set { this._id = value; }
        }
    }
}
