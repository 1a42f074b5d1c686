/*
 * Contract for records that can be saved, validated, and loaded or deleted by integer ID.
 */
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    public interface IList
    {
        bool Save();
        bool Load(int ID);
        bool Delete(int ID);
        bool Validate();
    }
}
