/*
 * Shared static helpers for a Web Forms site. Init copies configuration and a few database
 * settings into static fields, and fills lookup maps. It reloads at most once every five minutes,
 * so code that reads m_nLog, m_bOracle, m_nCustomer or the maps should run after it; until then
 * those fields keep their zero or empty defaults. Each SqlGet*, SqlExecute and GetList helper
 * opens its own OLE DB connection from the configured connection string and runs one statement.
 * The dialect helpers (GetTopQ, GetRownum, MakeBitand, BuildQuery, ReplaceOracleColumns) emit
 * different SQL text for each m_bOracle mode. The display helpers turn raw column values into
 * text, colours and CSS class names for grids, often branching on m_nCustomer, and errors and
 * traced queries go through LogMsg according to m_nLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Resources;

/// <summary>
/// Every member used by other code is static, and the constructor does nothing, so all state sits
/// in static fields shared by every request in the application domain.
/// </summary>
public class GLOBAL
{

    // customers
    public const int CUSTOMER_JALBETIX = 1;
    public const int CUSTOMER_MILABEX = 3;
    public const int CUSTOMER_TORTEZA = 12;
    public const int CUSTOMER_ELNOVO = 13;
    // other names of the same customers
    public const int CUSTOMER_RWESTANDARD = CUSTOMER_JALBETIX, CUSTOMER_KB = CUSTOMER_MILABEX, CUSTOMER_DVD = CUSTOMER_TORTEZA, CUSTOMER_THE = CUSTOMER_ELNOVO, CUSTOMER_COMMON = 0;

    /// <summary>
    /// The enum values reuse the CUSTOMER_* numbers, so a cast enum compares equal to m_nCustomer;
    /// the alias constants above are the same numbers under other names, and CUSTOMER_COMMON (0) is
    /// what m_nCustomer holds when TSettings has no Customer row.
    /// </summary>
    public enum Customer { QUAVOVEX = CUSTOMER_JALBETIX, OBRAREL = CUSTOMER_MILABEX, CYRETIX = CUSTOMER_TORTEZA, ELNOVO = CUSTOMER_ELNOVO }
    public enum Role { Admin = 1 }
    public enum Scan { RECOGNIZE_WAIT = 1, RECOGNIZE_WAIT_NEXT = 2 }
    /// <summary>
    /// Each member equals one SWPROFILE_FLAGS_* bit, so a cast member can be ANDed with a
    /// SWPROFILE_FLAGS column value; TYPE3 is 0x200, the next bit above
    /// SWPROFILE_FLAGS_DISABLEUNINSTALL.
    /// </summary>
    public enum SwProfile { TOBEFOUND = SWPROFILE_FLAGS_ACTIVE, ALLOWED = SWPROFILE_FLAGS_ALLOWED, DISALLOWED = SWPROFILE_FLAGS_DISALLOWED, HIDDEN = SWPROFILE_FLAGS_HIDDEN, TYPE3 = 0x200 }
    /// <summary>
    /// AUTHORIZED is bit 2, the same bit that IsLegalization, IsUninstallation and
    /// GetUninstallationText test on a type value.
    /// </summary>
    public enum UninstallationType { UNINSTALL = 0, AUTHORIZED = 2, BUSINESS = 4, TYPE1 = 1024, TYPE2 = 65536 }



    // value types
    public const int VALUETYPE_DATE = 0;
    public const int VALUETYPE_NUMBER = 1;
    public const int VALUETYPE_TEXT = 2;
    public const int VALUETYPE_YESNO = 3;
    public const int VALUETYPE_ENUM = 4;
    public const int VALUETYPE_FILE = 5;
    public const int VALUETYPE_BARCODE = 6;
    public const int VALUETYPE_FLOAT = 7;
    public const int VALUETYPE_SET = 8;
    public const int VALUETYPE_HYPERLINK = 9;
    public const int VALUETYPE_ASSETLINK = 10;
    public const int VALUETYPE_USERSGROUP = 11;
    public const int VALUETYPE_OWNERSGROUP = 12;
    public const int VALUETYPE_LASTINVENTORY = 13;
    public const int VALUETYPE_USERSDEPARTMENT = 14;


    /// <summary>
    /// Each flag is a single bit, so profiles combine them with OR and test them with MakeBitand;
    /// Init selects profiles by CONCEPTUAL and BASIC, and GetLicensingRate compares
    /// DOWNGRADE_STATUS against ACTIVE.
    /// </summary>
    public const int SWPROFILE_FLAGS_ACTIVE = 0x1;
    public const int SWPROFILE_FLAGS_SWAUDIT = 0x2;
    public const int SWPROFILE_FLAGS_MONITORING = 0x4;
    public const int SWPROFILE_FLAGS_ALLOWED = 0x8;
    public const int SWPROFILE_FLAGS_DISALLOWED = 0x10;
    public const int SWPROFILE_FLAGS_BASIC = 0x20;
    public const int SWPROFILE_FLAGS_HIDDEN = 0x40;
    public const int SWPROFILE_FLAGS_CONCEPTUAL = 0x80;
    public const int SWPROFILE_FLAGS_DISABLEUNINSTALL = 0x100;


    /// <summary>
    /// Set by Init to true when the Beta app setting is greater than zero; a missing setting gives
    /// 0 and so false.
    /// </summary>
    public static Boolean m_bBeta = false;

    // log
    public static int m_nLog = 0;
    /// <summary>
    /// Holds a mode number, not a yes/no value: 0 gives TOP and the &amp; operator, 1 gives ROWNUM,
    /// bitand() and shortened column names, 2 gives LIMIT, and BuildQuery acts on any value above
    /// 0.
    /// </summary>
    public static int m_bOracle = 0;
    /// <summary>
    /// Read from TSettings by Init, or forced to CUSTOMER_ELNOVO by the TestAdmin setting; the
    /// display helpers branch on it.
    /// </summary>
    public static int m_nCustomer = 0;
    public static Boolean m_bRegistered = false;


    /// <summary>
    /// Holds a full file path, not a directory. Init resets it from the LogPath setting on every
    /// reload, and LogMsg replaces an empty value with a file in the temp folder on its first
    /// write.
    /// </summary>
    public static String m_sLogPath;
    /// <summary>
    /// Lets one thread at a time append to the log file.
    /// </summary>
    private static readonly Object m_lockLog = new Object();
    public static String m_sBlowFishDll;
    public static String m_sDatabase;

    public static Boolean m_bComputersReportOnlyActive = false;

    /// <summary>
    /// m_dateLastInit and m_bInit together make Init skip reloading within five minutes of its last
    /// full run.
    /// </summary>
    public static DateTime m_dateLastInit;
    public static Boolean m_bInit = false;

    /// <summary>
    /// ITEM_NUMBER to ITEM_LABEL pairs from TItem, one map for TUser rows and one for TComputer
    /// rows; Init builds new maps and puts them in place of these on each reload.
    /// </summary>
    public static Dictionary<int, String> mapUserItems = new Dictionary<int, String>();
    public static Dictionary<int, String> mapComputerItems = new Dictionary<int, String>();

    /// <summary>
    /// Keys are product IDs and every value is 0, because Init passes no value column; the maps
    /// serve as sets. They are refilled only when m_nCustomer is CUSTOMER_ELNOVO and otherwise keep
    /// their earlier content.
    /// </summary>
    public static Dictionary<int, int> mapSwAuthorized = new Dictionary<int, int>();
    public static Dictionary<int, int> mapSwStandard = new Dictionary<int, int>();


    public GLOBAL()
    {

    }
    public static void Init(Boolean bUnused)
    {
        // A reload happens only if none has run yet or the last one is more than five minutes old:
        // with the last run at minute 0, a call at minute 4 returns at once and a call at minute 6
        // reloads.
        if (m_bInit)
        {
            if ((DateTime.Now - m_dateLastInit).TotalMinutes <= 5)
                return;
        }
        m_dateLastInit = DateTime.Now;
        // The flag and time are set before any loading, so a second request in the next five
        // minutes returns at once and reads whatever maps are still in place.
        m_bInit = true;

        // debug log
        m_nLog = GLOBAL.GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["Log"]);
        // path
        m_sLogPath = GLOBAL.GetObjectString(System.Configuration.ConfigurationManager.AppSettings["LogPath"]);
        // is oracle
        m_bOracle = GLOBAL.GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["IsOracle"]);
        // my blowfish
        m_sBlowFishDll = System.Web.Hosting.HostingEnvironment.MapPath("~\\Bin\\MyBlowfish.dll");

        // m_nLog is read before this point, so the TSettings queries below are traced when the Log
        // setting is 2 and their errors are logged unless it is -1.
        m_bBeta = (GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["Beta"]) > 0);
        // customer
        m_nCustomer = GLOBAL.SqlGetNumber("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'Customer'");

        // SqlGetNumber returns 0 for a missing row or a failed query, so the customer falls back
        // to CUSTOMER_COMMON and this flag to false.
        m_bComputersReportOnlyActive = (SqlGetNumber("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'ComputersReportOnlyActive'") > 0);
        
        // TestAdmin=1 overrides the customer read from TSettings, so the Elnovo-only maps below
        // are loaded.
        if (GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["TestAdmin"]) == 1)
        {
            m_nCustomer = GLOBAL.CUSTOMER_ELNOVO;
        }

        if (m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
        {
            // Each map is loaded into a new dictionary and then put in place of the shared one,
            // so concurrent requests never read a map while it is cleared or filled.
            Dictionary<int, int> map = new Dictionary<int, int>();
            // Selects the product IDs contained in every profile whose flags include the
            // CONCEPTUAL bit; the second query does the same for the BASIC bit.
            string sCmd = "select SWPROFILECONTENT_PRODUCT_ID from TSwProfile, TSwProfileContent where SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + GLOBAL.SWPROFILE_FLAGS_CONCEPTUAL.ToString() + ") > 0";
            GLOBAL.SqlGetIntMap(sCmd, "SWPROFILECONTENT_PRODUCT_ID", "", ref map);
            mapSwAuthorized = map;

            map = new Dictionary<int, int>();
            sCmd = "select SWPROFILECONTENT_PRODUCT_ID from TSwProfile, TSwProfileContent where SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + GLOBAL.SWPROFILE_FLAGS_BASIC.ToString() + ") > 0";
            GLOBAL.SqlGetIntMap(sCmd, "SWPROFILECONTENT_PRODUCT_ID", "", ref map);
            mapSwStandard = map;
        }

        Dictionary<int, String> mapItems = new Dictionary<int, String>();
        // Duplicate ITEM_NUMBER rows keep the first label read, because SqlGetIntStringMap skips a
        // key already in the map.
        GLOBAL.SqlGetIntStringMap("select ITEM_NUMBER, ITEM_LABEL from TItem where ITEM_TABLE = 'TComputer'", "ITEM_NUMBER", "ITEM_LABEL", ref mapItems);
        mapComputerItems = mapItems;
        mapItems = new Dictionary<int, String>();
        GLOBAL.SqlGetIntStringMap("select ITEM_NUMBER, ITEM_LABEL from TItem where ITEM_TABLE = 'TUser'", "ITEM_NUMBER", "ITEM_LABEL", ref mapItems);
        mapUserItems = mapItems;

        // Written only when the Log setting is above 0.
        GLOBAL.LOGMSG("Init");
    }

    /// <summary>
    /// The conditional entry point for tracing: nothing is written at log level 0 or below, while
    /// LogMsg itself writes at every level except -1.
    /// </summary>
    public static void LOGMSG(String sText)
    {
        if (m_nLog > 0)
        {
            LogMsg(sText);
        }
    }
    /// <summary>
    /// Errors from the SQL helpers come through here directly, so they are logged at level 0 too;
    /// only -1 turns every write off.
    /// </summary>
    public static void LogMsg(String sText)
    {
        if (m_nLog == -1)
            return;

        if (m_sLogPath == null || m_sLogPath.Length == 0)
        {
            // GetTempPath ends with a directory separator, so appending the file name gives a full
            // path, and keeping it in m_sLogPath lets later calls skip this branch.
            m_sLogPath = System.IO.Path.GetTempPath();
            if (!Directory.Exists(m_sLogPath))
            {
                Directory.CreateDirectory(m_sLogPath);
            }
            m_sLogPath += "AuditPro_WEB.log";
        }

        // Frame 1 is the direct caller, and its file and line come from debug symbols: without
        // them the file name is null, SplitPath yields an empty name and the line number is 0.
        // When the call comes through LOGMSG, frame 1 is LOGMSG itself.
        StackFrame stackFrame = new StackFrame(1, true);
        int nline = stackFrame.GetFileLineNumber();
        String filepath = "";
        String file = "";
        SplitPath(stackFrame.GetFileName(), out filepath, out file);

        // Each line reads "timestamp - request URL - text - [file: line]"; building it reads
        // HttpContext.Current, so LogMsg needs a current HTTP request.
        sText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " - " + HttpContext.Current.Request.Url.ToString() + " - " + sText + " - [" + file + ": " + nline.ToString() + "]";


        // The file is opened, appended to and closed on every call, one request at a time.
        lock (m_lockLog)
        {
            // The writer is created in append mode, which creates the file if it is missing and
            // adds one line per call.
            TextWriter outputWriter = new StreamWriter(m_sLogPath, true);
            outputWriter.WriteLine(sText);
            outputWriter.Close();
        }
    }
    /// <summary>
    /// Converts a column or setting value to int. DBNull, an empty string and the text Resource.All
    /// in angle brackets give 0, and null also gives 0 because Convert.ToString turns it into an
    /// empty string. Other values go through Convert.ToInt32, so "42" gives 42, a fractional number
    /// is rounded, and non-numeric text throws FormatException.
    /// </summary>
    public static int GetObjectInt(object obj)
    {
        int n = 0;
        if (obj != DBNull.Value)
        {
            string sVal = Convert.ToString(obj);
            // The bracketed Resource.All text is what an "all" choice in a filter list holds, and
            // it reads as 0, the same as no selection.
            if (sVal != "" && sVal != "<" + Resource.All + ">")
                n = Convert.ToInt32(obj);
        }
        return n;
    }
    /// <summary>
    /// DBNull gives false; other values go through Convert.ToBoolean, which takes booleans, numbers
    /// (non-zero is true) and the strings "True" and "False", and throws on other text.
    /// </summary>
    public static bool GetObjectBool(object obj)
    {
        bool b = false;
        if (obj != DBNull.Value)
            b = Convert.ToBoolean(obj);
        return b;
    }
    /// <summary>
    /// Expects a non-null string; empty text gives 0 and other text is converted by
    /// Convert.ToInt32, so whitespace or non-numeric text throws.
    /// </summary>
    public static int GetTextInt(String s)
    {
        int n = 0;
        if (s.Length > 0)
            n = System.Convert.ToInt32(s);
        return n;
    }
    public static string GetObjectString(object obj)
    {
        string s = "";
        if (obj != DBNull.Value)
            s = Convert.ToString(obj);
        return s;
    }

    /// <summary>
    /// Expects a byte array column; it decodes the bytes with Encoding.Default and gives "" for
    /// null or DBNull.
    /// </summary>
    public static string GetObjectDataText(object objValue)
    {
        if (!IsNull2(objValue))
        {
            Byte[] bText = (Byte[])objValue;
            return System.Text.Encoding.Default.GetString(bText);
        }
        return "";
    }


    public static double GetTextDouble(String s)
    {
        double d = 0;
        if (s.Length > 0)
            d = Convert.ToDouble(s);
        return d;
    }


    /// <summary>
    /// Formats a DateTime column with the localized Resource.DateFormat; DBNull gives "". A value
    /// that is not a DateTime throws on the cast.
    /// </summary>
    public static string GetObjectDate(object obj)
    {
        String s = "";
        if (obj != DBNull.Value)
        {
            DateTime d = (DateTime)obj;
            // Years before 1900 are shown as "", so placeholder dates stored as very early values
            // appear blank.
            if (d.Year >= 1900)
            {
                String sFormat = Resource.DateFormat;
                // The time is added only when the hour or minute is non-zero: a value at midnight
                // shows the date alone, while 00:15 shows date and time. Seconds alone do not
                // count.
                if (d.Hour > 0 || d.Minute > 0)
                {
                    sFormat = sFormat + " " + Resource.TimeFormatShort;
                }
                s = d.ToString(sFormat);
            }
        }

        return s;
    }

    /// <summary>
    /// Runs one non-query statement on a new connection and reports success; the level 2 trace logs
    /// the SQL text before it runs and a finish line after.
    /// </summary>
    public static Boolean SqlExecute(String sCmd)
    {
        // Each helper opens its own connection and swallows errors after logging them, so callers
        // get 0, "" or an empty result instead of an exception. SqlExecute returns false then.
        Boolean bRet = true;
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sCmd);
            }
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);

            sqlComm.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            bRet = false;
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }
        // A failed Open leaves the connection closed, so it is closed only when it actually
        // opened.
        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished SqlExecute");
        }
        return bRet;
    }
    /// <summary>
    /// Uses a connection the caller has already opened and still owns: this method neither opens
    /// nor closes it, does not trace the SQL, and logs and swallows errors without reporting them.
    /// </summary>
    public static void SqlExecute(String sCmd, OleDbConnection conn)
    {
        try
        {
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            sqlComm.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

    }
    /// <summary>
    /// The ID is appended to the end of the command text, so sCmd must end where a number belongs,
    /// for example "delete from T where T_ID = ".
    /// </summary>
    public static void SqlExecute(String sCmd, int ID)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {

            conn.Open();
            String sCommand = sCmd + ID.ToString();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCommand, conn);

            sqlComm.ExecuteNonQuery();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }
        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
    }
    /// <summary>
    /// Returns the first column of the first row as int. No row, a null or DBNull value, a value
    /// Convert.ToInt32 cannot read, or a failed connection all give 0, with the failures logged.
    /// </summary>
    public static int SqlGetNumber(string sQuery)
    {
        int nID = 0;

        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sQuery);
            }
            conn.Open();


            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sQuery, conn);


            Object o = sqlComm.ExecuteScalar();
            if (!IsNull2(o))
                nID = Convert.ToInt32(o);

        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }
        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished SqlGetNumber");
        }

        return nID;

    }
    /// <summary>
    /// Runs on the caller's open connection, which it leaves open. Unlike the overload above, it
    /// does not trace the query.
    /// </summary>
    public static int SqlGetNumber(string sQuery, OleDbConnection conn)
    {
        int nID = 0;

        try
        {


            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sQuery, conn);


            Object o = sqlComm.ExecuteScalar();
            if (!IsNull2(o))
                nID = Convert.ToInt32(o);

        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        return nID;

    }
    /// <summary>
    /// Returns the first column of the first row as text. No row, a null or DBNull value, or an
    /// error gives "", so callers cannot tell an empty value from a missing row.
    /// </summary>
    public static string SqlGetString(string sQuery)
    {
        string sRet = "";

        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sQuery);
            }

            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sQuery, conn);


            Object o = sqlComm.ExecuteScalar();
            if (!IsNull2(o))
                sRet = Convert.ToString(o);
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished SqlGetString");
        }

        return sRet;
    }
    /// <summary>
    /// Returns default(DateTime), year 1, when there is no row, the value is null or DBNull, or the
    /// query fails; callers test for that year instead of catching errors.
    /// </summary>
    public static DateTime SqlGetDateTime(string sQuery)
    {
        DateTime date = new DateTime();

        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {

            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sQuery, conn);


            Object o = sqlComm.ExecuteScalar();
            if (!IsNull2(o))
                date = Convert.ToDateTime(o);
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }

        return date;
    }


    /// <summary>
    /// Chooses a culture name in a fixed order. The DefaultLanguage app setting wins outright.
    /// Otherwise a Language query parameter with a full language name is used. Without that
    /// parameter, the first two letters of the browser's Accept-Language header are used. Anything
    /// unrecognized leaves en-US. The choice is stored in Session["UserLanguage"] except where
    /// noted below.
    /// </summary>
    public static String GetLanguage()
    {
        String sLanguage = "en-US";
        Object argument = ConfigurationManager.AppSettings["DefaultLanguage"];
        // When the setting exists, the query string and browser header are never read.
        if (argument != null)
        {
            sLanguage = Convert.ToString(argument);
            HttpContext.Current.Session["UserLanguage"] = sLanguage;
            return sLanguage;
        }

        String sCurrent = sLanguage;

        // Language param
        argument = HttpContext.Current.Request.QueryString["Language"];
        if (argument != null)
        {
            String sParam = Convert.ToString(argument);
            // A Language parameter that is present but empty stores nothing in the session and
            // skips the browser header, so the result is en-US.
            if (sParam.Length > 0)
            {
                if (sParam.ToUpper() == "Czech".ToUpper())
                {
                    sCurrent = "cs-CZ";
                }
                if (sParam.ToUpper() == "Polish".ToUpper())
                {
                    sCurrent = "pl-PL";
                }
                if (sParam.ToUpper() == "English".ToUpper())
                {
                    sCurrent = "en-US";
                }
                if (sParam.ToUpper() == "Russian".ToUpper())
                {
                    sCurrent = "ru-RU";
                }
                if (sParam.ToUpper() == "Hungarian".ToUpper())
                {
                    sCurrent = "hu-HU";
                }
                if (sParam.ToUpper() == "Slovak".ToUpper())
                {
                    sCurrent = "sk-SK";
                }
                // An unrecognized language name still stores en-US in the session, replacing any
                // earlier choice.
                HttpContext.Current.Session["UserLanguage"] = sCurrent;
            }
        }
        else
        {
            // browser settings
            argument = HttpContext.Current.Request.ServerVariables["HTTP_ACCEPT_LANGUAGE"];
            if (argument != null)
            {
                // Only the first two letters of the Accept-Language header are used, so "cs-CZ,en"
                // maps to cs-CZ. A shorter header is taken whole.
                String sVariable = Convert.ToString(argument);
                sVariable = sVariable.Substring(0, Math.Min(sVariable.Length, 2));
                if (sVariable.Length > 0)
                {
                    if (sVariable.ToUpper() == "CS")
                    {
                        sCurrent = "cs-CZ";
                    }
                    if (sVariable.ToUpper() == "PL")
                    {
                        sCurrent = "pl-PL";
                    }
                    if (sVariable.ToUpper() == "EN")
                    {
                        sCurrent = "en-US";
                    }
                    if (sVariable.ToUpper() == "RU")
                    {
                        sCurrent = "ru-RU";
                    }
                    if (sVariable.ToUpper() == "HU")
                    {
                        sCurrent = "hu-HU";
                    }
                    if (sVariable.ToUpper() == "SK")
                    {
                        sCurrent = "sk-SK";
                    }
                    HttpContext.Current.Session["UserLanguage"] = sCurrent;
                }
            }
        }
        return sCurrent;
    }

    /// <summary>
    /// Picks the largest binary unit the size reaches, with 1024 per step, and prints it with the
    /// given number of decimals: 1536 bytes with 1 decimal gives sz = 1.5 and "1.5 KB", and 500
    /// gives "500 Bytes". The decimal separator follows the current culture.
    /// </summary>
    public static string FormatSize(UInt64 SizeInBytes, UInt32 Decimals)
    {
        double sz = 0;
        string Unit = string.Empty;

        if (SizeInBytes < 1024)
            return SizeInBytes.ToString() + " Bytes"; // do not use float for bytes
        else if (SizeInBytes < 1048576)
        {
            sz = ((double)SizeInBytes / 1024);
            Unit = "KB";
        }

        else if (SizeInBytes < 1073741824)
        {
            sz = ((double)SizeInBytes / 1048576);
            Unit = "MB";
        }

        else if (SizeInBytes < 1099511627776)
        {
            sz = ((double)SizeInBytes / 1073741824);
            Unit = "GB";
        }

        else if (SizeInBytes < 1125899906842624)
        {
            sz = ((double)SizeInBytes / 1099511627776);
            Unit = "TB";
        }

        else if (SizeInBytes < 1152921504606846976)
        {
            sz = ((double)SizeInBytes / 1125899906842624);
            Unit = "PB";
        }

        else // 18exabytes
        {
            sz = ((double)SizeInBytes / 1152921504606847000);
            Unit = "EB";
        }
        // Decimals becomes part of the format, so 2 builds "{0:F2} " and a space always separates
        // the number from the unit.
        return string.Format("{0:F" + Decimals.ToString() + "} ", sz) + Unit;
    }

    /// <summary>
    /// Wires the grid's header checkbox to the row checkboxes: it collects the client IDs of every
    /// row's chkSelect control and passes them to a client-side selectAll function. Each row must
    /// contain chkSelect, or reading ClientID on the null result throws.
    /// </summary>
    public static void AddCheckAll(GridView g)
    {
        // With no rows the ID list would be empty and the Remove below would throw, so the header
        // is left unwired.
        if (g.Rows.Count == 0)
        {
            return;
        }
        CheckBox ch;
        String sAction = String.Empty;
        foreach (GridViewRow row in g.Rows)
        {
            ch = (CheckBox)row.Cells[0].FindControl("chkSelect");
            sAction += ch.ClientID + "|";
        }
        // Drops the trailing separator, so three rows give "id1|id2|id3".
        sAction = sAction.Remove(sAction.Length - 1, 1);

        CheckBox cb = (CheckBox)g.HeaderRow.Cells[0].FindControl("chkSelectAll");
        cb.Attributes.Add("onclick", "selectAll('" + sAction + "',this);");
    }
    /// <summary>
    /// Fills the footer's LabelTotal with the upper-cased Resource.Total and the row count of the
    /// whole table; grids without a footer, or footers without that label, are left alone.
    /// </summary>
    public static void AddTotal(GridView g, String sTable)
    {
        if (g.FooterRow == null)
        {
            return;
        }
        Object o = g.FooterRow.FindControl("LabelTotal");
        if (o != null)
        {
            // The count covers every row of sTable, not just the rows the grid shows after
            // filtering. If the query fails, SqlGetString gives "" and the label shows only the
            // word.
            String s = "select count(*) from " + sTable;
            ((Label)o).Text = Resource.Total.ToUpper() + " " + GLOBAL.SqlGetString(s);
        }
    }
    /// <summary>
    /// Gives " top n " only in mode 0. Modes 1 and 2 get "", since they limit rows through
    /// GetRownum instead, so queries can call both and get one limit in each dialect.
    /// </summary>
    public static string GetTopQ(int n)
    {

        if (GLOBAL.m_bOracle == 0)
            return " top " + n.ToString() + " ";

        return "";
    }
    /// <summary>
    /// Mode 1 gives a ROWNUM condition, with a leading "and" when bAnd is set; mode 2 gives a LIMIT
    /// clause meant for the end of the query; mode 0 gives "".
    /// </summary>
    public static string GetRownum(int n, Boolean bAnd)
    {
        if (GLOBAL.m_bOracle == 1)
        {
            if (bAnd)
                return " and ROWNUM <= " + n.ToString() + " ";
            else
                return " ROWNUM <= " + n.ToString() + " ";
        }
        else if (GLOBAL.m_bOracle == 2)
        {
            return " limit " + n.ToString() + " ";
        }

        return "";
    }
    /// <summary>
    /// Builds a bit test comparing the masked column to nValue: MakeBitand("SWPROFILE_FLAGS", 8, 8)
    /// gives "(SWPROFILE_FLAGS &amp; 8) = 8", or "bitand(SWPROFILE_FLAGS, 8) = 8" in mode 1.
    /// </summary>
    public static string MakeBitand(String sColumn, int nAnd, int nValue)
    {
        string sFilter;
        if (GLOBAL.m_bOracle == 1)
        {
            sFilter = "bitand(" + sColumn + ", " + nAnd.ToString() + ") = " + nValue.ToString() + "";
        }
        else
        {
            sFilter = "(" + sColumn + " & " + nAnd.ToString() + ") = " + nValue.ToString() + "";
        }
        return sFilter;
    }
    /// <summary>
    /// True when any bit of the mask is set in the column; mode 1 uses the bitand function and the
    /// other modes use the &amp; operator.
    /// </summary>
    public static string MakeBitand(String sColumn, int nAnd)
    {
        string sFilter;
        if (GLOBAL.m_bOracle == 1)
        {
            sFilter = "bitand(" + sColumn + ", " + nAnd.ToString() + ") > 0";
        }
        else
        {
            sFilter = "(" + sColumn + " & " + nAnd.ToString() + ") > 0";
        }
        return sFilter;
    }
    /// <summary>
    /// Text longer than 100 characters is cut to its first 100 plus "...", 103 characters in all;
    /// shorter text is returned as is. A null string throws.
    /// </summary>
    public static String MySubstring(String s)
    {
        if (s.Length > 100)
        {
            s = s.Substring(0, 100) + "...";
        }
        return s;
    }
    /// <summary>
    /// Parses text as a date with up to three exact formats: the date format alone, then with the
    /// short time, then with the full time. Empty text returns DBNull.Value so the result can go
    /// straight into a database value, and text matching none of the formats rethrows the third
    /// parse error.
    /// </summary>
    public static object MyParseDate(String sDate)
    {
        String sDateFormat = Resource.DateFormat;
        int nCounter = 0;
        object dt = DBNull.Value;
        if (sDate.Length > 0)
        {
            // nCounter picks the next format after each failure; after the third failure nCounter
            // is 2 and the exception leaves the loop.
            while (true)
            {
                try
                {
                    dt = DateTime.ParseExact(sDate, sDateFormat, null, DateTimeStyles.AllowWhiteSpaces);
                }
                catch (Exception ex)
                {
                    if (nCounter == 0)
                    {
                        sDateFormat = Resource.DateFormat + " " + Resource.TimeFormatShort;
                    }
                    if (nCounter == 1)
                    {
                        sDateFormat = Resource.DateFormat + " " + Resource.TimeFormat;
                    }
                    if (nCounter < 2)
                    {
                        nCounter++;
                        continue;
                    }
                    else
                    {
                        throw ex;
                    }
                }
                break;
            }
        }
        return dt;
    }

    /// <summary>
    /// Only in mode 1, it replaces a set of long column names with the 30-character forms used in
    /// that schema; for example ASSETPROCESS_ASSETPROCESSTYPE_ID becomes
    /// ASSETPROCESS_ASSETPROCESSTYPE_. The other modes leave the text unchanged.
    /// </summary>
    public static void ReplaceOracleColumns(ref String sCmd)
    {
        if (GLOBAL.m_bOracle == 1)
        {
            sCmd = sCmd.Replace("ASSETPROCESS_ASSETPROCESSTYPE_ID", "ASSETPROCESS_ASSETPROCESSTYPE_");
            sCmd = sCmd.Replace("ATTRIBUTESHARE_ATTRIBUTETYPE_ID", "ATTRIBUTESHARE_ATTRIBUTETYPE_I");
            sCmd = sCmd.Replace("FILEINSTOTHERHISTORY_FILEINSTOTHER_ID", "FILEINSTOTHERHISTORY_FILEINSTO");
            sCmd = sCmd.Replace("FILEINSTOTHERHISTORY_COMPUTER_ID", "FILEINSTOTHERHISTORY_COMPUTER_");
            sCmd = sCmd.Replace("LICENSEUPGRADE_UPGRADETO_LICENSE_ID", "LICENSEUPGRADE_UPGRADETO_LICEN");
            sCmd = sCmd.Replace("PRODUCTINSTHISTORY_PRODUCTINST_ID", "PRODUCTINSTHISTORY_PRODUCTINST");
            sCmd = sCmd.Replace("PRODUCTUSAGE_PRODUCTUSAGEFILE_ID", "PRODUCTUSAGE_PRODUCTUSAGEFILE_");
            sCmd = sCmd.Replace("PRODUCTUSAGEFILEDEFSHARE_PRODUCTUSAGEFILEDEF_ID", "PRODUCTUSAGEFILEDEFSHARE_PRODU");
            sCmd = sCmd.Replace("PRODUCTUSAGEFILEDEFSHARE_COMPUTER_ID", "PRODUCTUSAGEFILEDEFSHARE_COMPU");
            sCmd = sCmd.Replace("BARCODESETTINGS_ATTRIBUTETYPE_ID", "BARCODESETTINGS_ATTRIBUTETYPE_");

            sCmd = sCmd.Replace("DEVICETYPE_WMIPROPERTY_PARAMETERS", "DEVICETYPE_WMIPROPERTY_PARAMET");
            sCmd = sCmd.Replace("DEVICETYPE_WMIPROPERTY_SERIALNUMBER", "DEVICETYPE_WMIPROPERTY_SERIALN");

        }
    }
    /// <summary>
    /// Looks up the host name for an IP address through reverse DNS; a failed lookup is logged and
    /// gives "".
    /// </summary>
    public static String IpToHost(String ip)
    {
        String sHost = "";
        try
        {
            IPHostEntry host = Dns.GetHostByAddress(ip);
            sHost = host.HostName.ToString();
        }
        catch (Exception e)
        {
            String sMsg = Resource.Error + ": " + e.Message.ToString();
            LogMsg(sMsg);
        }
        return sHost;
    }
    /// <summary>
    /// Splits at the last backslash, slash or colon, keeping the separator in dir:
    /// "C:\src\GLOBAL.cs" gives dir "C:\src\" and name "GLOBAL.cs". A path with no separator gives
    /// dir "" and the whole path as name, and null gives two empty strings.
    /// </summary>
    public static void SplitPath(String path, out String dir, out String name)
    {
        dir = "";
        name = "";

        if (path == null)
            return;

        int i = path.Length;
        for (; i > 0; i--)
        {
            char ch = path[i - 1];
            if (ch == '\\' || ch == '/' || ch == ':')
                break;
        }
        dir = path.Substring(0, i);
        name = path.Substring(i);
    }
    /// <summary>
    /// Returns red on every call; it takes no input.
    /// </summary>
    public static Color GetItemStatusColorByID()
    {
        return System.Drawing.Color.Red;
    }
    /// <summary>
    /// Appends the int value of one column from every row to the caller's list without clearing it.
    /// On an error, the rows read before the failure stay in the list.
    /// </summary>
    public static void SqlGetIntArray(String sCmd, String sColumn, ref ArrayList array)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sCmd);
            }
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                array.Add(GetObjectInt(sqlR[sColumn]));
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished");
        }
    }
    /// <summary>
    /// Like SqlGetIntArray, but appends text values, with DBNull read as "", and without tracing
    /// the query.
    /// </summary>
    public static void SqlGetStringArray(String sCmd, String sColumn, ref ArrayList array)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                array.Add(GetObjectString(sqlR[sColumn]));
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
    }
    /// <summary>
    /// Adds key and value pairs from each row to the caller's map. An empty key column name gives
    /// key 0 for every row, and DBNull values read as 0 and "".
    /// </summary>
    public static void SqlGetIntStringMap(String sCmd, String sKeyColumn, String sValueColumn, ref Dictionary<int, String> map)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sCmd);
            }
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                int nKey = 0;
                if (sKeyColumn.Length > 0)
                    nKey = GetObjectInt(sqlR[sKeyColumn]);

                String sValue = "";
                if (sKeyColumn.Length > 0)
                    sValue = GetObjectString(sqlR[sValueColumn]);

                // When several rows share a key, the first row read wins and later ones are
                // dropped, so no duplicate-key exception can occur.
                if (!map.ContainsKey(nKey))
                {
                    map.Add(nKey, sValue);
                }
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }

        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished SqlGetIntStringMap");
        }
    }
    /// <summary>
    /// Builds a text-to-int map. Rows whose key text is empty, including DBNull keys, are skipped
    /// unless bAllowAddEmptyString is set, and then only the first such row is kept.
    /// </summary>
    public static void SqlGetStringIntMap(String sCmd, String sKeyColumn, String sValueColumn, ref Dictionary<String, int> map, Boolean bAllowAddEmptyString)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                String sKey = "";
                if (sKeyColumn.Length > 0)
                    sKey = GetObjectString(sqlR[sKeyColumn]);
                if (sKey.Length > 0 || bAllowAddEmptyString)
                {
                    int nValue = 0;
                    if (sKeyColumn.Length > 0)
                        nValue = GetObjectInt(sqlR[sValueColumn]);
                    if (!map.ContainsKey(sKey))
                    {
                        map.Add(sKey, nValue);
                    }
                }
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
    }
    /// <summary>
    /// Builds a text-to-text map, with DBNull read as "". The first row for each key wins.
    /// </summary>
    public static void SqlGetStringMap(String sCmd, String sKeyColumn, String sValueColumn, ref Dictionary<String, String> map)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                String sKey = "";
                if (sKeyColumn.Length > 0)
                    sKey = GetObjectString(sqlR[sKeyColumn]);

                String sValue = "";
                if (sKeyColumn.Length > 0)
                    sValue = GetObjectString(sqlR[sValueColumn]);

                if (!map.ContainsKey(sKey))
                {
                    map.Add(sKey, sValue);
                }
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
    }
    /// <summary>
    /// Builds an int-to-int map; Init uses it with an empty value column so that every value is 0
    /// and the map works as a set of keys.
    /// </summary>
    public static void SqlGetIntMap(String sCmd, String sKeyColumn, String sValueColumn, ref Dictionary<int, int> map)
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            if (GLOBAL.m_nLog == 2)
            {
                LogMsg(sCmd);
            }
            conn.Open();
            OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sCmd, conn);
            System.Data.OleDb.OleDbDataReader sqlR = sqlComm.ExecuteReader();

            while (sqlR.Read())
            {
                int nKey = 0;
                if (sKeyColumn.Length > 0)
                    nKey = GetObjectInt(sqlR[sKeyColumn]);

                int nValue = 0;
                // An empty value column name reads no column and stores 0 as the value.
                if (sValueColumn.Length > 0)
                    nValue = GetObjectInt(sqlR[sValueColumn]);

                if (!map.ContainsKey(nKey))
                {
                    map.Add(nKey, nValue);
                }
            }
            sqlR.Close();
        }
        catch (Exception e)
        {
            GLOBAL.LogMsg(Resource.Error + ": " + e.Message.ToString());
        }

        if (conn.State == ConnectionState.Open)
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished SqlGetIntMap");
        }
    }

    /// <summary>
    /// Returns a new GUID as 32 hex digits with the dashes removed.
    /// </summary>
    public static string NewGuid()
    {
        string g;
        g = System.Guid.NewGuid().ToString();
        g = g.Replace("-", "");
        return g;
    }

    /// <summary>
    /// Replaces every match of pattern using the given comparison, which String.Replace here does
    /// not accept: Replace("AbcAbc", "b", "x", StringComparison.OrdinalIgnoreCase) gives "AxcAxc".
    /// Null input returns null and an empty pattern returns the input unchanged.
    /// </summary>
    public static String Replace(String original, String pattern, String replacement, StringComparison comparisonType)
    {
        if (original == null)
        {
            return null;
        }

        if (String.IsNullOrEmpty(pattern))
        {
            return original;
        }

        int lenPattern = pattern.Length;
        int idxPattern = -1;
        int idxLast = 0;

        StringBuilder result = new StringBuilder();

        while (true)
        {
            // The search restarts past the end of the previous match, so overlapping input, such
            // as "aa" in "aaa", replaces the first match and keeps the rest.
            idxPattern = original.IndexOf(pattern, idxLast, comparisonType);

            if (idxPattern < 0)
            {
                result.Append(original, idxLast, original.Length - idxLast);
                break;
            }

            result.Append(original, idxLast, idxPattern - idxLast);
            // Appending a null replacement adds nothing, so a null replacement removes the
            // matches.
            result.Append(replacement);

            idxLast = idxPattern + lenPattern;
        }

        return result.ToString();
    }
    /// <summary>
    /// Switches on the type 1 logging setting and activates the given table's row, each only when
    /// it is still 0. An ID of 0 or below does nothing, and SqlExecute's result is not checked.
    /// </summary>
    public static void TurnOnLogging(int nSourceTableID)
    {
        if (nSourceTableID > 0)
        {
            GLOBAL.SqlExecute("update TLoggingSettings set LOGGINGSETTINGS_NUMBER = 1 where LOGGINGSETTINGS_NUMBER = 0 and LOGGINGSETTINGS_TYPE = 1");
            String sCmd = "update TLoggingTable set LOGGINGTABLE_ACTIVE = 1 where LOGGINGTABLE_ACTIVE = 0 and LOGGINGTABLE_ID = " + nSourceTableID.ToString();
            GLOBAL.SqlExecute(sCmd);
        }
    }
	/// <summary>
	/// Splits an hour count into days and hours only when it is above 24: 50 gives "2 d, 2 h", 48
	/// gives "2 d, 0 h", and exactly 24 stays "24 h".
	/// </summary>
	public static string GetDaysAndHours(int nDue)
	{
		string sText = "";
		if(nDue > 24)
		{
			int nDays = nDue / 24;
			nDue = nDue % 24;

			sText = nDays.ToString() + " d, "  + nDue.ToString() + " h";
		}
		else
		{
			sText = nDue.ToString() + " h";
		}

		return sText;
	}
    /// <summary>
    /// True when ASP.NET reports the current request as coming from the local machine.
    /// </summary>
    public static Boolean IsLocal()
    {
        return HttpContext.Current.Request.IsLocal;
    }
    /// <summary>
    /// Treats a C# null and a database DBNull as the same missing value, since ExecuteScalar can
    /// return either.
    /// </summary>
    public static bool IsNull2(object objValue)
    {
        if (objValue == DBNull.Value || objValue == null)
            return true;

        return false;
    }


    /// <summary>
    /// Makes text ASCII-like for names: after FormD decomposition, combining marks are dropped and
    /// any other character above 255 becomes '_'. So "Čeština" gives "Cestina", while a Cyrillic
    /// letter becomes '_'.
    /// </summary>
    public static string RemoveDiacritics(string s)
    {
        //Normalize the unicoded string to FormD. By default all characters are converted to that FormC
        s = s.Normalize(NormalizationForm.FormD);

        StringBuilder sb = new StringBuilder();

        //Remove the diacritics from the resulting string. Normalizing with FormD seperates the letter and diacritic. Diacritics are in ranges 0x300 - 0x36f
        for (int i = 0; i < s.Length; i++)
        {
            char c = s[i];
            // Marks are dropped first, then the other characters above 255 become underscores,
            // so an accented letter keeps its base letter.
            if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
            {
                // Characters up to 255, such as ß, are kept, because the limit is 255 and not 127.
                if (c > 255)
                    c = '_';
                sb.Append(c);
            }
        }

        //Return the resulting string.
        return sb.ToString();
    }

    /// <summary>
    /// Strips anything between angle brackets and turns &amp;nbsp; into a space:
    /// "&lt;b&gt;a&amp;nbsp;b&lt;/b&gt;" gives "a b". Other entities such as &amp;amp; stay as they
    /// are.
    /// </summary>
    public static string ParseHtml(string html)
    {
        string content = System.Text.RegularExpressions.Regex.Replace(html, "<[^>]*>", "");
        return content.Replace("&nbsp;", " ");
    }
    /// <summary>
    /// Runs a query into a new DataSet, with its first table holding the rows. Unlike the SqlGet
    /// helpers, it lets database errors reach the caller.
    /// </summary>
    public static DataSet GetList(string sQuery)
    {
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg(sQuery);
        }

        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        // The connection opened here is closed once the rows are read. On error the exception
        // reaches the caller.
        conn.Open();

        OleDbCommand sqlComm = new System.Data.OleDb.OleDbCommand(sQuery, conn);

        OleDbDataAdapter da = new OleDbDataAdapter();
        // CommandTimeout is in seconds, so a long report query may run for about 16 minutes before
        // it fails.
        sqlComm.CommandTimeout = 1000;
        da.SelectCommand = sqlComm;
        DataSet ds = new DataSet();
        try
        {
            da.Fill(ds);
        }
        finally
        {
            conn.Close();
        }
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished GetList");
        }
        return ds;
    }
    /// <summary>
    /// Like GetList, and it also fills two caller maps from the first table: column 0 maps to
    /// column 2 in d1 and to column 3 in d2, while column 1 is not read. The query needs at least
    /// four columns.
    /// </summary>
    public static DataSet GetList2(string sQuery, ref Dictionary<String, String> d1, ref Dictionary<String, String> d2)
    {
        if (GLOBAL.m_nLog == 2)
        {
            LogMsg(sQuery);
        }

        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        conn.Open();

        OleDbCommand sqlComm = new OleDbCommand(sQuery, conn);

        OleDbDataAdapter da = new OleDbDataAdapter();
        sqlComm.CommandTimeout = 1000;
        da.SelectCommand = sqlComm;
        DataSet ds = new DataSet();
        try
        {
            da.Fill(ds);
        }
        finally
        {
            conn.Close();
        }

        // Dictionary.Add throws on a key already present, so a repeated value in column 0, or a
        // key the caller's map already holds, raises an exception after the connection is closed.
        // DBNull cells become "" through ToString.
        int n = ds.Tables[0].Rows.Count;
        for (int i = 0; i < n; i++)
        {
            String s1 = ds.Tables[0].Rows[i][0].ToString();
            String s2 = ds.Tables[0].Rows[i][2].ToString();
            String s3 = ds.Tables[0].Rows[i][3].ToString();
            d1.Add(s1, s2);
            d2.Add(s1, s3);
        }

        if (GLOBAL.m_nLog == 2)
        {
            LogMsg("Finished GetList2");
        }
        return ds;
    }

    public static Boolean IsDbNull(object obj)
    {
        if (obj != DBNull.Value)
            return true;

        return false;
    }
    /// <summary>
    /// A type value with bit 2 set counts as a legalization, the same bit as
    /// UninstallationType.AUTHORIZED; DBNull gives false.
    /// </summary>
    public static Boolean IsLegalization(Object oType)
    {
        Boolean bLegalization = false;
        if (oType == DBNull.Value)
            return bLegalization;

        if ((GetObjectInt(oType) & 2) == 2)
            bLegalization = true;

        return bLegalization;
    }
    /// <summary>
    /// The complement of IsLegalization for non-null values: bit 2 clear means an uninstallation,
    /// so exactly one of the two is true for any non-DBNull type. DBNull gives false for both.
    /// </summary>
    public static Boolean IsUninstallation(Object oType)
    {
        Boolean bUninstallation = false;
        if (oType == DBNull.Value)
            return bUninstallation;

        if ((GetObjectInt(oType) & 2) == 0)
            bUninstallation = true;

        return bUninstallation;
    }
    /// <summary>
    /// Role 0 is visible and role 1 is not; any other number gives false.
    /// </summary>
    public static Boolean GetDelegationRoleVisible(Object oRole)
    {
        Boolean bVisible = false;
        // The early return matters because GetObjectInt reads DBNull as 0, which would otherwise
        // make a missing role visible.
        if (oRole == DBNull.Value)
            return bVisible;

        switch (GetObjectInt(oRole))
        {
            case 0:
                bVisible = true;
                break;

            case 1:
                bVisible = false;
                break;
        }
        return bVisible;
    }
    /// <summary>
    /// Role 0 maps to the vicarious text and role 1 to the head text; DBNull or any other number
    /// gives "".
    /// </summary>
    public static String GetDelegationRoleText(Object oRole)
    {
        String sRole = "";
        if (oRole == DBNull.Value)
            return sRole;

        switch (GetObjectInt(oRole))
        {
            case 0:
                sRole = Resource.DelegationRoleVicarious;
                break;

            case 1:
                sRole = Resource.DelegationRoleHead;
                break;
        }
        return sRole;
    }
	/// <summary>
	/// Builds a label from a kind prefix, the formatted date, a space and the user; a DBNull or
	/// empty date gives "". A date before 1900 formats as "", leaving the prefix, a space and the
	/// user.
	/// </summary>
	public static String GetUninstallationText(Object oDate, Object oUser, Object oType)
	{
		String sUninst = "";
		if (oDate == DBNull.Value)
			return sUninst;
        if (GetObjectString(oDate) == "")
            return sUninst;

        // Bit 2 in the type selects the legalization prefix, matching IsLegalization; the date
        // text follows the prefix directly.
        String sText = ((GetObjectInt(oType) & 2) == 2) ? Resource.Leg : Resource.Uninst;
        return sText + GetObjectDate(oDate) + ' ' + GetObjectString(oUser);
	}
	/// <summary>
	/// Returns a CSS class name for an item column. Column numbers other than 1 and 2 give "", and
	/// Convert.ToInt32 throws if the value is not numeric.
	/// </summary>
	public static string GetVisibleClass(int nColumn, Object obj)
	{
		if (obj == DBNull.Value)
			return "";

        // For Milabex every non-null row is visible. Otherwise column 1 is hidden when bit 2 is
        // set, and column 2 is hidden when it is clear.
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
            return "visibleItem";

		if (nColumn == 1)
		{
			int nVisibility = Convert.ToInt32(obj);
			if ((nVisibility & 2) != 0)
			{
				return "hiddenItem";
			}
		}
		if (nColumn == 2)
		{
			int nVisibility = Convert.ToInt32(obj);
			if ((nVisibility & 2) != 2)
			{
				return "hiddenItem";
			}
		}
		return "";
	}
    /// <summary>
    /// For CUSTOMER_MILABEX notes are always shown. Otherwise a DBNull note gives the hiddenItem
    /// class and any other value gives "".
    /// </summary>
    public static string GetNoteVisibleClass(Object obj)
    {
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
            return "";

        if (obj == DBNull.Value)
            return "hiddenItem";
        else
            return "";                    
    }

    /// <summary>
    /// Turns an ALLOWED status code into a label and sets the matching background colour through
    /// the color parameter. Some branches leave color unchanged: code 3 for CUSTOMER_JALBETIX, any
    /// unlisted code for the other customers, and DBNull. Those keep the caller's colour.
    /// </summary>
    public static string GetType(Object ALLOWED, Object LICENSED, ref Color color)
    {
        String sResult = "";
        // DBNull returns "" before any branch, so color is never touched for it.
        if (ALLOWED == DBNull.Value)
            return sResult;

        // The meaning of the ALLOWED codes depends on the customer. Jalbetix treats 0 and 2 as
        // disallowed, while other customers treat 2 as licensed.
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
        {
            // Under this customer, code 1 gives green Allowed, codes 0 and 2 give red Disallowed,
            // and any code above 3 clears the colour to Transparent.
            int nRet = GetObjectInt(ALLOWED);
            switch (nRet)
            {
                case 1:
                    sResult = Resource.Allowed;
                    color = Color.FromArgb(146, 208, 80);
                    break;
                case 0:
                case 2:
                    sResult = Resource.Disallowed;
                    color = Color.FromArgb(255, 0, 0);
                    break;
                case 3:
                    sResult = Resource.DoNotDisplay;
                    break;
                default:
                    color = System.Drawing.Color.Transparent;
                    sResult = "";
                    break;
            }
        }

        else if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
        {
            // Here codes 2, 4 and 5 read as allowed and 12 as a lighter allowed marked "(D)".
            // Codes 7 and 8 share the not-installed text but differ in colour, grey against
            // yellow.
            int nRet = GetObjectInt(ALLOWED);
            switch (nRet)
            {
                case 0:
                case 1:
                case 6:
                    color = Color.FromArgb(255, 0, 0);
                    sResult = Resource.Disallowed;
                    break;
                case 2:
                case 4:
                case 5:
                    color = Color.FromArgb(146, 208, 80);
                    sResult = Resource.Allowed;
                    break;
                case 7:
                    color = System.Drawing.Color.FromArgb(96, 96, 96);
                    sResult = Resource.NotInstalled;
                    break;
                case 8:
                    color = System.Drawing.Color.Yellow;
                    sResult = Resource.NotInstalled;
                    break;
                case 9:
                    color = System.Drawing.Color.FromArgb(128, 128, 128);
                    sResult = Resource.NotScanned;
                    break;
                case 12:
                    color = Color.FromArgb(184, 224, 140);
                    sResult = Resource.Allowed + " (D)";
                    break;
                default:
                    sResult = "";
                    break;
            }
        }

        else
        {
            // For the remaining customers, code 2 is licensed rather than disallowed. Codes 0, 1
            // and 6 are red, and for CUSTOMER_ELNOVO they show the unauthorized text instead.
            switch (GLOBAL.GetObjectInt(ALLOWED))
            {
                case 0:
                    color = Color.FromArgb(255, 0, 0);
                    sResult = Resource.Unlicensed;
                    // A licence value of "-" changes an unlicensed product to disallowed. For
                    // Elnovo, the unauthorized label overrides both.
                    if (LICENSED != null && LICENSED.ToString() == "-")
                        sResult = Resource.Disallowed;
                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
                        sResult = Resource.UnauthorizedSW;
                    break;
                case 1:
                case 6:
                    color = Color.FromArgb(255, 0, 0);
                    sResult = Resource.Disallowed;
                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
                        sResult = Resource.UnauthorizedSW;
                    break;
                case 2:
                    color = Color.FromArgb(146, 208, 80);
                    sResult = Resource.Licensed;
                    break;
                case 4:
                case 5:
                    color = Color.FromArgb(146, 208, 80);
                    sResult = Resource.Allowed;
                    break;
                case 7:
                    color = System.Drawing.Color.FromArgb(128, 128, 128);
                    sResult = Resource.NotInstalled;
                    break;
                case 9:
                    color = System.Drawing.Color.FromArgb(128, 128, 128);
                    sResult = Resource.NotScanned;
                    break;
                default:
                    sResult = "";
                    break;
            }
        }

        return sResult;
    }    

    /// <summary>
    /// Joins filter conditions: an empty filter gets " where " and a non-empty one gets " and ", so
    /// after "" then "A = 1" the next call gives " where A = 1 and ".
    /// </summary>
    public static void AppendFilter(ref String sFilter)
    {
        if (sFilter.Length > 0)
        {
            sFilter = sFilter + " and ";
        }
        else
        {
            sFilter = sFilter + " where ";
        }
    }
     
    /// <summary>
    /// Reads the session value set at sign-in; a missing value converts to 0 and gives false, while
    /// a non-numeric string throws.
    /// </summary>
    public static Boolean IsAdmin()
    {
        int n = Convert.ToInt32(HttpContext.Current.Session["Admin"]);
        if (n > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same rule as IsAdmin, reading the IsHead session value.
    /// </summary>
    public static Boolean IsHead()
    {
        int n = Convert.ToInt32(HttpContext.Current.Session["IsHead"]);
        if (n > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Same rule as IsAdmin, reading the IsDelegate session value.
    /// </summary>
    public static Boolean IsDelegate()
    {
        int n = Convert.ToInt32(HttpContext.Current.Session["IsDelegate"]);
        if (n > 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// The same wiring as AddCheckAll, with the row and header checkbox IDs given by the caller.
    /// </summary>
    public static void AddCheckAll2(GridView g, string sID1, string sID2)
    {
        if (g.Rows.Count == 0)
        {
            return;
        }
        CheckBox ch;
        String sAction = String.Empty;
        foreach (GridViewRow row in g.Rows)
        {
            ch = (CheckBox)row.Cells[0].FindControl(sID1);
            sAction += ch.ClientID + "|";
        }
        sAction = sAction.Remove(sAction.Length - 1, 1);

        CheckBox cb = (CheckBox)g.HeaderRow.Cells[0].FindControl(sID2);
        cb.Attributes.Add("onclick", "selectAll('" + sAction + "',this);");
    }

    /// <summary>
    /// CUSTOMER_JALBETIX always gets a fixed blue. Other customers get black for a non-empty value
    /// and gray for empty, null or DBNull, so the colour pairs with the placeholder text from
    /// GetFullOrNull.
    /// </summary>
    public static Color GetFullOrNullColor(object o)
    {
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX)
        {
            return System.Drawing.Color.FromArgb(0, 102, 211);
        }
        String sValue = GLOBAL.GetObjectString(o);
        if (sValue.Length > 0)
        {
            return System.Drawing.Color.Black;
        }
        return System.Drawing.Color.Gray;
    }
    /// <summary>
    /// Returns the value, or a placeholder when it is empty: type 1 gets the unavailable text,
    /// which is "" for CUSTOMER_ELNOVO, and other types get "N/A".
    /// </summary>
    public static string GetFullOrNull(object o, int nType)
    {
        String sValue = GLOBAL.GetObjectString(o);
        if (sValue.Length > 0)
        {
            return sValue;
        }
        if (nType == 1)
        {
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
                return "";

            return Resource.Unavailable;
        }
        return "N/A";
    }
    /// <summary>
    /// When o is positive, returns an extra condition that hides product installations shown
    /// through packages; otherwise it returns "". The text starts with " and (" so it is appended
    /// to an existing where clause, and it uses SQL Server syntax with a dbo function.
    /// </summary>
    public static string AddPackageProductsQuery(object o, int nComputerID)
    {
        string s = "";
        if (GLOBAL.GetObjectInt(o) > 0)
        {
            String sWhere = "";
            String sWhere2 = "";
            String sWhere3 = "";
            // A positive computer ID limits each subquery to that computer; 0 applies the
            // exclusions across all computers, which is slower but gives the same rule.
            if (nComputerID > 0)
            {
                sWhere = " and p1.PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString();
                sWhere2 = " and p2.PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString();
                sWhere3 = " and PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString();
            }

            // AND binds tighter than OR, so the condition reads: product named in the clause, OR
            // no installation row, OR all four exclusions hold. A row matching either of the first
            // two is never excluded.
            s = " and (PRODUCT_NAME = 'Internet Explorer' or PRODUCTINST_ID is NULL or PRODUCTINST_ID not in (select p2.PRODUCTINST_ID from TProductInst p1 inner join vProduct on PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join dbo.fnGetPackages() fn on fn.PRODUCT_ID = p1.PRODUCTINST_PRODUCT_ID left join TProductInst p2 on p1.PRODUCTINST_COMPUTER_ID = p2.PRODUCTINST_COMPUTER_ID and p2.PRODUCTINST_PRODUCT_ID = fn.MEMBER_PRODUCT_ID"
                + sWhere
                + " where PRODUCT_TYPE = " + ((int)preProductType.eMember).ToString() + " and p1.PRODUCTINST_ADDITION > 1 and p2.PRODUCTINST_ID is not null"
                + sWhere2
                + " ) and PRODUCTINST_PRODUCT_ID not in (select distinct PRODUCT_ID from vProduct, vPackage where PRODUCT_ID = PACKAGE_PRODUCT_ID and PACKAGE_PACKAGE_ID in (select PRODUCT_ID from vProduct where PRODUCT_TYPE = " + ((int)preProductType.ePackage).ToString() + ")) and PRODUCTINST_ID not in (select PRODUCTINST_ID from TProductInst, TScan, vPackage where SCAN_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and SCAN_RECOGNIZE > 0 and PRODUCTINST_PRODUCT_ID = PACKAGE_PRODUCT_ID"
                + sWhere3
                + ") and PRODUCTINST_ID not in (select PRODUCTINST_ID from TProductInst, TScan, vProduct where SCAN_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and SCAN_RECOGNIZE > 0 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID and PRODUCT_PACKAGE_ID > 0 and PRODUCT_TYPE = 0"
                + sWhere3
                + "))";
        }
        return s;
    }
    /// <summary>
    /// Appends conditions that drop products whose licensing or category appears in the
    /// FilterLicensing or FilterCategory settings rows. sFilter must already contain a where
    /// clause, since the text starts with " and (".
    /// </summary>
    public static void AddProductsFilter(ref String sFilter)
    {
        // licensing
        String sAnd = "";
        String sAdded = "";
        ArrayList array = new System.Collections.ArrayList();
        SqlGetIntArray("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'FilterLicensing'", "SETTINGS_NUMBER", ref array);
        for (int i = 0; i < array.Count; i++)
        {
            sAnd += sAdded + " PRODUCT_LICENSING <> " + array[i].ToString();
            // sAdded is shared by both loops, so licensing and category conditions join into one
            // "and" chain.
            sAdded = " and";
        }

        // category
        ArrayList array2 = new System.Collections.ArrayList();
        SqlGetIntArray("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'FilterCategory'", "SETTINGS_NUMBER", ref array2);
        for (int i = 0; i < array2.Count; i++)
        {
            sAnd += sAdded + " PRODUCT_CATEGORY <> " + array2[i].ToString();
            sAdded = " and";
        }

        if (sAnd.Length > 0)
        {
            // With one licensing row of 3 and one category row of 5, this appends " and (
            // PRODUCT_LICENSING <> 3 and PRODUCT_CATEGORY <> 5)"; with no rows, sFilter is
            // unchanged.
            sFilter = sFilter + " and (" + sAnd + ")";
        }
    }
    /// <summary>
    /// Splits an '@'-separated record by position: date, time, admin ID, product ID, user ID,
    /// ignoring any further fields. "D@T@7@55@9" appends "D T" to sDate and gives sAdminID "7",
    /// nProductID 55 and nUserID3 9. sDate is appended to, so callers should pass it in empty.
    /// </summary>
    public static void ParseUninstallation(String sUninstallation, ref String sDate, ref String sAdminID, ref int nAdminID, ref int nProductID, ref int nUserID3)
    {
        String[] fields = sUninstallation.Split('@');
        int i = 0;
        foreach (String s in fields)
        {
            // Empty fields are skipped, but i still advances, so positions stay fixed: "D@@7" sets
            // only the date and admin ID.
            if (s.Length > 0)
            {
                switch (i)
                {
                    case 0:
                        sDate += s;
                        break;

                    case 1:
                        sDate += ' ' + s;
                        break;

                    case 2:
                        sAdminID = s;
                        // An admin ID the caller has already set is kept; the parsed one fills it
                        // only when it is still 0. Non-numeric text there throws FormatException.
                        if (nAdminID == 0)
                        {
                            nAdminID = GetObjectInt(sAdminID);
                        }
                        break;

                    case 3:
                        nProductID = GetObjectInt(s);
                        break;

                    case 4:
                        nUserID3 = GetObjectInt(s);
                        break;
                }
            }
            i++;
        }
    }

    /// <summary>
    /// Finds a column by header text, ignoring case and surrounding spaces, and counts hidden
    /// columns too; it returns -1 when no header matches.
    /// </summary>
    public static int GetColumnIndex(GridView grid, String colName)
    {
        int n = 0;
        foreach (DataControlField col in grid.Columns)
        {
            if (col.HeaderText.ToLower().Trim() == colName.ToLower().Trim())
            {
                return n;
            }
            n++;
        }
        return -1;
    }
    /// <summary>
    /// Records a delegation from the user nUserID0 to the deputy nUserID1. It checks, in this
    /// order: date order, a span of at most 365 days, non-zero IDs, that both users exist, no
    /// clashing delegation, distinct dates, no default dates, and no date before today. The first
    /// failing check sets sError and returns false. Success returns true only after the insert
    /// succeeds.
    /// </summary>
    public static Boolean AddDelegation(int nUserID1, int nUserID0, DateTime dateFrom, DateTime dateTo, ref String sError)
    {
        if (dateTo < dateFrom)
        {
            sError = Resource.Warning_EnterValidDate;
            return false;
        }

        TimeSpan ts = dateTo.Subtract(dateFrom);
        if (ts.TotalDays > 365)
        {
            sError = Resource.Warning_DelegMaxOneYear;
            return false;
        }

        if (nUserID0 == 0 || nUserID1 == 0)
        {
            sError = Resource.Error_UserDoesNotExist;
            return false;
        }
        // SqlGetString gives "" for an unknown ID, and that is how a missing user is detected
        // below.
        String sHost = SqlGetString("select USER_NUMBER from TUser where USER_ID = " + nUserID0.ToString());
        String sDeputy = SqlGetString("select USER_NUMBER from TUser where USER_ID = " + nUserID1.ToString());

        if (sHost.Length == 0 || sDeputy.Length == 0)
        {
            sError = Resource.Error_UserDoesNotExist;
            return false;
        }

        // Dates become year/month/day with no zero padding; only the date part is kept, and times
        // are dropped.
        String sFrom = dateFrom.Year.ToString() + '/' + dateFrom.Month.ToString() + '/' + dateFrom.Day.ToString();
        String sTo = dateTo.Year.ToString() + '/' + dateTo.Month.ToString() + '/' + dateTo.Day.ToString();

        // This rejects a new delegation for the deputy when either end date falls inside an
        // existing one where that user is OSC_HEAD, or when the new range encloses one.
        String sQuery = "select count(*) from Delegation where OSC_HEAD = '" + sDeputy.Replace("'", "''")
            + "' and ((DATE_FROM <= convert(datetime, '" + sFrom + "', 120) and DATE_TO >= convert(datetime, '" + sFrom + "', 120))"
            + " or (DATE_FROM <= convert(datetime, '" + sTo + "', 120) and DATE_TO >= convert(datetime, '" + sTo + "', 120))"
            + " or (DATE_FROM >= convert(datetime, '" + sFrom + "', 120) and DATE_TO <= convert(datetime, '" + sTo + "', 120)))";
        int nCount = GLOBAL.SqlGetNumber(sQuery);
        if (nCount > 0)
        {
            sError = Resource.Warning_OnlyOneDeleg;
            return false;
        }
        // These cheaper checks run after the database overlap query, so a clash is reported first
        // even when the dates are also invalid.
        if (dateFrom == dateTo)
        {
            sError = Resource.Warning_EnterValidDate;
            return false;
        }
        // Year 1 is default(DateTime), which is what an unset date holds.
        if (dateFrom.Year == 1 || dateTo.Year == 1)
        {
            sError = Resource.Warning_EnterValidDate;
            return false;
        }

        DateTime dNow = DateTime.Now;
        String sNow = dNow.Year.ToString() + '/' + dNow.Month.ToString() + '/' + dNow.Day.ToString();
        // Subtracting the hour, minute and second plus one moves the time to the last second of
        // yesterday, 23:59:59 plus the leftover milliseconds. So a date at midnight today or later
        // passes and anything earlier fails.
        dNow = dNow.AddHours(-dNow.Hour);
        dNow = dNow.AddMinutes(-dNow.Minute);
        dNow = dNow.AddSeconds(-(dNow.Second + 1));
        if (dateFrom < dNow || dateTo < dNow)
        {
            sError = Resource.Warning_EnterValidDate;
            return false;
        }

        // No column list is given, so the values must match the table's column order: deputy
        // number, host number, start, end, creation day. Both user numbers have quotes doubled
        // before they are put into the SQL text.
        String sCmd = "insert into Delegation values ('" + sDeputy.Replace("'", "''") + "','" + sHost.Replace("'", "''") + "', convert(datetime, '" + sFrom + "', 120), convert(datetime, '" + sTo + "', 120), convert(datetime, '"+ sNow + "', 120))";
        if (!SqlExecute(sCmd))
        {
            sError = Resource.Error;
            return false;
        }

        return true;

    }
    /// <summary>
    /// In any non-zero mode, every " + " with a space on each side becomes the SQL string
    /// concatenation " || ", whatever it joins; a '+' without those spaces is left as is.
    /// </summary>
    public static String BuildQuery(String sQuery)
    {
        if (GLOBAL.m_bOracle > 0)
        {
            sQuery = sQuery.Replace(" + ", " || ");
        }
        return sQuery;
    }
    /// <summary>
    /// Returns the percentage of a computer's licensable installed products that are covered by an
    /// online licence, as a whole number from integer division. Package members and package-linked
    /// products are excluded from both counts by sPackages. nType 0 selects the computer by nID.
    /// </summary>
    public static int GetLicensingRate(int nID, int nType)
    {
        String sPackages = "";
        sPackages = " and PRODUCT_ID not in (select distinct PACKAGE_PRODUCT_ID from vPackage union select distinct PRODUCT_ID from vProduct where PRODUCT_PACKAGE_ID > 0 and PRODUCT_TYPE = " + ((int)preProductType.eProduct).ToString() + ")";
        String sWhere = "";
        String sWhere2 = "";
        // Only nType 0 fills the two computer conditions that the query text expects after "and".
        if (nType == 0)
        {
            sWhere = "PRODUCTINST_COMPUTER_ID = " + nID.ToString();
            sWhere2 = "LICENSESHARE_COMPUTER_ID = " + nID.ToString();
        }

        // select 2 values separately (sum yields null when select empty set)
        // so will exploit they never connect
        String sTmp = "select count(distinct PRODUCTINST_PRODUCT_ID) as COUNT1 from TProductInst, vProduct, TProductLicensing where PRODUCTINST_PRODUCT_ID = PRODUCT_ID and PRODUCTLICENSING_ID = PRODUCT_LICENSING and (PRODUCTLICENSING_FLAGS & 2) = 0 and PRODUCTINST_ADDITION > 1 and " + sWhere + " " + sPackages +
            " union all " +
            "select count(*) as COUNT1 from ( select MACROPACKCONTENT_PRODUCT_ID from TLicense, TLicenseShare, vProductLicensing, vMacroPackContent, vProduct, TProductInst where LICENSE_PRODUCT_ID = 0 and LICENSE_STATUS = " + ((int)preLicenseStatus.eOnline).ToString() + " and MACROPACKCONTENT_MACROPACK_ID = LICENSE_MACROPACK_ID and LICENSESHARE_LICENSE_ID = LICENSE_ID and "
            + sWhere2 + " " + sPackages + " and PRODUCTLICENSING_ID = PRODUCT_LICENSING and PRODUCT_ID = PRODUCTINST_PRODUCT_ID and PRODUCTINST_PRODUCT_ID = MACROPACKCONTENT_PRODUCT_ID and PRODUCTINST_ADDITION > 1 and PRODUCTINST_COMPUTER_ID = LICENSESHARE_COMPUTER_ID and (PRODUCTLICENSING_FLAGS & 2) = 0"
            // 2020-06-25, try to emulate LICENSESHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID or LICENSESHARE_USER_ID = USERPRODUCT_USER_ID
            // added reduction for 1) macropack license 2) licensing rules
            + " union select LICENSE_PRODUCT_ID from TProductInst inner join TLicense on LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID and LICENSE_STATUS = " + ((int)preLicenseStatus.eOnline).ToString() + " left join TComputerShare on COMPUTERSHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID inner join TLicenseShare on LICENSESHARE_LICENSE_ID = LICENSE_ID and (LICENSESHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID or LICENSESHARE_USER_ID = COMPUTERSHARE_USER_ID) inner join vProduct on PRODUCT_ID = PRODUCTINST_PRODUCT_ID inner join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING and (PRODUCTLICENSING_FLAGS & 2) = 0 where PRODUCTINST_ADDITION > 1 and "
            + sWhere + " " + sPackages
            + " union select LICENSE_PRODUCT_ID from TProductInst inner join TLicense on PRODUCTINST_D_LICENSE_ID = LICENSE_ID and LICENSE_STATUS = " + ((int)preLicenseStatus.eOnline).ToString() + " inner join TDowngrade on DOWNGRADE_LICENSE_ID = LICENSE_ID and (DOWNGRADE_STATUS & "+GLOBAL.SWPROFILE_FLAGS_ACTIVE.ToString()+") = "+GLOBAL.SWPROFILE_FLAGS_ACTIVE.ToString()+" inner join vProduct on PRODUCT_ID = PRODUCTINST_PRODUCT_ID inner join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING and (PRODUCTLICENSING_FLAGS & 2) = 0 where PRODUCTINST_ADDITION > 1 and "
            + sWhere + " " + sPackages
            //2020-06-22, try to include downgrade rights for multiple downgrades
            + " union select LICENSE_PRODUCT_ID from TProductInst left join TDowngrade on DOWNGRADE_DOWNGRADE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID and (DOWNGRADE_STATUS & " + GLOBAL.SWPROFILE_FLAGS_ACTIVE.ToString() + ") = " + GLOBAL.SWPROFILE_FLAGS_ACTIVE.ToString() + " inner join TLicense on LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID or PRODUCTINST_D_LICENSE_ID = LICENSE_ID or DOWNGRADE_LICENSE_ID = LICENSE_ID inner join vProduct on PRODUCT_ID = PRODUCTINST_PRODUCT_ID inner join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING where LICENSE_COUNT = "+((int)preLicenseType.eUnlimited).ToString() + " and PRODUCTINST_ADDITION > 1 and (PRODUCTLICENSING_FLAGS & 2) = 0 and LICENSE_STATUS = " + ((int)preLicenseStatus.eOnline).ToString() + " and "
            + sWhere + " " + sPackages
            + " ) tmp"
          ;

        // The union all yields two count rows: first the installed products, then the licensed
        // ones drawn from the union of macro-pack, direct, shared-user, downgrade and unlimited
        // licences. The inner union removes duplicate product IDs, so a product licensed by
        // several routes counts once.
        ArrayList array = new System.Collections.ArrayList();
        SqlGetIntArray(sTmp, "COUNT1", ref array);
        int nRet = 0;
        if (array.Count > 0 && (int)array[0] > 0)
        {
            // With 8 installed and 6 licensed this gives 600 / 8 = 75; with 3 and 1 it gives 33.
            // When the first count is 0 or no row comes back, the rate stays 0.
            nRet = (int)array[1] * 100 / (int)array[0];
        }
        return nRet;
    }

    /// <summary>
    /// Removes accents but keeps all other characters, unlike RemoveDiacritics, which also turns
    /// characters above 255 into '_': "Žluťoučký" gives "Zlutoucky", and Cyrillic letters stay as
    /// they are.
    /// </summary>
    public static String RemoveDiacritics2(String input)
    {
        var normalizedString = input.Normalize(NormalizationForm.FormD);
        var stringLength = normalizedString.Length;
        var stringBuilder = new StringBuilder();

        for (var i = 0; i < stringLength; i++)
        {
            var c = normalizedString[i];
            var unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
            if (unicodeCategory != UnicodeCategory.NonSpacingMark)
            {
                stringBuilder.Append(c);
            }
        }

        // Recomposing to FormC joins any remaining base letters and marks back into single
        // characters, so the result compares equal to ordinarily typed text.
        return (stringBuilder.ToString().Normalize(NormalizationForm.FormC));
    }
}

/// <summary>
/// These numbers are written into SQL text by AddPackageProductsQuery and GetLicensingRate and must
/// match the values stored in PRODUCT_TYPE, LICENSE_STATUS and LICENSE_COUNT; eUnlimited is -1 in
/// LICENSE_COUNT.
/// </summary>
public enum preProductType { eProduct = 0, eMember = 1, ePackage = 2 }
public enum preLicenseStatus { eOnline = 1 }
public enum preLicenseType { eUnlimited = -1 }
