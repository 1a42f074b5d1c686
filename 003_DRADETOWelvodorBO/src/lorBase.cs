namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// lorBase
	//----------------------------------------------------------------------
	/// <summary>
	/// One entry of a lookup dictionary (loBase); placeholders with an ID other than 0 are
	/// inactive, so IsValid rejects them.
	/// </summary>
	public abstract class lorBase : IDictionaryEntry
	{
		/// <summary>
		/// Property names for binding (ValueMember / DisplayMember).
		/// </summary>
		public static class Field
		{
			public const string ID = "ID";
			public const string Code = "Code";
		}

		public abstract int ID { get; }
		public abstract string Code { get; }
		public abstract string Name { get; }
		public abstract bool Inactive { get; }

		public virtual string FullName
		{
			get { return Name; }
		}

		public virtual string GroupCode
		{
			get { return null; }
		}

		public bool IsValid
		{
			get { return !Inactive; }
		}

		// IListable
		public string Title
		{
			get { return FullName; }
		}

		// ILookupable
		public string LookupCode
		{
			get { return Code; }
		}

		public string LookupName
		{
			get { return Name; }
		}

		// IListLookupable
		public string LookupGroup
		{
			get { return GroupCode; }
		}

		public bool LookupBlocked
		{
			get { return Inactive; }
		}
	}
}
