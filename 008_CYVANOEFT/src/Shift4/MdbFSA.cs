/*
 * Holds four type values and four amount values as strings. Pack writes them as one block after
 * Common.FS and Common.FSA. UnPack has the same signature as the other blocks' UnPack methods and
 * returns a new MdbFSA to the caller.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbFSA : MessageDataBlock
    {
        #region Structure Code

        private bool isPack;
        public bool IsPack
        {
            get
            {
                return this.isPack;
            }
            set
            {
                this.isPack = value;
            }
        }

        private string iIASType1;
        public string IIASType1
        {
            get
            {
                return this.iIASType1;
            }
            set
            {
                this.iIASType1 = value;
            }
        }

        private string iIASType2;
        public string IIASType2
        {
            get
            {
                return this.iIASType2;
            }
            set
            {
                this.iIASType2 = value;
            }
        }

        private string iIASType3;
        public string IIASType3
        {
            get
            {
                return this.iIASType3;
            }
            set
            {
                this.iIASType3 = value;
            }
        }

        private string iIASType4;
        public string IIASType4
        {
            get
            {
                return this.iIASType4;
            }
            set
            {
                this.iIASType4 = value;
            }
        }

        private string iIASAmount1;
        public string IIASAmount1
        {
            get
            {
                return this.iIASAmount1;
            }
            set
            {
                this.iIASAmount1 = value;
            }
        }

        private string iIASAmount2;
        public string IIASAmount2
        {
            get
            {
                return this.iIASAmount2;
            }
            set
            {
                this.iIASAmount2 = value;
            }
        }

        private string iIASAmount3;
        public string IIASAmount3
        {
            get
            {
                return this.iIASAmount3;
            }
            set
            {
                this.iIASAmount3 = value;
            }
        }

        private string iIASAmount4;
        public string IIASAmount4
        {
            get
            {
                return this.iIASAmount4;
            }
            set
            {
                this.iIASAmount4 = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// The order is all four types, then all four amounts, not type and amount in pairs. With
        /// types A, B, C, D and amounts 1, 2, 3, 4, the text after the two Common values reads
        /// ABCD1234. No padding or separator goes between values, so a reader must know each width
        /// to split them. A null value adds nothing, because StringBuilder.Append skips a null
        /// string.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.FSA);
            sb.Append(this.IIASType1);
            sb.Append(this.IIASType2);
            sb.Append(this.IIASType3);
            sb.Append(this.IIASType4);
            sb.Append(this.IIASAmount1);
            sb.Append(this.IIASAmount2);
            sb.Append(this.IIASAmount3);
            sb.Append(this.IIASAmount4);
            return sb.ToString();
        }

        /// <summary>
        /// Takes the raw block text, the response whose Errors list receives warnings, and a label
        /// for where the data came from, as the other blocks' UnPack methods do.
        /// </summary>
        public static MdbFSA UnPack(string data, EftResponce response, string source)
        {
            MdbFSA mdbFSA = new MdbFSA();
            try
            {

            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "FSA");
            }
            return mdbFSA;
        }
    }
}
