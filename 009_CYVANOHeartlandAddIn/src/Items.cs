/*
 * Offers nine fixed Item slots, Item and Item1 through Item8, instead of a list. The constructor
 * fills every slot with an empty Item, so callers can set fields without null checks.
 */
namespace CYVANO.Heartland.AddIn
{
    public class Items
    {
        public Items()
        {
            Item = new Item();
            Item1 = new  Item();
            Item2 = new Item();
            Item3 = new Item();
            Item4 = new Item();
            Item5 = new Item();
            Item6 = new Item();
            Item7 = new Item();
            Item8 = new Item();
        }

        public Item Item { get; set; }
        public Item Item1 { get; set; }
        public Item Item2 { get; set; }
        public Item Item3 { get; set; }
        public Item Item4 { get; set; }
        public Item Item5 { get; set; }
        public Item Item6 { get; set; }
        public Item Item7 { get; set; }
        public Item Item8 { get; set; }
    }
}
