/*
 * Lists the actions a card form can be opened for, from viewing a record to save-and-new.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
	public enum CardFormAction
	{
		View,
		Add,
		Edit,
		Rename,
		Delete,
		SaveAndNew
	}
}
