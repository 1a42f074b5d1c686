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
    #region boTipTranList
    /// <summary>
    /// Business object class for boTipTranList
    /// </summary>
    public class boTipTranList : boListView<borTipTranList, dorTipTranListBase, aoTipTranList>
    {
        #region Variables
        /// <summary>
        /// ContexHelper is a different type from the ContextHelper used by the other lists.
        /// </summary>
        public readonly ContexHelper CH;
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor for boTipTranList class
        /// </summary>
        /// <param name="ctx"></param>
        public boTipTranList(IBusinessContext ctx): base (ctx)
        {
		    this.CH = new ContexHelper(this.Context);
        }
        #endregion

        #region GetTable

        /// <summary>
        /// Must override GetTable method
        /// </summary>
        /// <returns></returns>
        protected override rrTable GetTable()
        {
            // The cast assumes the tip transaction schema is an rrTable.
            return (rrTable)tsTipTranList.Build(Context);;
        }
        #endregion

        #region AccessOK

        /// <summary>
        /// Grant access for this record type.
        /// </summary>
        /// <returns></returns>
        public override bool AccessOK(AccessTokenType access)
        {
            // Every access request is accepted for tip transaction lists.
            return true;
        }

        /// <summary>
        /// Rows are wrapped with this list as parent so Resync can find it.
        /// </summary>
        protected override borTipTranList CreateRec(dorTipTranListBase dor)
        {
            return new borTipTranList(this, dor);
        }

        #endregion
    }
    #endregion //boTipTranList
}
