/*
 * Reads columns of an IDataReader by name instead of by ordinal. It builds a name-to-ordinal map
 * lazily for the current result set and throws a formatted error when a name is unknown. The typed
 * getters fall into two groups: one maps DBNull to a default such as 0, false or an empty string,
 * the other maps it to null. A few helpers check that an update or select hit a row. The wrapped
 * reader is owned by this object and released through Close or Dispose.
 */
using System.Collections.Generic;
using System.Data;
using DRADETO.Welvodor.Common;
using System;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.DB
{
    /// <summary>
    /// SmartDataReader, provides a common interface for any DataReader object
    /// </summary>
    public sealed class SmartDataReader : IDisposable
    {
        private IDataReader reader;
        private string table;

        /// <summary>
        /// Column name to ordinal for the current result set. It is null until the first lookup and
        /// reset by NextResult.
        /// </summary>
        private Dictionary<string, int> schema;

        public SmartDataReader(IDataReader reader) : this(reader, null)
        {
        }

        public SmartDataReader(IDataReader reader, string table)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }

            this.reader = reader;
            this.table = table;
            schema = null;
        }

        public void Close()
        {
            reader.Close();
        }

        public int Depth
        {
            get { return reader.Depth; }
        }

        public DataTable GetSchemaTable()
        {
            return reader.GetSchemaTable();
        }

        public bool IsClosed
        {
            get { return reader.IsClosed; }
        }

        /// <summary>
        /// This moves to the next result set, whose columns can differ, so the cached map is
        /// cleared and rebuilt on the next lookup.
        /// </summary>
        public bool NextResult(string table)
        {
            this.table = table;
            schema = null;
            return reader.NextResult();
        }

        public bool Read()
        {
            return reader.Read();
        }

        public int RecordsAffected
        {
            get { return reader.RecordsAffected; }
        }

        public void Dispose()
        {
            if (reader != null)
            {
                reader.Dispose();
            }
        }

        /// <summary>
        /// The map is built on first use from the reader's field names, using the default
        /// case-sensitive comparer, so names must match exactly. A result set with two columns of
        /// the same name, such as two ID columns from a join, makes Add throw ArgumentException.
        /// </summary>
        private Dictionary<string, int> Schema
        {
            get
            {
                if (schema == null)
                {
                    schema = new Dictionary<string, int>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        schema.Add(reader.GetName(i), i);
                    }
                }

                return schema;
            }
        }

        public bool TestColumn(string column)
        {
            return Schema.ContainsKey(column);
        }

        /// <summary>
        /// Unknown names throw with the DataReaderInvalidColumn text. Every named getter below goes
        /// through this method.
        /// </summary>
        public int GetOrdinal(string column)
        {
            int pos;
            if (!Schema.TryGetValue(column, out pos))
            {
                throw new Exception(string.Format(ResSysText.DataReaderInvalidColumn, column));
            }
            return pos;
        }

        /// <summary>
        /// This getter does not allow NULL: a DBNull column throws with the DataReaderNullColumn
        /// text instead of returning a value.
        /// </summary>
        public object GetValue(string column)
        {
            int pos = GetOrdinal(column);
            if (reader.IsDBNull(pos))
            {
                throw new Exception(string.Format(ResSysText.DataReaderNullColumn, column));
            }
            return reader.GetValue(pos);
        }

        public object GetNullValue(string column)
        {
            int pos = GetOrdinal(column);
            if (reader.IsDBNull(pos))
            {
                return null;
            }
            return reader.GetValue(pos);
        }

        public bool IsDBNull(string column)
        {
            return reader.IsDBNull(GetOrdinal(column));
        }

        /// <summary>
        /// These getters return zero for DBNull, so a NULL int reads as 0, the same as a stored 0.
        /// Use the GetNull variants or IsDBNull to tell them apart. Values go through Convert, so a
        /// compatible numeric column type can be read.
        /// </summary>
        public int GetInt32(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? 0 : Convert.ToInt32(reader.GetValue(pos));
        }

        public int? GetNullInt32(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (int?)null : Convert.ToInt32(reader.GetValue(pos));
        }

        public Int16 GetInt16(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (Int16)0 : Convert.ToInt16(reader.GetValue(pos));
        }

        public byte GetByte(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (byte)0 : Convert.ToByte(reader.GetValue(pos));
        }

        public float GetSingle(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (float)0 : Convert.ToSingle(reader.GetValue(pos));
        }

        public double GetDouble(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (double)0 : Convert.ToDouble(reader.GetValue(pos));
        }

        public double? GetNullDouble(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (double?)null : Convert.ToDouble(reader.GetValue(pos));
        }

        public decimal GetDecimal(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (decimal)0 : Convert.ToDecimal(reader.GetValue(pos));
        }

        public decimal? GetNullDecimal(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (decimal?)null : Convert.ToDecimal(reader.GetValue(pos));
        }

        public bool GetBoolean(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? false : Convert.ToBoolean(reader.GetValue(pos));
        }

        public bool? GetNullBoolean(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (bool?)null : Convert.ToBoolean(reader.GetValue(pos));
        }

        public string GetString(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? string.Empty : reader.GetValue(pos).ToString();
        }

        public string GetNullString(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (string)null : reader.GetValue(pos).ToString();
        }

        /// <summary>
        /// On NULL the fallback is the ID as text, unless the ID is zero. For example, a NULL
        /// column with ID 42 gives "42", with ID 0 gives "", and a non-null column gives its own
        /// text.
        /// </summary>
        public string GetLookup(string column, int ID)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (ID != 0 ? ID.ToString() : string.Empty) : reader.GetValue(pos).ToString();
        }

        /// <summary>
        /// Unlike the other non-null getters, this has no default: a NULL column throws through
        /// GetValue.
        /// </summary>
        public DateTime GetDateTime(string column)
        {
            return Convert.ToDateTime(GetValue(column));
        }

        public DateTime? GetNullDateTime(string column)
        {
            int pos = GetOrdinal(column);
            return reader.IsDBNull(pos) ? (DateTime?)null : Convert.ToDateTime(reader.GetValue(pos));
        }

        /// <summary>
        /// Exactly eight bytes are copied from offset 0, the size of a SQL Server rowversion value.
        /// </summary>
        public byte[] GetTimeStamp(string column)
        {
            int pos = GetOrdinal(column);
            if (reader.IsDBNull(pos))
            {
                return null;
            }

            byte[] value = new byte[8];
            reader.GetBytes(pos, 0L, value, 0, value.Length);
            return value;
        }

        /// <summary>
        /// Per the IDataReader convention, a null buffer makes GetBytes return the field length.
        /// The length is read that way first, and the second call fills an array of exactly that
        /// size.
        /// </summary>
        public byte[] GetBytes(string column)
        {
            int pos = GetOrdinal(column);
            if (reader.IsDBNull(pos))
            {
                return null;
            }

            long len = reader.GetBytes(pos, 0L, null, 0, Int32.MaxValue);
            byte[] value = new byte[len];
            reader.GetBytes(pos, 0L, value, 0, value.Length);
            return value;
        }

        /// <summary>
        /// GetValue rejects NULL first. A value the enum conversion refuses with
        /// ArgumentOutOfRangeException is rethrown with the column name and raw value in the
        /// DataReaderInvalidEnum text.
        /// </summary>
        public object GetEnum(string column, System.Type type)
        {
            object value = GetValue(column);
            try
            {
                return value.ObjectToEnum(type);
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception(string.Format(ResSysText.DataReaderInvalidEnum, column, value));
            }
        }

        public T GetEnum<T>(string column) where T : struct
        {
            object value = GetValue(column);
            try
            {
                return value.ObjectToEnum<T>();
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception(string.Format(ResSysText.DataReaderInvalidEnum, column, value));
            }
        }

        public T GetEnum<T>(string column, T defval) where T : struct
        {
            object value = GetValue(column);
            try
            {
                return value.ObjectToEnum<T>(defval);
            }
            catch (ArgumentOutOfRangeException)
            {
                throw new Exception(string.Format(ResSysText.DataReaderInvalidEnum, column, value));
            }
        }

        /// <summary>
        /// This expects a row from the result, for example one re-read after an update. No row
        /// means ERR_CONCURRENCY.
        /// </summary>
        public void TestConcurrency()
        {
            if (!reader.Read())
            {
                throw new DatabaseException(ResAppText.Text("ERR_CONCURRENCY"));
            }
        }

        /// <summary>
        /// Zero affected rows means ERR_CONCURRENCY. When read is true, a row must also follow,
        /// otherwise ERR_DATA_FETCH is thrown. RecordsAffected is checked first, so a failed update
        /// reports the concurrency error, not the fetch error.
        /// </summary>
        public void TestConcurrency(bool read)
        {
            if (reader.RecordsAffected == 0)
            {
                throw new DatabaseException(ResAppText.Text("ERR_CONCURRENCY"));
            }

            if (read && !reader.Read())
            {
                throw new DatabaseException(ResAppText.Text("ERR_DATA_FETCH"));
            }
        }
    }
}
