/*
 * Numbers the three kinds of contact list: email, phone and address.
 */
namespace MisaRen.Business_Logic
{
    public enum ArrayListType
    {
        Email = 0,
        Phone = 1,
        Address = 2
    }
}
