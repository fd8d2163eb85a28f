/*
 * Exposes three SOAP web methods over the AuditPro data. One stores an uploaded byte array as a
 * file in a configured folder. The other two look up a computer by product number and then by
 * name, and return pipe-delimited rows from the database. Each method re-reads its appSettings on
 * every call, writes them into GLOBAL's static fields, and checks the Authentication SOAP header
 * before querying when a web-service username longer than one character is configured. Errors are
 * caught, logged and returned as text rather than thrown.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Configuration;
using System.Data.OleDb;

[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[WebService(Namespace = "http://tempuri.org/")]
public class Service : System.Web.Services.WebService
{
    /// <summary>
    /// Filled by the SOAP framework from the request's Authentication header for methods marked
    /// with SoapHeader; it is null when the client sends no such header.
    /// </summary>
    public AuthHeader Authentication;
	public Service()
	{
	}
	
    [SoapHeader("Authentication")]
    [WebMethod]
    public string UploadFile(byte[] f, string fileName)
    {
        // The log level is stored in a static field, so every request that runs this overwrites
        // the value shared by all requests.
        GLOBAL.m_nLog = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Log"]);
        GLOBAL.LOGMSG("UploadFile: " + fileName);
        string sScnFilesFolder = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["ScnFilesFolder"]);
        // A trailing backslash is added so that plain concatenation with the file name lands
        // inside the folder; for example "D:\Scn" becomes "D:\Scn\".
        if (sScnFilesFolder.Length == 0)
        {
            sScnFilesFolder = @"C:\Program Files\AuditPro\SCN\";
        }
        else if (sScnFilesFolder[sScnFilesFolder.Length - 1] != '\\')
        {
            sScnFilesFolder += @"\";
        }        
        string sUsername = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServiceUsername"]);
        string sPassword = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServicePassword"]);
        // A configured username of zero or one character turns the check off. Otherwise both the
        // username and the password must match exactly, using case-sensitive string comparison.
        if (sUsername.Length > 1)
        {
            if (Authentication != null)
            {
                if (Authentication.Username != sUsername ||
                    Authentication.Password != sPassword)
                {
                    string sMessage = "Error HTTP authentication - invalid username or password";
                    GLOBAL.LOGMSG(sMessage);
                    return sMessage;
                }
            }
            else
            {
                string sMessage = "Error: HTTP Authentication info missing in HTTP request";
                GLOBAL.LOGMSG(sMessage);
                return sMessage;
            }
        }
        
        try
        {
            // The base path keeps its trailing separator, so a sibling folder such as
            // "C:\ScnOther\" does not pass the prefix test against "C:\Scn\".
            string sBaseFolder = Path.GetFullPath(sScnFilesFolder);
            string sFilePath = Path.GetFullPath(sScnFilesFolder + fileName);
            // A name such as "..\x.txt" resolves outside the folder and fails the prefix test. An
            // empty name resolves to the folder itself and fails the length test.
            if (!sFilePath.StartsWith(sBaseFolder, StringComparison.OrdinalIgnoreCase) ||
                sFilePath.Length <= sBaseFolder.Length)
            {
                string sMessage = "Error UploadFile: invalid file name";
                GLOBAL.LOGMSG(sMessage);
                return sMessage;
            }
            // A null byte array makes this constructor throw ArgumentNullException, which the
            // catch below turns into a returned message.
            MemoryStream st = new MemoryStream(f);
            // FileMode.Create overwrites an existing file of the same name. The file is closed
            // even when writing fails.
            using (FileStream fs = new FileStream(sFilePath, FileMode.Create))
                st.WriteTo(fs);
            st.Close();
            return "OK";
        }
        catch (Exception err)
        {
            GLOBAL.LOGMSG("Error UploadFile: " + err.Message.ToString());
            // The caller receives the raw exception message instead of "OK".
            return err.Message.ToString();
        }
    }
    [WebMethod]
    [SoapHeader("Authentication")]
    public string GetComputerCompliance(string sComputerName, string sProductNumber)
    {
        string sMess = "";
        int nUpdateCompliance = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["GetComputerCompliance"]);
        // Any value other than 1 returns "-" at once, before authentication or any database
        // access.
        if (nUpdateCompliance != 1)
        {
            return "-";
        }

        GLOBAL.m_nLog = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Log"]);
        // Customer selects which query runs below; Milabex (3) uses the raw file-instance tables,
        // every other value uses vCompliance.
        GLOBAL.m_nCustomer = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Customer"]);
        GLOBAL.LOGMSG("GetComputerCompliance: " + sComputerName + " "
            + sProductNumber);
        string sUsername = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServiceUsername"]);
        string sPassword = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServicePassword"]);
        if (sUsername.Length > 1)
        {
            if (Authentication != null)
            {
                if (Authentication.Username != sUsername ||
                    Authentication.Password != sPassword)
                {
                    string sMessage = "Error HTTP authentication - invalid username or password";
                    GLOBAL.LOGMSG(sMessage);
                    return sMessage;
                }
            }
            else
            {
                string sMessage = "Error: HTTP Authentication info missing in HTTP request";
                GLOBAL.LOGMSG(sMessage);
                return sMessage;
            }
        }      
        // Created outside the try block so that the catch can check its state and close it.
        OleDbConnection AuditProConnection = new OleDbConnection(
            ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            AuditProConnection.Open();            
            bool bComputerFound = false;
            int nComputerID = 0;
            // The product number is tried first, and the computer name only when that lookup did
            // not produce an accepted computer.
            if (sProductNumber.Length > 0)
            {
                OleDbCommand cmm = new OleDbCommand(
                    "select * from TComputer where COMPUTER_PRODUCTNUMBER = ? order by (COMPUTER_AUDITING & 2) desc", AuditProConnection);
                cmm.Parameters.AddWithValue("?", sProductNumber);
                OleDbDataReader rr = cmm.ExecuteReader();
                if (rr.Read())
                {
                    int nFlags = GLOBAL.GetObjectInt(rr["COMPUTER_AUDITING"]);
                    // The first row must have bit 0x010000 set. If it lacks the bit, no other row
                    // is examined and the lookup falls through to the name search.
                    if ((nFlags & 0x010000) > 0)
                    {
                        bComputerFound = true;
                        nComputerID = GLOBAL.GetObjectInt(rr["COMPUTER_ID"]);
                    }
                }
                rr.Close();
            }
            if (!bComputerFound && sComputerName.Length > 0)
            {
                OleDbCommand cmm = new OleDbCommand(
                    "select * from TComputer where COMPUTER_NAME = ? order by (COMPUTER_AUDITING & 2) desc", AuditProConnection);
                cmm.Parameters.AddWithValue("?", sComputerName);
                OleDbDataReader rr = cmm.ExecuteReader();
                if (rr.Read())
                {
                    int nFlags = GLOBAL.GetObjectInt(rr["COMPUTER_AUDITING"]);
                    if ((nFlags & 0x010000) > 0)
                    {
                        bComputerFound = true;
                        nComputerID = GLOBAL.GetObjectInt(rr["COMPUTER_ID"]);
                    }
                }
                rr.Close();
            }
            // An ID of 0 means no accepted computer was found, so the result stays empty and
            // becomes "-".
            if (nComputerID > 0)
            {                
                string sSQL = "";
                if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
                {
                    // The computer ID is an integer read from the database, so its concatenation
                    // adds only digits to the SQL. The 65536 threshold equals the 0x010000 bit
                    // value tested above.
                    sSQL = "select FILEPATH_PATH + '\\' + FILEHEADER_FILENAME as FILE1, PRODUCT_NAME + ' ' + PRODUCT_VERSION as PRODUCT1 from TFileInst, TFileHeader, TFilePath, vProduct where FILEHEADER_PRODUCT_ID = PRODUCT_ID and FILEINST_FILEHEADER_ID = FILEHEADER_ID and FILEINST_FILEPATH_ID = FILEPATH_ID and FILEINST_FLAGS >= 65536 and FILEINST_ADDITION > 1 and FILEINST_COMPUTER_ID = " + nComputerID.ToString();
                }
                else
                {
                    sSQL = "select FILEPATH_PATH + '\\' + FILEHEADER_FILENAME as FILE1, PRODUCT as PRODUCT1 from vCompliance where ALLOWED in (0, 1, 6) and LICENSED <> '-' and PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString();
                }
                OleDbCommand cmm = new OleDbCommand(sSQL, AuditProConnection);
                OleDbDataReader rr = cmm.ExecuteReader();                
                while (rr.Read())
                {                    
                    // Each row adds "PRODUCT|FILE|". For example, two rows give "P1|F1|P2|F2|",
                    // with a trailing pipe.
                    sMess += Convert.ToString(rr["PRODUCT1"]);
                    sMess += "|";
                    sMess += Convert.ToString(rr["FILE1"]);
                    sMess += "|";
                }
                rr.Close();
            }
            AuditProConnection.Close();
        }
        catch (Exception err)
        {
            GLOBAL.LOGMSG(Resources.Resource.Error + ": " + err.Message.ToString());
            sMess = "Error GetComputerCompliance: " + err.Message.ToString();
            // The connection is closed here only if the failure happened after Open succeeded.
            if (AuditProConnection.State == System.Data.ConnectionState.Open)
            {
                AuditProConnection.Close();
            }
        }
        // An empty result is reported as "-", the same marker the disabled-feature branch returns.
        if (sMess.Length == 0)
        {
            sMess = "-";
        }
        return sMess;
    }
    [SoapHeader("Authentication")]
    [WebMethod]
    public string GetComputerLicensesFileDefs(string sComputerName, string sProductNumber)
    {
        string sMess = "";       
        GLOBAL.m_nLog = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Log"]);
        GLOBAL.LOGMSG("GetComputerLicensesFileDefs: " + sComputerName + " "
            + sProductNumber);
        string sUsername = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServiceUsername"]);
        string sPassword = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["WebServicePassword"]);
        if (sUsername.Length > 1)
        {
            if (Authentication != null)
            {
                if (Authentication.Username != sUsername ||
                    Authentication.Password != sPassword)
                {
                    string sMessage = "Error HTTP authentication - invalid username or password";
                    GLOBAL.LOGMSG(sMessage);
                    return sMessage;
                }
            }
            else
            {
                string sMessage = "Error: HTTP Authentication info missing in HTTP request";
                GLOBAL.LOGMSG(sMessage);
                return sMessage;
            }
        }
        OleDbConnection AuditProConnection = new OleDbConnection(
            ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            AuditProConnection.Open();            
            bool bComputerFound = false;
            int nComputerID = 0;
            // Unlike GetComputerCompliance, the first matching row is accepted here without the
            // 0x010000 test.
            if (sProductNumber.Length > 0)
            {
                OleDbCommand cmm = new OleDbCommand(
                    "select * from TComputer where COMPUTER_PRODUCTNUMBER = ? order by (COMPUTER_AUDITING & 2) desc", AuditProConnection);
                cmm.Parameters.AddWithValue("?", sProductNumber);
                OleDbDataReader rr = cmm.ExecuteReader();
                if (rr.Read())
                {
                    int nFlags = GLOBAL.GetObjectInt(rr["COMPUTER_AUDITING"]);
                    bComputerFound = true;
                    nComputerID = GLOBAL.GetObjectInt(rr["COMPUTER_ID"]);
                }
                rr.Close();
            }
            if (!bComputerFound && sComputerName.Length > 0)
            {
                OleDbCommand cmm = new OleDbCommand(
                    "select * from TComputer where COMPUTER_NAME = ? order by (COMPUTER_AUDITING & 2) desc", AuditProConnection);
                cmm.Parameters.AddWithValue("?", sComputerName);
                OleDbDataReader rr = cmm.ExecuteReader();
                if (rr.Read())
                {
                    int nFlags = GLOBAL.GetObjectInt(rr["COMPUTER_AUDITING"]);
                    bComputerFound = true;
                    nComputerID = GLOBAL.GetObjectInt(rr["COMPUTER_ID"]);
                }
                rr.Close();
            }
            if (nComputerID > 0)
            {
                // Returns distinct file-definition masks for products that have a status-1
                // license. Rows are kept only where a license share names this computer or a
                // computer share for this computer exists.
                string sSQL = "select distinct FILEDEF_MANUFACTURER_MASK, FILEDEF_PRODNAME_MASK, FILEDEF_PRODVER_MASK, FILEDEF_FILENAME_MASK from vFileDef inner join vProduct on FILEDEF_PRODUCT_ID = PRODUCT_ID inner join TLicense l1 on l1.LICENSE_PRODUCT_ID = PRODUCT_ID and l1.LICENSE_STATUS = 1 left join TLicenseShare ls1 on LICENSE_ID = ls1.LICENSESHARE_LICENSE_ID left join (TComputerShare inner join TLicenseShare ls2 on ls2.LICENSESHARE_USER_ID = COMPUTERSHARE_USER_ID inner join TLicense l2 on l2.LICENSE_STATUS = 1 and ls2.LICENSESHARE_LICENSE_ID = LICENSE_ID) on l2.LICENSE_PRODUCT_ID = PRODUCT_ID left join (TLicense l3 inner join TProductInst on PRODUCTINST_D_LICENSE_ID = l3.LICENSE_ID and PRODUCTINST_ADDITION > 1) on PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString() + " where (ls1.LICENSESHARE_COMPUTER_ID = " + nComputerID.ToString() + " or COMPUTERSHARE_COMPUTER_ID = " + nComputerID.ToString() + ")";
                OleDbCommand cmm = new OleDbCommand(sSQL, AuditProConnection);
                OleDbDataReader rr = cmm.ExecuteReader();
                while (rr.Read())
                {
                    // Each row becomes nine pipe-separated fields ending in "@", for example
                    // "M|N|1.0||a.exe||||@", with empty fields between the masks.
                    sMess += Convert.ToString(rr["FILEDEF_MANUFACTURER_MASK"]);
                    sMess += "|";
                    sMess += Convert.ToString(rr["FILEDEF_PRODNAME_MASK"]);
                    sMess += "|";
                    sMess += Convert.ToString(rr["FILEDEF_PRODVER_MASK"]);
                    sMess += "|";
                    sMess += "|";
                    sMess += Convert.ToString(rr["FILEDEF_FILENAME_MASK"]);
                    sMess += "|";
                    sMess += "|";
                    sMess += "|";
                    sMess += "|";
                    // Every "%" becomes "*" across the whole string built so far. Rows already
                    // processed contain no "%", so repeating the replace leaves them unchanged.
                    sMess = sMess.Replace("%", "*");
                    sMess += "@";
                }
                rr.Close();
            }
            AuditProConnection.Close();
        }
        catch (Exception err)
        {
            GLOBAL.LOGMSG(Resources.Resource.Error + ": " + err.Message.ToString());
            sMess = "Error GetComputerLicensesFileDefs: " + err.Message.ToString();
            if (AuditProConnection.State == System.Data.ConnectionState.Open)
            {
                AuditProConnection.Close();
            }
        }
        // An empty result, including when no computer was found, becomes "-".
        if (sMess.Length == 0)
        {
            sMess = "-";
        }
        return sMess;
    }
}

/// <summary>
/// Credentials a client sends in the SOAP header "Authentication".
/// </summary>
public class AuthHeader : SoapHeader
{
    public string Username;
    public string Password;
}
