using System;

using CYVANO.Heartland.BO;

using CYVANO.Heartland.DB;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    #region borTipTranList

    /// <summary>
    /// Represents the item of business.
    /// </summary>
    public class borTipTranList : borBaseRO<dorTipTranListBase>, IRecordResync, borTipTranListBase
    {
        // business contract record
        #region Variables

        //parent object
        private boTipTranList _parent;
        #endregion //Variables

        #region Constructor

        //constructor
        //
        internal borTipTranList(boTipTranList parent, dorTipTranListBase rec)
        {
            // A null parent is refused because Resync depends on it.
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
        /// SelectToDeAuth is a writable selection flag on the row; it is held only in memory and is
        /// not saved by this class.
        /// </summary>
        public bool SelectToDeAuth
        {
            get { return REC.SelectToDeAuth; }
            set { REC.SelectToDeAuth = value; }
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
        /// Gets TranNo
        /// </summary>
        public int TranNo
        {
            get
            {
                return REC.TranNo;
            }
        }

        /// <summary>
        /// Gets RMSTranType
        /// </summary>
        public short RMSTranType
        {
            get
            {
                return REC.RMSTranType;
            }
        }

        /// <summary>
        /// Gets IsAuthorized
        /// </summary>
        public short IsAuthorized
        {
            get
            {
                // IsAuthorized and IsFinalized are shorts rather than bools, so callers must
                // compare them with values and not treat them as flags.
                return REC.IsAuthorized;
            }
        }

        /// <summary>
        /// Gets IsFinalized
        /// </summary>
        public short IsFinalized
        {
            get
            {
                return REC.IsFinalized;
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
        /// Gets CashierNumber
        /// </summary>
        public string CashierNumber
        {
            get
            {
                return REC.CashierNumber;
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

        /// <summary>
        /// Gets IsTipAdded
        /// </summary>
        public bool IsTipAdded
        {
            get
            {
                // IsTipAdded is a real bool, unlike the short status fields above.
                return REC.IsTipAdded;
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
            // The reload is delegated to the owning list; the return value reports whether it
            // worked.
            return _parent.Resync(this);
        }
        #endregion //Managment

    }
    #endregion //borTipTranList
}
