/*
 * Reads and writes per-user named settings, each holding a number or a string. The static
 * m_nStorage selects the store: rows of TUserSettings keyed by name and user ID, or HTTP cookies
 * named after the setting. With the value 1, reads come from the request's cookies and writes add
 * cookies that expire after one year. In database mode each Set first calls ValidateItem to make
 * sure a row exists, then updates one column; user ID 0 is never written.
 */
using System;
using System.Web;

public class UserSettings
{
    /// <summary>
    /// Static, so this choice applies to every instance.
    /// </summary>
    private static int m_nStorage = 1; // 0 - database, 1 - cookies
    private int m_nUserID;

	public UserSettings(int nUserID)
	{
        m_nUserID = nUserID;
	}

    private static string SqlText(string sValue)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal; for example,
        // O'Neil becomes O''Neil. Null becomes an empty string.
        return sValue == null ? "" : sValue.Replace("'", "''");
    }

    public static void ValidateItem(string sName, int nValue, string sValue, int nUserID)
    {
        // Cookie storage needs no pre-created row, and user ID 0 is not persisted.
        if (UserSettings.m_nStorage == 1 || nUserID == 0)
        {
            return;
        }

        // A row is inserted only when none exists for this name and user, so repeated calls create
        // no duplicates. Set passes 0 and "", so a new row starts with those values until the
        // update overwrites one column.
        if (GLOBAL.SqlGetNumber("select count(*) from TUserSettings where USERSETTINGS_NAME = '" + SqlText(sName) + "' and USERSETTINGS_USER_ID = " + nUserID.ToString()) == 0)
        {
            GLOBAL.SqlExecute("insert into TUserSettings values(" + nUserID.ToString()
                + ",'" + SqlText(sName) + "', NULL, " + nValue + ", '" + SqlText(sValue) + "')");
        }
    }
    public int GetNumber(string sProperty)
    {
        int nResult = 0;
        if (UserSettings.m_nStorage == 0)
        {
            // Unlike GetString, this query also runs for user ID 0.
            nResult = GLOBAL.SqlGetNumber("select USERSETTINGS_NUMBER from TUserSettings where USERSETTINGS_NAME = '"
                + SqlText(sProperty) + "' and USERSETTINGS_USER_ID = " + m_nUserID.ToString());
        }
        else
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[sProperty];
            // A missing cookie passes null to GetObjectInt.
            nResult = GLOBAL.GetObjectInt(cookie != null ? cookie.Value : null);
        }
        return nResult;
    }
    public string GetString(string sProperty)
    {
        string sResult = "";
        if (UserSettings.m_nStorage == 0)
        {
            if (m_nUserID == 0)
            {
                return "";
            }
            sResult = GLOBAL.SqlGetString("select USERSETTINGS_STRING from TUserSettings where USERSETTINGS_NAME = '"
                + SqlText(sProperty) + "' and USERSETTINGS_USER_ID = " + m_nUserID.ToString());
        }
        else
        {
            HttpCookie cookie = HttpContext.Current.Request.Cookies[sProperty];
            sResult = GLOBAL.GetObjectString(cookie != null ? cookie.Value : null);
        }
        return sResult;
    }
    public void Set(string sProperty, int nValue)
    {
        ValidateItem(sProperty, 0, "", m_nUserID);
        if (UserSettings.m_nStorage == 0)
        {
            // User ID 0 is not persisted in the database; ValidateItem above adds no row for it.
            if (m_nUserID == 0)
            {
                return;
            }
            GLOBAL.SqlExecute("update TUserSettings set USERSETTINGS_NUMBER = " + nValue.ToString()
                + " where USERSETTINGS_NAME = '" + SqlText(sProperty) + "' and USERSETTINGS_USER_ID = " + m_nUserID.ToString());
        }
        else
        {
            HttpCookie cookie = new HttpCookie(sProperty);
            // The number is stored as its decimal text and parsed back by GetNumber.
            cookie.Value = nValue.ToString();
            cookie.Expires = DateTime.Now.AddYears(1);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
    public void Set(string sProperty, string sValue)
    {
        ValidateItem(sProperty, 0, "", m_nUserID);
        if (UserSettings.m_nStorage == 0)
        {
            if (m_nUserID == 0)
            {
                return;
            }
            GLOBAL.SqlExecute("update TUserSettings set USERSETTINGS_STRING = '" + SqlText(sValue)
                + "' where USERSETTINGS_NAME = '" + SqlText(sProperty) + "' and USERSETTINGS_USER_ID = " + m_nUserID.ToString());
        }
        else
        {
            HttpCookie cookie = new HttpCookie(sProperty);
            cookie.Value = sValue;
            cookie.Expires = DateTime.Now.AddYears(1);
            HttpContext.Current.Response.Cookies.Add(cookie);
        }
    }
}
