/*
 * Keeps a counter per terminal in RRHeartland_NumberSequence and turns it into transaction IDs.
 * GetUniqueId reads the counter for a transaction's TerminalID and joins a four-character terminal
 * part with the minor number padded to six digits. When no row exists yet, it creates one with
 * minor number 1. Update advances the minor number, carrying into the major number after 999999,
 * and Insert then updates or inserts the row for that TerminalID. GetTerminalID and Get look a row
 * up by TerminalNum.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.AddIn;

namespace CYVANO.Heartland.DB
{
    /// <summary>
    /// Holds one counter row, where Update keeps MinorNumber between 0 and 999999 and MajorNumber
    /// counts its wraps.
    /// </summary>
    public class DorNumberSequence
    {
        public string TerminalId { get; set; }
        public int MajorNumber { get; set; }
        public int MinorNumber { get; set; }
        public DateTime LastUpdated { get; set; }
        public int TerminalNum { get; set; }
        public DorNumberSequence() 
        { 
        }
    }

    /// <summary> 
    /// 
    /// DataBase operation of business object doSequenceNumber. 
    /// 	
    /// 
    /// </summary>
    public class doSequenceNumber
    {
        private const string TABLE_NAME = "RRHeartland_NumberSequence";
        public doSequenceNumber() { }

        /// <summary>
        /// Function to get Terminal ID based on the teminal number.
        /// </summary>
        /// <param name="scope"> SqlDatabaseScope</param>
        /// <param name="TerminalNumber"></param>
        /// <returns></returns>
        public int GetTerminalID(SqlDatabaseScope scope, string TerminalNumber)
        {
            // Returns 0 when no row has that TerminalNum, and if several rows match, the first one
            // read is used.
            int Terminalid = 0;
            const string strSQL = @" Select TerminalID From RRHeartland_NumberSequence Where TerminalNum = @terminalNumber ";
            SqlCommand cmd = scope.Database.GetSqlStringCommand(strSQL);
            scope.Database.AddParameter(cmd, "@terminalNumber", TerminalNumber);

            using (SmartDataReader objResultsReader = new SmartDataReader
                    (scope.ExecuteReader(cmd)
                        )
                        )
            {
                if (objResultsReader.Read())
                {
                    Terminalid = objResultsReader.GetInt32("TerminalID");

                }
            }

            return Terminalid;
        }

        /// <summary>
        /// Gets the next unique ID
        /// </summary>
        /// <param name="scope"> the SqlDatabaseScope object</param>
        /// <param name="trans"></param>
        public static string GetUniqueId(ISqlDatabaseScope scope, int terminalNumber, Transaction trans)
        {
            // The row is found by trans.TerminalID, while the terminalNumber argument is used only
            // when a new row has to be created.
            const string sql =
                "SELECT TerminalID , MajorNumber , MinorNumber,TerminalNum " +
                " FROM RRHeartland_NumberSequence WHERE TerminalID = @TERMINALID";

            SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
            cmd.Parameters.AddRange(new SqlParameter[]
                                        {
                                            new SqlParameter("@TERMINALID", SqlDbType.NVarChar, 10)
                                        });

            SmartCommand sc = new SmartCommand(cmd);
            sc.SetParamValue("@TERMINALID", trans.TerminalID);

            string newId = string.Empty;
            string terminalNum = string.Empty;

            DorNumberSequence rec = new DorNumberSequence();

            using
                (SmartDataReader dr = new SmartDataReader
                    (scope.ExecuteReader(cmd), TABLE_NAME)
                        )

            {
                rec.TerminalId = trans.TerminalID;
                rec.LastUpdated = System.DateTime.Now;

                // An existing row is used as stored, and this method never advances its counter,
                // so the same ID comes back until Update is called for this terminal.
                if (dr.Read())
                {
                    //Use the existing Numbers
                    rec.MinorNumber = dr.GetInt32("MinorNumber");
                    rec.MajorNumber = dr.GetInt32("MajorNumber");
                    rec.TerminalNum = dr.GetInt32("TerminalNum");
                    terminalNum = Convert.ToString(rec.TerminalNum);
                }
                else
                {
                    //No record for this terminal yet: store a new one and start the minor number at 1
                    rec.MinorNumber = 0;
                    rec.MajorNumber = 0;
                    rec.TerminalNum = terminalNumber;
                    terminalNum = Convert.ToString(rec.TerminalNum);
                    // Update raises MinorNumber from 0 to 1 and Insert adds the row with that
                    // value, which is why rec.MinorNumber is then set to 1 for the ID.
                    Update( scope,  rec);
                    rec.MinorNumber = 1;


                }

                // The terminal part is always four characters, so 7 becomes "0007" and 123456 is
                // cut to "1234". TerminalNum 7 with MinorNumber 42 gives "0007000042".
                terminalNum = terminalNum.Length < 4 ? terminalNum.PadLeft(4, '0') : terminalNum.Substring(0, 4);
                newId = terminalNum + Convert.ToString(rec.MinorNumber).PadLeft(6, '0');
            }

            return newId;
        }


        /// <summary>
        /// Gets a number sequence record for the terminal number
        /// </summary>
        /// <param name="scope"> the SqlDatabaseScope object</param>
        /// <param name="terminalNumber"></param>
        public static DorNumberSequence Get(ISqlDatabaseScope scope, string terminalNumber)
        {
            // When no row matches, this returns an empty record with zero numbers and a null
            // TerminalId rather than null, and LASTUPDATED is selected but not copied.
            const string sql =
                "SELECT TerminalID , MajorNumber , MinorNumber , TerminalNum , LASTUPDATED " +
                "  FROM RRHeartland_NumberSequence WHERE TerminalNum = @TerminalNum";

            SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
            cmd.Parameters.AddRange(new SqlParameter[]
                                        {
                                            new SqlParameter("@TerminalNum", SqlDbType.NVarChar, 10)
                                        });

            SmartCommand sc = new SmartCommand(cmd);
            sc.SetParamValue("@TerminalNum", terminalNumber);

            DorNumberSequence rec = new DorNumberSequence();

            using
                (SmartDataReader dr = new SmartDataReader
                    (scope.ExecuteReader(cmd), TABLE_NAME)
                        )
            {
                if (dr.Read())
                {
                    rec.MinorNumber = dr.GetInt32("MinorNumber");
                    rec.MajorNumber = dr.GetInt32("MajorNumber");
                    rec.TerminalNum = dr.GetInt32("TerminalNum");
                    rec.TerminalId = dr.GetString("TerminalID");
                }
            }

            return rec;
        }


        /// <summary>
        /// Update the table
        /// </summary>
        /// <param name="scope"> the SqlDatabaseScope object</param>
        /// <param name="rec"></param>
        public static void Update(ISqlDatabaseScope scope, DorNumberSequence rec)
        {
            // Changes rec in place before saving, so the caller sees the new numbers. MajorNumber
            // 3 with MinorNumber 999999 becomes 4 and 0, 41 becomes 42, and a value above 999999
            // is saved unchanged.
            if (rec.MinorNumber < 999999)
            {
                //Increment by 1
                rec.MinorNumber = rec.MinorNumber + 1;
            }
            else if (rec.MinorNumber == 999999)
            {
                //If the MinorNumber is 999999 then increment the major and set the minor number to 0
                rec.MajorNumber = rec.MajorNumber + 1;
                rec.MinorNumber = 0;
            }
            Insert(scope, rec);
        }


        /// <summary>
        /// Inserts the record
        /// </summary>
        /// <param name="scope"> the SqlDatabaseScope object</param>
        /// <param name="rec">An object of type DorNumberSequence</param>
        private static void Insert(ISqlDatabaseScope scope, DorNumberSequence rec)
        {
            // Updates the row for TerminalID if it exists and otherwise inserts one. The update
            // path leaves TerminalNum as it is, and the insert path does not set LASTUPDATED, so
            // @LASTUPDATED reaches existing rows only.
            const string sql =
                " if exists (SELECT * FROM RRHeartland_NumberSequence WHERE (TerminalID = @TERMINALID))" +
                " UPDATE RRHeartland_NumberSequence SET MinorNumber = @MINORNUMBER, MajorNumber = @MAJORNUMBER , LASTUPDATED = @LASTUPDATED WHERE (TerminalID =@TERMINALID)" +
                "else INSERT INTO RRHeartland_NumberSequence" +
                " (TerminalID , MajorNumber , MinorNumber ,TerminalNum) " +
                " VALUES (@TERMINALID , @MAJORNUMBER , @MINORNUMBER , @TERMINALNNUM) ";

            SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
            cmd.Parameters.AddRange(new SqlParameter[]
                                        {
                                            new SqlParameter("@TERMINALID", SqlDbType.NVarChar, 10),
                                            new SqlParameter("@MAJORNUMBER", SqlDbType.Int),
                                            new SqlParameter("@MINORNUMBER", SqlDbType.Int),
                                            new SqlParameter("@TERMINALNNUM", SqlDbType.Int),
                                            new SqlParameter("@LASTUPDATED", SqlDbType.DateTime)
                                        });

            SmartCommand sc = new SmartCommand(cmd);

            sc.SetParamValue("@TERMINALID", rec.TerminalId);
            sc.SetParamValue("@MAJORNUMBER", rec.MajorNumber);
            sc.SetParamValue("@MINORNUMBER", rec.MinorNumber);
            sc.SetParamValue("@TERMINALNNUM", rec.TerminalNum);
            sc.SetParamValue("@LASTUPDATED", System.DateTime.Now);

            scope.ExecuteNonQuery(cmd);
        }
    }
}
