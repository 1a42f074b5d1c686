using System;
using CYVANO.Heartland.DB;
using CYVANO.Heartland.BO;

using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    #region borReceiptReprint

    /// <summary>
    /// Represents the item of business.
    /// </summary>
    public class borReceiptReprint : borBaseRO<dorReceiptReprint>, borReceiptReprintBase
    {
        // business contract record
        #region Variables

        //record view mode
        private borReceiptReprintViewMode _mode;
        //parent object
        private boReceiptReprint _parent;

        #endregion //Variables

        #region Constructor

        //constructor
        //
        internal borReceiptReprint(boReceiptReprint parent, doaReceiptReprint doa, borReceiptReprintViewMode mode)
        {
            // The parent is kept so that the record's static lookups and view mode stay tied to
            // the business object that loaded it; a null parent is refused at construction rather
            // than failing later.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            //test static argument DBRecord accessor
            //REC is base member - should throw exception

            if (doa == null || doa.REC == null)
            {
                // The reported parameter name is "record", not "doa", because what matters is the
                // wrapped record; a doa with no REC is treated the same as a missing doa.
                throw new ArgumentNullException("record");
            }

            // Fields are set only after both checks pass, so a half-built record is never left
            // holding a parent.
            _parent = parent;
            // The view mode is stored as passed; this class does not check or encode it.
            _mode = mode;

            //Init Record
            //-------------------------------------------
            RecordInit(doa.REC);
        }
        #endregion //Constructor

        #region Properties

        /// <summary>
        /// Returns the most simple lookup code
        /// </summary>
        public string LookupCode
        {
            get
            {
                // LookupCode and Number both return the account number, so a change to the key
                // field must be made in all three account-number properties together.
                return REC.AccountNumber;
            }
        }

        /// <summary>
        /// Returns suggested display name as LookupName.
        /// </summary>
        public string LookupName
        {
            get
            {
                // LookupName and Name both return only the first name; LastName is not part of the
                // display name.
                return REC.FirstName;
            }
        }

        /// <summary>
        /// Returns a number as string if exists or code as fallback.
        /// </summary>
        public string Number
        {
            get
            {
                // Number has no fallback in this code: it always returns AccountNumber, even when
                // that is null or empty.
                return REC.AccountNumber;
            }
        }

        /// <summary>
        /// gets ID
        /// </summary>
        public override int ID
        {
            get
            {
                return REC.ID;
            }
        }

        /// <summary>
        /// gets LastUpdated
        /// </summary>
        public DateTime LastUpdated
        {
            get
            {
                return REC.LastUpdated;
            }
        }

        /// <summary>
        /// Gets AccountNumber
        /// </summary>
        public string AccountNumber
        {
            get
            {
                return REC.AccountNumber;
            }
        }

        /// <summary>
        /// Gets Name
        /// </summary>
        public string Name
        {
            get
            {
                return REC.FirstName;
            }
        }

        /// <summary>
        /// Gets TransactionType
        /// </summary>
        public string TransactionType
        {
            get
            {
                return REC.TransactionType;
            }
        }

        /// <summary>
        /// Gets TransactionMode
        /// </summary>
        public string TransactionMode
        {
            get
            {
                return REC.TransactionMode;
            }
        }

        /// <summary>
        /// Gets TransactionNumber
        /// </summary>
        public int TransactionNumber
        {
            get
            {
                return REC.TransactionNumber;
            }
        }

        /// <summary>
        /// Gets TranCode
        /// </summary>
        public short TranCode
        {
            get
            {
                return REC.TranCode;
            }
        }

        /// <summary>
        /// Gets TranType
        /// </summary>
        public short TranType
        {
            get
            {
                return REC.TranType;
            }
        }

        /// <summary>
        /// Gets or sets OPOSName
        /// </summary>
        public string OPOSName
        {
            get
            {
                return REC.OPOSName;
            }
            set
            {
                // The setters write straight into REC with no validation; the record base is
                // read-only, so nothing here saves the change.
                REC.OPOSName = value;
            }
        }

        /// <summary>
        /// Gets or sets SignatureData
        /// </summary>
        public string SignatureData
        {
            get
            {
                return REC.SignatureData;
            }
            set
            {
                // SignatureData and SignExist are separate fields and nothing here keeps them
                // consistent; setting one does not change the other.
                REC.SignatureData = value;
            }
        }

        /// <summary>
        /// Gets or sets SignExist
        /// </summary>
        public string SignExist
        {
            get
            {
                return REC.SignExist;
            }
            set
            {
                REC.SignExist = value;
            }
        }

        /// <summary>
        /// Gets or sets Amount
        /// </summary>
        public decimal Amount
        {
            get
            {
                return REC.Amount;
            }
            set
            {
                REC.Amount = value;
            }
        }

        /// <summary>
        /// Gets or sets FirstName
        /// </summary>
        public string FirstName
        {
            get
            {
                return REC.FirstName;
            }
            set
            {
                REC.FirstName = value;
            }
        }

        /// <summary>
        /// Gets or sets LastName
        /// </summary>
        public string LastName
        {
            get
            {
                return REC.LastName;
            }
            set
            {
                REC.LastName = value;
            }
        }

        /// <summary>
        /// Gets or sets Customer
        /// </summary>
        public string Customer
        {
            get
            {
                return REC.Customer;
            }
            set
            {
                REC.Customer = value;
            }
        }

        /// <summary>
        /// Gets or sets Receiptcompressed
        /// </summary>
        public byte[] Receiptcompressed
        {
            get
            {
                return REC.Receiptcompressed;
            }
            set
            {
                // The compressed receipt array is handed out and stored by reference, so a caller
                // changing its contents changes the record.
                REC.Receiptcompressed = value;
            }
        }

        #endregion //Properties

        #region LoadByURN

        /// <summary>
        /// gets record based on supplied key and view mode
        /// </summary>
        public static borReceiptReprint Get(IBusinessContext ctx, int ID, borReceiptReprintViewMode mode)
        {
            // The business object is obtained through ObjectFactory for the given context, and the
            // cast assumes the factory returns a boReceiptReprint for that type.
            boReceiptReprint _bo = (boReceiptReprint)ObjectFactory.GetObject(typeof(boReceiptReprint), ctx);
            // The result of the lookup is passed back unchanged, including a null when nothing is
            // found.
            return _bo.Get(ID, mode);
        }

        /// <summary>
        /// gets record based on supplied key and view mode
        /// </summary>
        public static borReceiptReprint Get(IBusinessContext ctx, string key, bool exact, borReceiptReprintViewMode mode)
        {
            boReceiptReprint _bo = (boReceiptReprint)ObjectFactory.GetObject(typeof(boReceiptReprint), ctx);
            // exact is forwarded unchanged and decides whether the key must match fully.
            return _bo.Get(key, exact, mode);
        }

        #endregion //LoadByKey

    }

    #endregion //borReceiptReprint

    #region boReceiptReprintList

    /// <summary>
    /// Business object class for boReceiptReprintList
    /// </summary>
    public class boReceiptReprintList : boListView<borReceiptReprintList, dorReceiptReprintBase, aoReceiptReprint>
    {
        #region Variables

        /// <summary>
        /// The context helper is created once in the constructor and is read-only afterwards.
        /// </summary>
        public readonly ContextHelper CH;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for boReceiptReprintList class
        /// </summary>
        /// <param name="ctx"></param>
        public boReceiptReprintList(IBusinessContext ctx) : base(ctx)
        {
            this.CH = new ContextHelper(this.Context);
        }

        #endregion

        #region GetTable

        /// <summary>
        /// Must override GetTable method
        /// </summary>
        /// <returns></returns>
        protected override rrTable GetTable()
        {
            // The cast assumes the table schema built for receipt reprints is an rrTable.
            return (rrTable)tsReceiptReprint.Build(Context);
        }

        #endregion

        #region AccessOK

        /// <summary>
        /// Grant access for this record type.
        /// </summary>
        /// <returns></returns>
        public override bool AccessOK(AccessTokenType access)
        {
            // Access is granted for every token type; this list applies no rights check of its
            // own.
            return true;
        }

        /// <summary>
        /// The list builds one record per row and passes itself as the parent so that Resync can be
        /// routed back to it.
        /// </summary>
        protected override borReceiptReprintList CreateRec(dorReceiptReprintBase dor)
        {
            return new borReceiptReprintList(this, dor);
        }

        #endregion
    }
    #endregion //boReceiptReprintList

}
