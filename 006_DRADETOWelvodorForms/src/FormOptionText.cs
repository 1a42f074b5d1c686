/*
 * Fills an Infragistics ValueListItemsCollection from an OptionText string or a string array. Each
 * entry's position becomes its data value, either as an int or, in the Type overloads, as the
 * matching enum member. The shorter overloads forward with clear = true, start = 0 and stop = -1,
 * which means up to the last entry. Empty entries are skipped but still use up their position. An
 * entry of "#" becomes a blank item.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using Infragistics.Win;
    using DRADETO.Welvodor.Common;

    public static class FormOptionText
    {
        public static void StringToValueListCollection(ValueListItemsCollection list, string items)
        {
            StringToValueListCollection(list, items, true, 0, -1);
        }

        public static void StringToValueListCollection(ValueListItemsCollection list, string items, bool clear, int start)
        {
            StringToValueListCollection(list, items, clear, start, -1);
        }

        public static void StringToValueListCollection(ValueListItemsCollection list, string items, bool clear, int start, int stop)
        {
            ArrayToValueListCollection(list, OptionText.GetList(items), clear, start, stop);
        }

        public static void ArrayToValueListCollection(ValueListItemsCollection list, string[] items, bool clear, int start, int stop)
        {
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            if (clear)
            {
                list.Clear();
            }
            if (items == null)
            {
                return;
            }
            // A stop below zero or past the end means the last entry; for example, four items with
            // stop -1 run positions 0 through 3.
            if ((stop < 0) || (stop >= items.Length))
            {
                stop = items.Length - 1;
            }
            for (int i = start; i <= stop; i++)
            {
                // Skipping a zero-length entry leaves a gap in the data values. An entry of only
                // spaces passes this test, is trimmed to "", and is still added.
                if (items[i].Length > 0)
                {
                    string str = items[i].Trim();
                    if (str == "#")
                    {
                        // For a BindableValueList the blank placeholder is a single space;
                        // otherwise it is an empty string.
                        str = list.ValueList is BindableValueList ? " " : string.Empty;
                    }
                    // The data value is the position in the array, not the text.
                    list.Add(i, str);
                }
            }
        }

        public static void StringToValueListCollection(Type type, ValueListItemsCollection list, string items)
        {
            StringToValueListCollection(type, list, items, true, 0, -1);
        }

        public static void StringToValueListCollection(Type type, ValueListItemsCollection list, string items, bool clear, object start)
        {
            StringToValueListCollection(type, list, items, clear, start, -1);
        }

        public static void StringToValueListCollection(Type type, ValueListItemsCollection list, string items, bool clear, int start)
        {
            StringToValueListCollection(type, list, items, clear, Convert.ToInt32(start), -1);
        }

        /// <summary>
        /// Convert.ToInt32 accepts boxed enum members as bounds and uses their numeric value; a
        /// null object converts to 0.
        /// </summary>
        public static void StringToValueListCollection(Type type, ValueListItemsCollection list, string items, bool clear, object start, object stop)
        {
            ArrayToValueListCollection(type, list, OptionText.GetList(items), clear, Convert.ToInt32(start), Convert.ToInt32(stop));
        }

        public static void StringToValueListCollection(Type type, ValueListItemsCollection list, string items, bool clear, int start, int stop)
        {
            ArrayToValueListCollection(type, list, OptionText.GetList(items), clear, start, stop);
        }

        public static void ArrayToValueListCollection(Type type, ValueListItemsCollection list, string[] items, bool clear, int start, int stop)
        {
            // The type is passed to ConvertExt.CheckEnumType before the list is cleared or filled.
            ConvertExt.CheckEnumType(type);
            if (list == null)
            {
                throw new ArgumentNullException("list");
            }
            if (clear)
            {
                list.Clear();
            }
            if (items == null)
            {
                return;
            }
            if ((stop < 0) || (stop >= items.Length))
            {
                stop = items.Length - 1;
            }
            for (int i = start; i <= stop; i++)
            {
                if (items[i].Length > 0)
                {
                    // The position is converted to the enum's underlying type; for a byte-based
                    // enum, a position above 255 makes Convert.ChangeType throw OverflowException.
                    object ctype = Convert.ChangeType(i, Enum.GetUnderlyingType(type));
                    // Positions with no defined member are skipped; for example, with members
                    // valued 0 and 2 and three entries, the entry at position 1 is dropped.
                    if (Enum.IsDefined(type, ctype))
                    {
                        string str = items[i].Trim();
                        if (str == "#")
                        {
                            str = list.ValueList is BindableValueList ? " " : string.Empty;
                        }
                        // The data value is the boxed enum member, so the item matches enum-typed
                        // values rather than plain ints.
                        list.Add(Enum.ToObject(type, ctype), str);
                    }
                }
            }
        }
    }
}
