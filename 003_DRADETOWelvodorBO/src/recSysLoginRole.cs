namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// A login shown in the login-role editor.
	/// </summary>
	public class recSysLoginRole
	{
		public int ID { get; private set; }
		public string Code { get; private set; }
		public string Name { get; private set; }

		public recSysLoginRole(int id, string code, string name)
		{
			ID = id;
			Code = code;
			Name = name;
		}
	}
}
