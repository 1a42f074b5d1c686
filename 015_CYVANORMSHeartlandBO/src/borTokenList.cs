using System;

using CYVANO.Heartland.BO;
using CYVANO.Heartland.Common;

using CYVANO.Heartland.DB;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    #region borTokenList

    /// <summary>
    /// Represents the item of business.
    /// </summary>
    public class borTokenList : borBaseRO<dorTokenListBase>, IRecordResync, borTokenListBase
    {
        // business contract record
        #region Variables

        //parent object
        private boTokenList _parent;
        #endregion //Variables

        #region Constructor

        //constructor
        //
        internal borTokenList(boTokenList parent, dorTokenListBase rec)
        {
            // The parent is required so Resync has a list to go back to.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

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
        /// Gets or sets IsDefault
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return REC.IsDefault;
            }
            set
            {
                // Changing IsDefault here alters only the in-memory row.
                REC.IsDefault = value;
            }
        }

        /// <summary>
        /// Gets CashierID
        /// </summary>
        public int CashierID
        {
            get
            {
                return REC.CashierID;
            }
        }

        /// <summary>
        /// Gets StoreID
        /// </summary>
        public int StoreID
        {
            get
            {
                return REC.StoreID;
            }
        }

        /// <summary>
        /// Gets CustomerID
        /// </summary>
        public int CustomerID
        {
            get
            {
                return REC.CustomerID;
            }
        }

        /// <summary>
        /// Gets CardType
        /// </summary>
        public string CardType
        {
            get
            {
                return REC.CardType;
            }
        }

        /// <summary>
        /// Gets CardNumber
        /// </summary>
        public string CardNumber
        {
            get
            {
                return REC.CardNumber;
            }
        }

        /// <summary>
        /// Gets TokenNumber
        /// </summary>
        public string TokenNumber
        {
            get
            {
                return REC.TokenNumber;
            }
        }

        /// <summary>
        /// Gets TokenType
        /// </summary>
        public enTokenType TokenType
        {
            get
            {
                return REC.TokenType;
            }
        }

        /// <summary>
        /// Gets ExpDate
        /// </summary>
        public DateTime ExpDate
        {
            get
            {
                return REC.ExpDate;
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
        /// Gets FirstName
        /// </summary>
        public string FirstName
        {
            get
            {
                return REC.FirstName;
            }
        }

        /// <summary>
        /// Gets LastName
        /// </summary>
        public string LastName
        {
            get
            {
                return REC.LastName;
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

        #endregion //Properties

        #region Managment

        /// <summary>
        /// Pull data from DB and rebuild the object
        /// </summary>
        /// <returns></returns>
        public bool Resync()
        {
            // Resync reloads through the owning list and returns whether it worked.
            return _parent.Resync(this);
        }
        #endregion //Managment

    }
    #endregion //borTokenList
}
