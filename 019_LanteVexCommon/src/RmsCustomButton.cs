/*
 * Holds the ID, title and image bytes of one custom button, all set through the constructor.
 */
namespace LanteVex.Common
{
    public class RmsCustomButton
    {
        public int ID;
        public string Title;
        public byte[] Image;

        public RmsCustomButton(int id, string title, byte[] image)
        {
            ID = id;
            Title = title;
            Image = image;
        }
    }
}
