/*
 * Holds one public string field, strHelpFile, initially empty.
 */
namespace CYVANO.User.Rules
{
    public class BO 
    {
        public string strHelpFile = "";
    }
}
