namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// An application (by number and title) for which the login-role editor assigns roles.
	/// </summary>
	public class recSysAppRole
	{
		public int ID { get; private set; }
		public string Name { get; private set; }

		public recSysAppRole(int id, string title)
		{
			ID = id;
			Name = title;
		}
	}
}
