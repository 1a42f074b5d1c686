namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Objects that say whether a context manager may keep them between requests.
	/// </summary>
	internal interface ICacheable
	{
		bool Cacheable { get; }
	}
}
