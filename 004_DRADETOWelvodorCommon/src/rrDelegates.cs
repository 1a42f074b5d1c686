/*
 * Void delegates taking zero to seven generic arguments, plus two contact setters; SetContactName
 * receives name parts in the same order as IContactName: title, first, middle, last, suffix.
 */
namespace DRADETO.Welvodor.Common
{
	public delegate void GenericEventHandler();
	public delegate void GenericEventHandler<T>(T t);
	public delegate void GenericEventHandler<T, U>(T t, U u);
	public delegate void GenericEventHandler<T, U, V>(T t, U u, V v);
	public delegate void GenericEventHandler<T, U, V, W>(T t, U u, V v, W w);
	public delegate void GenericEventHandler<T, U, V, W, X>(T t, U u, V v, W w, X x);
	public delegate void GenericEventHandler<T, U, V, W, X, Y>(T t, U u, V v, W w, X x, Y y);
	public delegate void GenericEventHandler<T, U, V, W, X, Y, Z>(T t, U u, V v, W w, X x, Y y, Z z);

	public delegate void SetContactName(string title, string first, string middle, string last, string suffix);
	public delegate void SetContactPhone(string value);
}
