// Stand-in for the client of the customer's service-desk system (customer 13 sends uninstall and
// legalize requests there from Computer.aspx), which cannot be had here. It records each request as
// one text file in the folder named by the appSetting SdRequestsFolder and answers that the request
// was created.
using System;
using System.Configuration;
using System.IO;

public class SdRequest
{
    public static bool CreateSdRequest(string sRequestor, string sAffectedUser, string sAsset, string sType, string sBusinessService, string sCategory, string sDescription)
    {
        string sFolder = ConfigurationManager.AppSettings["SdRequestsFolder"];
        string sFile = Path.Combine(sFolder, DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid().ToString("N") + ".txt");
        File.WriteAllText(sFile, "Requestor: " + sRequestor + "\r\nAffectedUser: " + sAffectedUser + "\r\nAsset: " + sAsset +
            "\r\nType: " + sType + "\r\nBusinessService: " + sBusinessService + "\r\nCategory: " + sCategory + "\r\nDescription: " + sDescription + "\r\n");
        return true;
    }
}
