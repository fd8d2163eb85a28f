/*
 * Sets up each request's session state and thread culture in InitializeCulture, which ASP.NET
 * calls before page controls are built, so every page derived from this class sees the values.
 * Missing session keys get defaults first, an OrgUnit query value is resolved to an internal ID,
 * and signed-in users get their role, home unit and language from the database. The language then
 * picks the UI and formatting culture, and the date format strings are built from the resources
 * for that culture.
 */
using System;

public class BasePage : System.Web.UI.Page
{
    public const string LanguageDropDownID = "ctl00$Language";
    public const string PostBackEventTarget = "__EVENTTARGET";

    protected override void InitializeCulture()
    {
        // Runs before any of the session or database reads below.
        GLOBAL.Init(false);

        //User ID
        Object uid = System.Web.HttpContext.Current.Session["UserID"];
        if (uid == null) System.Web.HttpContext.Current.Session["UserID"] = 0;

        //Username
        Object uname = System.Web.HttpContext.Current.Session["Username"];
        if (uname == null) System.Web.HttpContext.Current.Session["Username"] = "";

        //Current Dep or User Dep
        Object udep = System.Web.HttpContext.Current.Session["UserOrgUnit"];
        if (udep == null) System.Web.HttpContext.Current.Session["UserOrgUnit"] = 0;

        int ndepid = 0;
        Object qdepid = Request.QueryString["OrgUnit"];

        if (qdepid != null)
        {
            string sdepuid = Convert.ToString(qdepid);
            if (sdepuid.Length > 0)
            {
                // Doubling each quote keeps the query-string value inside the SQL literal. An
                // unknown UID returns 0 and leaves the session unit unchanged.
                ndepid = GLOBAL.SqlGetNumber("select ORGUNIT_ID from TOrgUnit where ORGUNIT_UID = '" + sdepuid.Replace("'", "''") + "'");
                if (ndepid > 0)
                {
                    System.Web.HttpContext.Current.Session["OrgUnit"] = ndepid;
                }
            }

        }

        //Current Role or User Role
        Object urole = System.Web.HttpContext.Current.Session["RoleID"];
        if (urole == null) System.Web.HttpContext.Current.Session["RoleID"] = 0;

        //Get default ORG_UNIT_ID and LANGUAGE; only for registred user
        if (GLOBAL.GetObjectInt(System.Web.HttpContext.Current.Session["UserID"]) > 0)
        {
            // Role and home unit are read again on every request, so database changes take effect
            // without a new sign-in.
            System.Web.HttpContext.Current.Session["RoleID"] = GLOBAL.SqlGetNumber("select USER_ROLE_ID from TUser where USER_ID = " + System.Web.HttpContext.Current.Session["UserID"].ToString());
            int ruserdep = GLOBAL.SqlGetNumber("select USER_ORGUNIT_ID from TUser where USER_ID = " + System.Web.HttpContext.Current.Session["UserID"].ToString());
            if (ruserdep == 0)
            {
                // A user with no home unit falls back to the lowest existing unit ID.
                ruserdep = GLOBAL.SqlGetNumber("select min(ORGUNIT_ID) from TOrgUnit");
            }
            System.Web.HttpContext.Current.Session["UserOrgUnit"] = ruserdep;
            // A unit chosen through the query string or earlier in the session takes priority; the
            // home unit is used only when the session unit reads as zero.
            if (GLOBAL.GetObjectInt(System.Web.HttpContext.Current.Session["OrgUnit"]) == 0)
            {
                System.Web.HttpContext.Current.Session["OrgUnit"] = System.Web.HttpContext.Current.Session["UserOrgUnit"];
            }

            //Language from Database
            UserSettings user = new UserSettings(GLOBAL.GetObjectInt(System.Web.HttpContext.Current.Session["UserID"]));
            Object slanguage = System.Web.HttpContext.Current.Session["UserLanguage"];
            // Loaded once per session, so a language already in the session stays in place.
            if (slanguage == null) System.Web.HttpContext.Current.Session["UserLanguage"] = user.GetString("Language");
        }

        else
        {
            UserSettings user = new UserSettings(0);
            Object slanguage = System.Web.HttpContext.Current.Session["UserLanguage"];

            if (slanguage == null)
            {
                //Language from Database
                System.Web.HttpContext.Current.Session["UserLanguage"] = user.GetString("Language");
            }
        }

        Object odepid = System.Web.HttpContext.Current.Session["OrgUnit"];
        // Only reachable without a signed-in user, because that branch always fills OrgUnit. The
        // first root unit (no parent) in ID order is used.
        if (odepid == null && ndepid == 0)
        {
            ndepid = GLOBAL.SqlGetNumber("select ORGUNIT_ID from TOrgUnit where ORGUNIT_PARENT_ID is null order by ORGUNIT_ID");
            System.Web.HttpContext.Current.Session["OrgUnit"] = ndepid;
        }

        
        //Set culture
        string language = "";
        
        Object slan = System.Web.HttpContext.Current.Session["UserLanguage"];

        if (slan != null)
        {
            language = Convert.ToString(slan);
        }

        // An empty stored language falls back to the application-wide language.
        if (language.Length == 0) language = GLOBAL.GetLanguage();

        SetCulture(language, language);
        // For example, a DateFormat resource of "dd.MM.yyyy" becomes "{0:dd.MM.yyyy}", a composite
        // format for string.Format or data binding.
        System.Web.HttpContext.Current.Session["DateFormat"] = "{0:" + Resources.Resource.DateFormat + "}";
        System.Web.HttpContext.Current.Session["DateTimeFormat"] = "{0:" + Resources.Resource.DateFormat + " " + Resources.Resource.TimeFormatShort + "}";

        base.InitializeCulture();
    }    

    /// <summary>
    /// An unknown culture name throws inside the try. The error is logged and the thread keeps its
    /// previous culture, or only the UI culture changes if the second constructor fails.
    /// </summary>
    protected void SetCulture(string name, string locale)
    {
        try
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(name);
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(locale);
        }
        catch (Exception e)
        {
            string msg = "SetCulture: " + e.Message.ToString();
            GLOBAL.LogMsg(msg);
        }
    }
}
