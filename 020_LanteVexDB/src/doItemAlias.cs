/*
 * Holds only the table name and table ID constants for the Alias table.
 */
using System;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	public class doItemAlias : doBase
	{
		public const String TABLE_NAME = "Alias";
		public const Int32 TABLE_ID = 951001027;
	}
}
