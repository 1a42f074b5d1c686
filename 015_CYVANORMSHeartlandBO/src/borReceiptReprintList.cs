using System;

using CYVANO.Heartland.BO;

using CYVANO.Heartland.DB;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    #region borReceiptReprintList

    /// <summary>
    /// Represents the item of business.
    /// </summary>
    public class borReceiptReprintList : borBaseRO<dorReceiptReprintBase>, IRecordResync, borReceiptReprintBase
    {
        // business contract record
        #region Variables

        //parent object
        private boReceiptReprintList _parent;
        #endregion //Variables

        #region Constructor

        //constructor
        //
        internal borReceiptReprintList(boReceiptReprintList parent, dorReceiptReprintBase rec)
        {
            // Each list row must know its owning list, because Resync delegates to it.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            // No null check is made on rec here; handling of it is left to RecordInit.
            _parent = parent;

            //Init Record
            //-------------------------------------------
            RecordInit(rec);
        }

        #endregion //Constructor

        #region Properties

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
        /// Gets the most simple lookup code.
        /// </summary>
        public string LookupCode
        {
            get
            {
                // LookupCode and AccountNumber return the same field.
                return REC.AccountNumber;
            }
        }

        /// <summary>
        /// Gets suggested display name as LookupName.
        /// </summary>
        public string LookupName
        {
            get
            {
                // LookupName is the first name only.
                return REC.FirstName;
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
        /// Gets LastUpdated
        /// </summary>
        public DateTime LastUpdated
        {
            get
            {
                return REC.LastUpdated;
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
                // Setters change only the in-memory row; nothing is written back to the database
                // from here.
                REC.Amount = value;
            }
        }

        /// <summary>
        /// Gets or sets TipAmount
        /// </summary>
        public decimal TipAmount
        {
            get
            {
                return REC.TipAmount;
            }
            set
            {
                // TipAmount and CashBack are kept apart from Amount; this class does not total
                // them.
                REC.TipAmount = value;
            }
        }

        /// <summary>
        /// Gets or sets CashBack
        /// </summary>
        public decimal CashBack
        {
            get
            {
                return REC.CashBack;
            }
            set
            {
                REC.CashBack = value;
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
                // The byte array is shared by reference with the underlying row.
                REC.Receiptcompressed = value;
            }
        }

        #endregion //Properties

        #region Managment

        /// <summary>
        /// Pull data from DB and rebuild the object
        /// </summary>
        /// <returns></returns>
        public bool Resync()
        {
            // Resync is delegated to the owning list, which reloads this row from the database;
            // the result reports whether that worked.
            return _parent.Resync(this);
        }
        #endregion //Managment

    }
    #endregion //borReceiptReprintList
}
