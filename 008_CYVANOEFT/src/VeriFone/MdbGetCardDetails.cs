
/*
 * Holds the fields of a message whose identifier is fixed at "GDET": three short settings, then a
 * short result and three strings. Every settable property only reads or writes its own backing
 * field, so nothing is checked or converted here.
 */
namespace CYVANO.Eft.VeriFone
{
    internal class MdbGetCardDetails : MessageDataBlock
    {
        short fieldOperationMode;
        short fieldRemoveCardSetting;
        short fieldPOSVersion;
        short fieldResult;
        string fieldCardData;
        string fieldSchemeName;
        string fieldMask;

        /// <summary>
        /// This property and the next three take positions 1 to 4 in the first PropDetails
        /// argument, each with -1 as the second.
        /// </summary>
        [Utils.PropDetails(1, -1)]
        public string MessageIdentifier
        {
            get { return "GDET"; }
        }
        [Utils.PropDetails(2, -1)]
        public short OperationMode
        {
            get { return fieldOperationMode; }
            set { fieldOperationMode = value; }
        }
        [Utils.PropDetails(3, -1)]
        public short RemoveCardSetting
        {
            get { return fieldRemoveCardSetting; }
            set { fieldRemoveCardSetting = value; }
        }
        [Utils.PropDetails(4, -1)]
        public short POSVersion
        {
            get { return fieldPOSVersion; }
            set { fieldPOSVersion = value; }
        }

        /// <summary>
        /// From here the last four properties take positions 1 to 4 in the second argument instead,
        /// with -1 as the first.
        /// </summary>
        [Utils.PropDetails(-1, 1)]
        public short Result
        {
            get { return fieldResult; }
            set { fieldResult = value; }
        }
        [Utils.PropDetails(-1, 2)]
        public string CardData
        {
            get { return fieldCardData; }
            set { fieldCardData = value; }
        }
        [Utils.PropDetails(-1, 3)]
        public string SchemeName
        {
            get { return fieldSchemeName; }
            set { fieldSchemeName = value; }
        }
        [Utils.PropDetails(-1, 4)]
        public string Hash
        {
            get { return fieldMask; }
            set { fieldMask = value; }
        }

        public static MdbGetCardDetails UnPack(string data)
        {
            return null;
        }
    }
}
