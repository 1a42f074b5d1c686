/*
 * Serves as the process-wide hub of the rules library. Create hands out one shared Session, and
 * most state lives in static fields, so every caller reads the same helpers, logged-in user
 * details and module product number. The static constructor builds the helper objects once.
 * Initialize then stores the product number and prepares the SQL commands, and FlagIsInitialized
 * becomes true only when that preparation succeeds. Most properties pass straight through to the
 * static fields, and some setters let callers replace a helper.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
namespace CYVANO.User.Rules
{
    public class Session
    {
        private static Translate m_objTranslate;
        private static Database m_objDatabase;
        private static ProgReference m_objProgRef;
        private static Configuration m_objConfiguration;
        private static Repository m_objRep;


        private static SQL m_objSQL;
        private static Command m_objCommand;
        private static Message m_objMessage;
        private static ComboItem m_objComboItem;
        private static Object _objRMSSession;
        private static BO m_objBO;
        private static RRUser m_objRRUser;
        private static Users m_objUsers;

        /// <summary>
        /// objSession and flagIsCreated together hold the single instance that Create returns.
        /// </summary>
        private static Session objSession = null;
        private static NetCommands _objNetCommand;   
        private static clsEncrypt _objEncrypt;

    
        /// <summary>
        /// Only these flags, IsLoadID, args and TablesCreated belong to an instance.
        /// </summary>
        private bool m_flagIsSessionInitialized;
        private bool m_flagConnection;
        private bool m_flagFromPOS;
        public bool IsLoadID;
        
        private static bool blnIsAdminLogon = false;

        private static bool blnCopy = false; 

        /// <summary>
        /// Logged-in details default to "0" strings and 0 integers until something sets them.
        /// </summary>
        private static string strloggedinNumber="0";
        private static string strloggedinPassword="0";
        private static int intloggedinUserId=0;
        private static int intloggedinRoleId=0;
 
        private static string strUserNo = "0";
        private static string strtable_role = "";
        private static string strtable_prv = "";
        private static int intProductNo=0;
        private static string strFrmRolPrivileges = "";
        private static int intUIResult = 0;

        private static int intUserID = 0;
        private static string strUserCode = "";

        /// <summary>
        /// Runs once, before Session is first used. The Message, ProgReference and RRUser
        /// constructors call Session.Create while this runs, so the shared instance is created here
        /// and later Create calls return it.
        /// </summary>
        static Session()
        {
            m_objSQL = new SQL();
            m_objMessage = new Message();
            m_objCommand = new Command();
            m_objTranslate = new Translate();
            m_objDatabase = new Database();
            m_objConfiguration = new Configuration();
            m_objProgRef = new ProgReference();
            m_objRep = new Repository();
            m_objBO=new BO();
            _objNetCommand=new NetCommands();
            _objEncrypt= new clsEncrypt();
            m_objComboItem = new ComboItem();
            m_objRRUser=new RRUser();
        }

        public bool FlagIsInitialized
        {
            get { return m_flagIsSessionInitialized; }
        }
        
        /// <summary>
        /// The NetCommands, BusinessObject, Encrypt, RRUser and Users setters replace the static
        /// helper, so the change applies to every Session.
        /// </summary>
        public NetCommands NetCommands
        {
            set { _objNetCommand = value; }
            get { return _objNetCommand; }
        }

        /// <summary>
        /// Stores the product number first, so ModuleProductNo keeps the new value even when
        /// PrepareCommands fails. On failure a translated warning is shown, false is returned and
        /// the initialized flag is not set.
        /// </summary>
        public bool Initialize(int ProductNo)
        {
            intProductNo = ProductNo;
            

            if (!m_objCommand.PrepareCommands())
            {
                m_objMessage.Response(m_objTranslate.TranslateString(Repository.FailedToPrepareCommands));
                return false;
            }
  
            m_flagIsSessionInitialized = true;

            return true;
        }

        /// <summary>
        /// Only calls Dispose on the shared static Database object, which every Session uses.
        /// </summary>
        public void Dispose()
        {            
            m_objDatabase.Dispose();
        }

        public BO BusinessObject
        {
            set { m_objBO = value; }
            get { return m_objBO; }
        }

        internal Translate Translate
        {
            get { return m_objTranslate; }
        }

        public SQL SQL
        {
            get { return m_objSQL; }
        }

        public Database Database
        {
            get { return m_objDatabase; }
        }

        public Message Message
        {
            get { return m_objMessage; }
        }

        public Command Command
        {
            get { return m_objCommand; }
        }

        public Configuration Configuration
        {
            get { return m_objConfiguration; }
        }


        public Repository Repository
        {
            get { return m_objRep; }
        }

        public ComboItem ComboItem
        {
            get { return m_objComboItem; }
        }

        private static bool flagIsCreated = false;

        public string[] args;

        public static string m_strAppPath;

        /// <summary>
        /// Once flagIsCreated is true, every call returns the stored objSession, so all
        /// constructors that call Create share one Session.
        /// </summary>
        public static Session Create()
        {            
            if (!flagIsCreated)
            {
                objSession = new Session();                
                flagIsCreated = true;
                return objSession;
            }
            else
                return objSession;
        }


        /// <summary>
        /// The logged-in number, password, user ID and role ID are static, so setting them through
        /// any instance changes them for all.
        /// </summary>
        public string LoggedinNumber
        {
            set { strloggedinNumber = value; }
            get { return strloggedinNumber; }
        }

        public string LoggedPassword
        {
            set { strloggedinPassword = value; }
            get { return strloggedinPassword; }
        }

        public int LoggedUserId
        {
            set { intloggedinUserId = value; }
            get { return intloggedinUserId; }
        }

        public int LoggedRoleId
        {
            set { intloggedinRoleId = value; }
            get { return intloggedinRoleId; }
        }

        public clsEncrypt Encrypt
        {
            set { _objEncrypt = value; }
            get { return _objEncrypt; }
        }

        /// <summary>
        /// Holds the same value Initialize stores; RRUser passes it to limit role counting and
        /// migration to one module.
        /// </summary>
        public int ModuleProductNo
        {
            set { intProductNo = value; }
            get { return intProductNo; }
        }

        public bool TablesCreated; 

        public bool Copy
        {
            set { blnCopy = value; }
            get { return blnCopy; }
        }

        public string UserNumber
        {
            set { strUserNo = value; }
            get { return strUserNo; }
        }
        
        public string FrmRolePrivileges
        {
            set { strFrmRolPrivileges = value; }
            get { return strFrmRolPrivileges; }
        }
       
        public RRUser RRUser
        {
            set { m_objRRUser = value; }
            get { return m_objRRUser; }
        }

        /// <summary>
        /// No Users object is created in the static constructor, so this is null until a caller
        /// assigns one.
        /// </summary>
        public Users Users
        {
            set { m_objUsers = value; }
            get { return m_objUsers; }
        }

        public int UIResult
        {
            set { intUIResult = value; }
            get { return intUIResult; }
        }

        /// <summary>
        /// Opens Users.chm from the application base directory at the given topic ID through the
        /// HTML Help viewer, with Parent as the owning control.
        /// </summary>
        public void ShowHelp(Control Parent, string id)
        {
            String documentPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, @"Users.chm");
            Help.ShowHelp(Parent, documentPath, HelpNavigator.TopicId, id);                
        }

        public int UserID
        {
            set { intUserID = value; }
            get { return intUserID; }
        }

        public string UserCode
        {
            set { strUserCode = value; }
            get { return strUserCode; }
        }

    }
}
