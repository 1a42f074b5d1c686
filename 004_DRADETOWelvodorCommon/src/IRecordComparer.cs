/*
 * Orders IRecord instances by ID. A null record sorts before any non-null record, and two nulls
 * compare as equal, so lists that contain nulls can still be sorted.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Common
{
    public class IRecordComparer : IComparer<IRecord>
    {
        public int Compare(IRecord x, IRecord y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            return x.ID.CompareTo(y.ID);
        }
    }

}
