/*
 * Reads the current date and time by sending a Get with the DATE command for aoSysInformation
 * through the context's proxy. GetCurrentDate then takes the date-only part of that value.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    public static class SystemInfo
    {
        public static DateTime GetCurrentDateTime(IBusinessContext ctx)
        {
            return (DateTime)ctx.Proxy.Get(ctx,typeof(aoSysInformation),aoSysInformation.CMD_DATE,null);
        }
        public static DateTime GetCurrentDate(IBusinessContext ctx)
        {
            return GetCurrentDateTime(ctx).Date;
        }
    }
}
