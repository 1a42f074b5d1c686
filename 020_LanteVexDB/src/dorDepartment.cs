/*
 * Holds one Department row as filled by doDepartment.Select, with Code passed through NotNullCode
 * on every assignment.
 */
using System;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	[Serializable]
	public class dorDepartment : dorBase
	{
		private String _code = String.Empty;
		public String Code { get { return _code; } set { _code = NotNullCode(value); } }

		public String Name { get; set; }
		public Int32 HQID { get; set; }
		public Boolean Inactive { get; set; }
		public Byte[] TimeStamp;
	}
}
