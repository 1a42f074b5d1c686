using System;
using CYVANO.Heartland.DB;
using CYVANO.Heartland.BO;
using CYVANO.Heartland.Common;

using LanteVex.BO;
using LanteVex.Common;
using LanteVex.DB;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    #region borToken

    /// <summary>
    /// Represents the item of business.
    /// </summary>
    public class borToken : borBaseRO<dorTokenList>, borTokenListBase
    {
        // business contract record
        #region Variables

        //record view mode
        private borTokenViewMode _mode;
        //parent object
        private boToken _parent;

        #endregion //Variables

        #region Constructor

        //constructor
        //
        internal borToken(boToken parent, doaTokenList doa, borTokenViewMode mode)
        {
            // The parent is required because the record keeps the business object that loaded it.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            //test static argument DBRecord accessor
            //REC is base member - should throw exception

            if (doa == null || doa.REC == null)
            {
                // A doa without a REC is refused the same way as a null doa, and is reported under
                // the name "record".
                throw new ArgumentNullException("record");
            }

            _parent = parent;
            // The mode is kept as given; boToken has already encoded it for the query.
            _mode = mode;

            //Init Record
            //-------------------------------------------
            RecordInit(doa.REC);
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
                // IsDefault is the only setter; nothing here clears the default flag on the
                // customer's other tokens.
                REC.IsDefault = value;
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

        #region LoadByURN

        /// <summary>
        /// gets record based on supplied key and view mode
        /// </summary>
        public static borToken Get(IBusinessContext ctx, int ID, borTokenViewMode mode)
        {
            // The cast assumes ObjectFactory gives a boToken for this context.
            boToken _bo = (boToken)ObjectFactory.GetObject(typeof(boToken), ctx);
            // A null result means no token was found for the ID.
            return _bo.Get(ID, mode);
        }

        /// <summary>
        /// gets record based on supplied key and view mode
        /// </summary>
        public static borToken Get(IBusinessContext ctx, string key, bool exact, borTokenViewMode mode)
        {
            boToken _bo = (boToken)ObjectFactory.GetObject(typeof(boToken), ctx);
            // exact is passed on unchanged to the key lookup.
            return _bo.Get(key, exact, mode);
        }

        #endregion //LoadByKey

    }

    #endregion //borToken

    #region boToken

    /// <summary>
    /// Business object class for boToken
    /// </summary>
    public class boToken : boBaseRecord<aoTokenList>
    {
        #region Variables

        /// <summary>
        /// The helper is built once for the context given at construction.
        /// </summary>
        public readonly ContextHelper CH;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for boToken class
        /// </summary>
        /// <param name="ctx"></param>
        public boToken(IBusinessContext ctx)
            : base(ctx)
        {
            this.CH = new ContextHelper(this.Context);
        }

        #endregion

        #region CRUD By URN

        /// <summary>
        /// Get token record based on ID.
        /// </summary>
		/// <param name="ID"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public borToken Get(int ID, borTokenViewMode mode)
        {
            //get list data - DOA - for read we can call DOA directly
            doaTokenList _doa = (doaTokenList)GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));

            //fill record object
            if (_doa == null || _doa.REC == null )
            {
                // A missing record comes back as null and never as an exception, so callers must
                // check the result.
                return null;
            }

            // The borToken constructor's own null checks cannot fire here, because both have just
            // been tested.
            return new borToken(this, _doa, mode);
        }

        /// <summary>
        /// Get token record based on key.
        /// </summary>
		/// <param name="key"></param>
		/// <param name="exact"></param>
        /// <param name="mode"></param>
        /// <returns></returns>
        public borToken Get(string key, bool exact, borTokenViewMode mode)
        {
            //get list data - DOA - for read we can call DOA directly
            doaTokenList _doa = (doaTokenList)GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));

            //fill record object
            if (_doa == null || _doa.REC == null )
            {
                // A key with no match also gives null.
                return null;
            }

            return new borToken(this, _doa, mode);
        }
        #endregion

        #region Encode/Decode

        /// <summary>
        /// encodes view mode to data string
        /// </summary>
        /// <param name="mode">view mode</param>
        /// <returns></returns>
        private string EncodeViewMode(borTokenViewMode mode)
        {
            // The encoded mode always starts with "V"; Full adds "F", giving "VF", while any other
            // mode gives just "V".
            string s="V";
            if (mode == borTokenViewMode.Full) { s += "F";};
            return s;
        }

        #endregion //Encode/Decode

    }
    #endregion //boToken
}
