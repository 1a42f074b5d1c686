/*
 * Wraps a supplier record read-only for lookup and display. boSupplier builds it with a view mode.
 * The constructor keeps only the record from the doaSupplier it is given. Code and Name serve as
 * the lookup code and name, and the address properties read through REC.Address on every call. The
 * static Get overloads fetch the boSupplier for a context from ObjectFactory and forward the ID,
 * or the key and exact flag, together with the mode.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class borSupplier : borBaseRO<dorSupplier>, borSupplierBase
    {
        borSupplierViewMode _mode;
        boSupplier _parent;

        internal borSupplier(boSupplier parent, doaSupplier doa, borSupplierViewMode mode)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            // A doaSupplier whose REC is null throws the same exception as a null doaSupplier.
            if (doa == null || doa.REC == null)
                throw new ArgumentNullException("record");

            _parent = parent;
            _mode = mode;
            RecordInit(doa.REC);
        }

        public string LookupCode
        {
            get { return REC.Code; }
        }

        public string LookupName
        {
            get { return REC.Name; }
        }

        public override int ID
        {
            get { return REC.ID; }
        }

        public int HQID
        {
            get { return REC.HQID; }
        }

        public DateTime LastUpdated
        {
            get { return REC.LastUpdated; }
        }

        public string Code
        {
            get { return REC.Code; }
        }

        public string Name
        {
            get { return REC.Name; }
        }

        public string Contact
        {
            get { return REC.Contact; }
        }

        public int CurrencyID
        {
            get { return REC.CurrencyID; }
        }

        /// <summary>
        /// Each address field goes through the Address property, so all of them reflect REC.Address
        /// at the moment of the call.
        /// </summary>
        public string Address1
        {
            get { return Address.Address1; }
        }

        public string Address2
        {
            get { return Address.Address2; }
        }

        public string City
        {
            get { return Address.City; }
        }

        public string State
        {
            get { return Address.State; }
        }

        public string Zip
        {
            get { return Address.Zip; }
        }

        public string Country
        {
            get { return Address.Country; }
        }

        /// <summary>
        /// The phone number comes from the address's Phone member.
        /// </summary>
        public string PhoneNumber
        {
            get { return Address.Phone; }
        }

        public string EMail
        {
            get { return Address.EMail; }
        }

        public recAddress Address
        {
            get { return REC.Address; }
        }

        /// <summary>
        /// Both lookups carry the view mode through to boSupplier.
        /// </summary>
        public static borSupplier Get(IBusinessContext ctx, int ID, borSupplierViewMode mode)
        {
            return ((boSupplier)ObjectFactory.GetObject(typeof(boSupplier), ctx)).Get(ID, mode);
        }

        public static borSupplier Get(IBusinessContext ctx, string key, bool exact, borSupplierViewMode mode)
        {
            return ((boSupplier)ObjectFactory.GetObject(typeof(boSupplier), ctx)).Get(key, exact, mode);
        }
    }
}
