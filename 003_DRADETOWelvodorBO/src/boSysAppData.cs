/*
 * Business object that reads and updates app data records by sending calls for aoSysAppData
 * through the context's proxy, with the integer ID encoded as the key. The instance methods use
 * the object's own Context, and the static overloads do the same work with a context passed in.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    public class boSysAppData : bdoBase
    {
        public boSysAppData(IBusinessContext ctx) : base(ctx)
        {
        }

        public recSysAppData Get(int ID)
        {
            // EncodeKey turns ID 0 into a null key before the proxy call.
            return (recSysAppData)Context.Proxy.Get(Context, typeof(aoSysAppData), ParamEncoder.EncodeKey(ID),null);
        }

        public recSysAppData[] List(int ID)
        {
            // Select sends no query or record, only the encoded ID, and casts the result to an
            // array of records.
            return (recSysAppData[])Context.Proxy.Select(Context, typeof(aoSysAppData), null, null, ParamEncoder.EncodeKey(ID), null);
        }

        public void Update(int ID, recSysAppData rec)
        {
            // A null rec is rejected before the proxy is called, and the UPDATE command goes in
            // the param argument.
            if (rec == null)
                throw new ArgumentNullException("rec");
            Context.Proxy.Post(Context, typeof(aoSysAppData), rec, ParamEncoder.EncodeKey(ID), ActionCommand.UPDATE);
        }

        public static recSysAppData Get(IBusinessContext ctx, int ID)
        {
            return (recSysAppData)ctx.Proxy.Get(ctx, typeof(aoSysAppData), ParamEncoder.EncodeKey(ID), null);
        }

        public static recSysAppData[] List(IBusinessContext ctx, int ID)
        {
            return (recSysAppData[])ctx.Proxy.Select(ctx, typeof(aoSysAppData), null, null, ParamEncoder.EncodeKey(ID), null);
        }

        public static void Update(IBusinessContext ctx, int ID, recSysAppData rec)
        {
            if (rec == null)
                throw new ArgumentNullException("rec");
            // The static overload sends the same Post as the instance Update, but through the
            // given context.
            ctx.Proxy.Post(ctx, typeof(aoSysAppData), rec, ParamEncoder.EncodeKey(ID), ActionCommand.UPDATE);
        }
    }
}
