/*
 * Action class that answers Get requests for system information. The DATE command reads the
 * current date from the database through doSysInformation in the default scope. Any other key
 * returns null.
 */
using System.Transactions;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public class aoSysInformation : aoBase, IActionGet
	{
        public const string CMD_DATE = "DATE";

		public aoSysInformation(ISessionContext ctx)
			: base(ctx)
		{
		}

		//----------------------------------------------------------------------
		// Get
		//----------------------------------------------------------------------
		public object Get(string key, string param)
		{
            SqlDatabaseScope scope = DefaultScope;
            switch (key)
            {
                case CMD_DATE:
                    return doSysInformation.GetCurrentDate(scope);
            }
            return null;
		}
    }
}
