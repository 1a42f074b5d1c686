/*
 * Builds a display name from a contact's last and first name parts, last name first, through two
 * overloads that take either a whole contact or just its name.
 */
namespace DRADETO.Welvodor.Common
{
    public static class ContactFormat
    {
        public static string GetName(IContact contact, int mode)
        {
            // A space goes between the parts only when both are non-empty: Last "Lee" with an
            // empty First gives "Lee", while "Lee" and "Ann" give "Lee Ann".
            if (string.IsNullOrEmpty(contact.DetailName.Last) || string.IsNullOrEmpty(contact.DetailName.First))
            {
                return string.Format("{0}{1}", contact.DetailName.Last, contact.DetailName.First);
            }
            else
            {
                return string.Format("{0} {1}", contact.DetailName.Last, contact.DetailName.First);
            }
        }

        public static string GetName(IContactName name, int mode)
        {
            if (string.IsNullOrEmpty(name.Last) || string.IsNullOrEmpty(name.First))
            {
                return string.Format("{0}{1}", name.Last, name.First);
            }
            else
            {
                return string.Format("{0} {1}", name.Last, name.First);
            }
        }
    }
}
