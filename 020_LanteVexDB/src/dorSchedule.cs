/*
 * Declares the serializable dorSchedule record, which adds a description, an HQID, an inactive
 * flag and a TimeStamp byte array to dorBase; no table operations are defined alongside it.
 */
#region USING DIRECTIVES

using System;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

#endregion USING DIRECTIVES

namespace LanteVex.DB
{
    /******************************************************
     * 
     * Schedule Table Operation Class (Auto Generated)
     * 
     ******************************************************/
    [Serializable]
    public class dorSchedule : dorBase
    {
        public byte[] TimeStamp;

        public string Description { get; set; }
        public int HQID { get; set; }
        public bool Inactive { get; set; }
    }
}
