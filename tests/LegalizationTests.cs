/*
 * Exercises customer 3's approver list per unit, the per-unit access and uninstallation switches,
 * the no-access page, the introduction landing and the help link. Row finds the field-name prefix
 * of a unit's grid row, so a test can post that row's OSC box or checkboxes. Page and Linked open
 * a page as a signed-in user after getting past the introduction redirect. Most tests call Reset
 * before and after they change data, then read the stored rows back through Count or
 * Browser.Scalar.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

// Customer 3: approvers per org unit, the access and uninstallation switches per unit, the landing page, help.
// The tests change only the rows of units OJ900/OJ901 and users legal1/legal2 (db/35_legalization.sql)
// and the DisableUninstallation table, empty in the seed.
public class LegalizationTests
{
    const string P = "ctl00$ContentPlaceHolder1$";

    // The field name prefix (ctl00$ContentPlaceHolder1$GridView1$ctlNN$) of the unit's grid row, on the
    // legalization page the one with that approver number ("" for the unit's row without an approver).
    static string Row(Browser b, string unit, string osc = null)
    {
        // Each table row is scanned on its own, so the number label and the OSC box that are found
        // belong to the same row.
        foreach (Match m in Regex.Matches(b.Html, "<tr[^>]*>.*?</tr>", RegexOptions.Singleline))
        {
            // Captures the ctlNN part of the id of the number label whose text is the unit. It is
            // empty for rows of other units.
            var ctl = Regex.Match(m.Value, "GridView1_(ctl\\d+)_Number_\\d+\"[^>]*>" + unit + "<").Groups[1].Value;
            // The row's OSC input value is "" when the box is empty or the row has none.
            var value = Regex.Match(m.Value, "value=\"([^\"]*)\" name=\"[^\"]*\\$OSC\"").Groups[1].Value;
            // With osc null the unit's first row wins. Otherwise the OSC value must match, which
            // tells apart a unit with two approvers: for example, Row(b, "OJ900", "1901") skips
            // the 1900 row.
            if (ctl != "" && (osc == null || value == osc)) return P + "GridView1$" + ctl + "$";
        }
        return null;
    }

    /// <summary>
    /// The count(*) result is cast straight to long, so the query must return a bigint.
    /// </summary>
    static long Count(string sql, params object[] args) => (long)Browser.Scalar(3, sql, args);

    /// <summary>
    /// A single call runs all three deletes. Approvers of other units are kept, while the
    /// DisableUninstallation table is emptied completely.
    /// </summary>
    static void Reset() => Browser.Scalar(3, "delete from LEGALIZATION where OJ in ('OJ900', 'OJ901'); delete from DisableAccess where OJ in ('OJ900', 'OJ901'); delete from DisableUninstallation");


    static Browser Page(string path, string login = "admin")
    {
        var b = new Browser(login, customer: 3);
        b.Get(path);
        // Only when the first request was diverted to the introduction is the path requested
        // again.
        if (b.Url.StartsWith("/Introduction.aspx")) b.Get(path);
        return b;
    }

    // The page behind the home page's link (shown for USER_ROLE & 2).
    static Browser Linked(string link)
    {
        var b = Page("Default.aspx");
        // Follows the href of the home page's HyperLink<link> anchor.
        b.Get(Regex.Match(b.Html, "id=\"ctl00_ContentPlaceHolder1_HyperLink" + link + "\" href=\"([^\"]*)\"").Groups[1].Value);
        return b;
    }

    [Fact]
    public void ListsEveryUnitWithItsApproverAndTheUnknownNumbers()
    {
        var b = Linked("Legalization");
        Assert.Equal("/Legalization.aspx", b.Url);
        // Approver numbers with no matching user are listed in the page text, each followed by
        // ";".
        Assert.Contains("User does not exist 9999;", b.Text);
        Assert.Matches("Headquarters\\s+OJ100\\s+Alice Novak", b.Text);
        // one row each for the units without an approver, whose ID is NULL
        Assert.Single(Regex.Matches(b.Html, "_Number_\\d+\"[^>]*>OJ120<"));
        Assert.NotNull(Row(b, "OJ120", ""));
        // OJ120's row has an empty OSC box. OJ111's approver 9999 is a number with no user behind
        // it.
        Assert.NotNull(Row(b, "OJ111", "9999"));
    }

    [Fact]
    public void InsertAddsTheApproverOfTheChosenUnit()
    {
        Reset();
        var b = Page("Legalization.aspx");
        // Insert reads the unit from OJ1 and the approver from OSC1.
        b.Post(P + "Button_Insert", (P + "OJ1", "OJ900"), (P + "OSC1", "1901"));
        Assert.Matches("Legal Office\\s+OJ900\\s+Lena Marek", b.Text);
        Assert.Equal(1, Count("select count(*) from LEGALIZATION where OJ = 'OJ900' and OSC = '1901'"));
        Reset();
    }

    [Fact]
    public void InsertWithoutUnitAddsNothing()
    {
        Reset();
        var b = Page("Legalization.aspx");
        // An empty unit is refused, so nothing is stored for approver 1901.
        b.Post(P + "Button_Insert", (P + "OJ1", ""), (P + "OSC1", "1901"));
        Assert.Equal(0, Count("select count(*) from LEGALIZATION where OSC = '1901'"));
    }

    [Fact]
    public void SaveUpdatesClearsAndAdds()
    {
        Reset();
        Browser.Scalar(3, "insert into LEGALIZATION values ('1900', 'OJ900'), ('1901', 'OJ900')");
        var b = Page("Legalization.aspx");
        // One Save posts three boxes: the 1900 row becomes 1001, the 1901 row is cleared and the
        // empty OJ901 row gets 8888. Afterwards OJ900 holds only 1001, so clearing a box deletes
        // its row and filling an empty row inserts one.
        b.Post(P + "Button_Save", (Row(b, "OJ900", "1900") + "OSC", "1001"), (Row(b, "OJ900", "1901") + "OSC", ""),
            (Row(b, "OJ901", "") + "OSC", "8888"));
        Assert.Equal("1001", Browser.Scalar(3, "select string_agg(OSC::text, ',') from LEGALIZATION where OJ = 'OJ900'"));
        Assert.Equal("8888", Browser.Scalar(3, "select string_agg(OSC::text, ',') from LEGALIZATION where OJ = 'OJ901'"));
        // 8888 matches no user, so it joins the list of unknown numbers.
        Assert.Contains("8888;", b.Text);
        Reset();
    }

    [Fact]
    public void DeleteRemovesTheTickedRows()
    {
        Reset();
        Browser.Scalar(3, "insert into LEGALIZATION values ('1900', 'OJ900'), ('1901', 'OJ901')");
        var b = Page("Legalization.aspx");
        // OJ120 has no approver (no row to delete) and comes before OJ900
        b.Post(P + "Button_Delete", (Row(b, "OJ120", "") + "chkSelect", "on"), (Row(b, "OJ900", "1900") + "chkSelect", "on"));
        // Ticking a row that has no approver does not break Delete: the page stays on
        // Legalization.aspx and only OJ900's row is removed.
        Assert.Equal("/Legalization.aspx", b.Url);
        Assert.Equal(0, Count("select count(*) from LEGALIZATION where OJ = 'OJ900'"));
        Assert.Equal(1, Count("select count(*) from LEGALIZATION where OJ = 'OJ901'"));
        // The seeded OJ100 approver is left alone.
        Assert.Equal(1, Count("select count(*) from LEGALIZATION where OJ = 'OJ100'"));
        Reset();
    }

    [Fact]
    public void ExportSendsTheGridAsExcel()
    {
        var b = Page("Legalization.aspx");
        b.Post(P + "Button_Export");
        Assert.Equal("application/ms-excel", b.Response.Content.Headers.ContentType.MediaType);
        Assert.Matches("Headquarters\\s+OJ100\\s+Alice Novak\\s+1001", b.Text);
    }

    [Fact]
    public void DisablingAUnitSendsItsUsersToNoAccess()
    {
        Reset();
        var b = Linked("DisableAccess");
        // Only OJ900 is ticked, yet OJ901 is also stored, with DISABLE 0.
        b.Post(P + "Button_Save", (Row(b, "OJ900") + "chkSelect", "on"));
        Assert.Equal(1, Count("select count(*) from DisableAccess where OJ = 'OJ900' and DISABLE = 1 and INCLUDECHILD = 0"));
        Assert.Equal(1, Count("select count(*) from DisableAccess where OJ = 'OJ901' and DISABLE = 0"));
        // In a new session legal1 is sent to the no-access page of type 1 instead of the home
        // page.
        Assert.Equal("/NoAccess.aspx?Type=1", Page("Default.aspx", "legal1").Url);
        Reset();
    }

    [Fact]
    public void ChildUnitIsBlockedOnlyWithIncludeChildren()
    {
        Reset();
        // The values are the unit, DISABLE and INCLUDECHILD. With INCLUDECHILD 0, legal2 still
        // reaches the home page; setting it to 1 blocks legal2 as well.
        Browser.Scalar(3, "insert into DisableAccess values ('OJ900', 1, 0)");
        Assert.Equal("/Default.aspx", Page("Default.aspx", "legal2").Url);
        Browser.Scalar(3, "update DisableAccess set INCLUDECHILD = 1 where OJ = 'OJ900'");
        Assert.Equal("/NoAccess.aspx?Type=1", Page("Default.aspx", "legal2").Url);
        Reset();
    }

    // Ticks ("on") or clears (null) the unit's boxes on the uninstallation switches page and saves.
    static void DisableUninstallation(string unit, string disable, string children = null)
    {
        var b = Page("DisableUninstallation.aspx");
        // Both boxes of the unit's row go in the same Save, with the row prefix taken from the
        // page just loaded.
        b.Post(P + "Button_Save", (Row(b, unit) + "chkSelect", disable), (Row(b, unit) + "chkIncludeChild", children));
    }

    // The uninstall controls head sees in a new session: on the Microsoft Teams list reached from his
    // products report, then on the passport of his PC-HEAD01.
    static string HeadSees()
    {
        // Page opens a fresh session as head and gets past the introduction.
        var b = Page("Products.aspx?Type=100&NoFilter=1", "head");
        // Lists the distinct control kinds on the current page in order of first appearance, as
        // Distinct keeps the first occurrence.
        string controls() => string.Join(" ", Regex.Matches(b.Html, "name=\"[^\"]*\\$(Button_Uninstall|Button_Legalize|chkSelect)\"").Select(m => m.Groups[1].Value).Distinct());
        b.Get("Computers.aspx?ProductID=11&Type=100&Allowed=2");
        var list = controls();
        b.Get("Computer.aspx?ID=2");
        // The result has the form "list controls | passport controls"; see shown and hidden in the
        // test below.
        return list + " | " + controls();
    }

    [Fact]
    public void DisablingUninstallationsStoresTheUnitsSwitch()
    {
        Reset();
        var b = Linked("DisableUninstallation");
        Assert.Equal("/DisableUninstallation.aspx", b.Url);
        b.Post(P + "Button_Save", (Row(b, "OJ110") + "chkSelect", "on"));
        Assert.Equal(1, Count("select count(*) from DisableUninstallation where OJ = 'OJ110' and DISABLE = 1 and INCLUDECHILD = 0"));
        // Exactly one unit carries DISABLE = 1, so the Save switched on nothing but OJ110.
        Assert.Equal(1, Count("select count(*) from DisableUninstallation where DISABLE = 1"));
        // After saving, the page renders OJ110's box as checked.
        Assert.Contains("name=\"" + Row(b, "OJ110") + "chkSelect\" checked", b.Html);
        Reset();
    }

    [Fact]
    public void DisabledUninstallationsHideTheButtonsOfTheUnitAndWithIncludeChildrenOfItsChildren()
    {
        // shown is what head sees with no switch set. hidden leaves nothing on the list and only
        // Button_Legalize on the passport.
        const string shown = "chkSelect Button_Uninstall Button_Legalize | Button_Uninstall Button_Legalize chkSelect", hidden = " | Button_Legalize";
        Reset();
        DisableUninstallation("OJ110", "on");
        Assert.Equal(hidden, HeadSees());
        DisableUninstallation("OJ110", null);
        Assert.Equal(shown, HeadSees());
        // OJ100 with include-children hides the buttons again, so the unit of head's computer
        // falls under OJ100.
        DisableUninstallation("OJ100", "on", "on");
        Assert.Equal(hidden, HeadSees());
        // Without include-children, OJ100's own switch does not reach that unit, and the buttons
        // come back.
        DisableUninstallation("OJ100", "on");
        Assert.Equal(shown, HeadSees());
        Reset();
    }

    [Fact]
    public void NoAccessShowsTheMessageOfItsType()
    {
        // Each type gets its own session and must render the element whose id is type0 or type1.
        foreach (var type in new[] { "0", "1" })
        {
            var b = new Browser("admin", customer: 3);
            b.Get("NoAccess.aspx?Type=" + type);
            Assert.Contains("id=\"type" + type + "\"", b.Html);
            Assert.Contains("nedostupný", b.Text);
        }
    }

    [Fact]
    public void FirstRequestLandsOnIntroductionUnlessItNamesAComputer()
    {
        var b = new Browser("admin", customer: 3);
        b.Get("Default.aspx");
        Assert.Equal("/Introduction.aspx", b.Url);
        b.Get("Default.aspx");
        Assert.Equal("/Default.aspx", b.Url);
        var c = new Browser("admin", customer: 3);
        // A first request that names a computer is served at once instead of being sent to the
        // introduction.
        c.Get("Default.aspx?COMPUTER_NAME=PC-ADMIN01");
        Assert.Equal("/Default.aspx?COMPUTER_NAME=PC-ADMIN01", c.Url);
    }

    [Fact]
    public void LanguageHidesTheOtherIntroductionTable()
    {
        var b = Page("Introduction.aspx");
        Assert.Contains("_TableEN\"", b.Html);
        Assert.DoesNotContain("_TableCZ\"", b.Html);
        // Posting the master page's Language list with sk-SK swaps _TableEN for _TableCZ, and the
        // page stays the same.
        b.Post(null, ("__EVENTTARGET", "ctl00$Language"), ("ctl00$Language", "sk-SK"));
        Assert.Equal("/Introduction.aspx", b.Url);
        Assert.Contains("_TableCZ\"", b.Html);
        Assert.DoesNotContain("_TableEN\"", b.Html);
    }

    [Fact]
    public void HelpOpensFromTheMastersLink()
    {
        var b = Page("Introduction.aspx");
        // The link's href is HTML-decoded before it is used as a URL.
        b.Get(WebUtility.HtmlDecode(Regex.Match(b.Html, "id=\"ctl00_HyperLink_Help\" href=\"([^\"]*)\"").Groups[1].Value));
        Assert.Equal("/Help.aspx?MenuItemID=10", b.Url);
        Assert.Contains("_TableCZ\"", b.Html);
    }
}
