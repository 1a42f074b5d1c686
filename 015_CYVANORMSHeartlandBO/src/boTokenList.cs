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
    #region boTokenList
    /// <summary>
    /// Business object class for boTokenList
    /// </summary>
    public class boTokenList : boListView<borTokenList, dorTokenListBase, aoTokenList>
    {
        #region Variables
        /// <summary>
        /// The helper is created once per list instance.
        /// </summary>
        public readonly ContextHelper CH;
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor for boTokenList class
        /// </summary>
        /// <param name="ctx"></param>
        public boTokenList(IBusinessContext ctx): base (ctx)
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
            // The cast assumes the token schema is an rrTable.
            return (rrTable)tsTokenList.Build(Context);;
        }
        #endregion

        #region AccessOK

        /// <summary>
        /// Grant access for this record type.
        /// </summary>
        /// <returns></returns>
        public override bool AccessOK(AccessTokenType access)
        {
            // Token lists accept every access type.
            return true;
        }

        /// <summary>
        /// Each row gets this list as its parent for later Resync.
        /// </summary>
        protected override borTokenList CreateRec(dorTokenListBase dor)
        {
            return new borTokenList(this, dor);
        }

        #endregion
    }
    #endregion //boTokenList
}
