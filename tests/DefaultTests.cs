/*
 * Checks the start page Default.aspx for the seeded users. It covers what a plain user, a head and
 * an admin see, the computer lookup, the report, filter and settings postbacks, the language
 * choice, and the refusals of unknown, disabled and blocked users. Where the Browser is built with
 * redirects: false, a test reads the Location header of a postback to see where the page sends the
 * user. Tests that change stored filters, settings or DisableAccess rows restore them in finally
 * blocks. Sessions counts the site's database connections, to check that refused requests do not
 * leave connections open.
 */
using System.Linq;
using Xunit;

public class DefaultTests
{
    const string P = "ctl00$ContentPlaceHolder1$";

    // The site's database sessions left after reading the user's row: a request that does not close its
    // connection leaves one more each time, one given back to the pool is taken again by the next.
    static long Sessions(string login) => (long)Browser.Scalar(13, "select count(*) from pg_stat_activity where datname = 'site13' and query = $1", "select * from TUser where USER_USERNAME = '" + login + "'");

    [Fact]
    public void PlainUserShowsOneOfOwnActiveComputers()
    {
        var b = new Browser("user2", redirects: false);
        b.Get("Default.aspx");
        Assert.Contains("PC-USER2", b.Text);
        // Only the user's active computer is listed, not the inactive one.
        Assert.DoesNotContain("PC-USER2-OLD", b.Text);
        Assert.DoesNotContain(P + "LookupText", b.Html);
        var id = Browser.Scalar(13, "select COMPUTER_ID from TComputer where COMPUTER_NAME = 'PC-USER2'");
        b.Post(P + "Button_ShowComputer_SW", (P + "ComputerList", id.ToString()));
        // The show button redirects with the computer, the user's id, Type=1 and OnlySW=1.
        Assert.Equal("/Computer.aspx?ID=" + id + "&UserID=" + Browser.Scalar(13, "select USER_ID from TUser where USER_USERNAME = 'user2'") + "&Type=1&OnlySW=1", b.Response.Headers.Location.OriginalString);
    }

    [Fact]
    public void UserLineShowsLoginNumberAndName()
    {
        var b = new Browser("user1", customer: 1);
        b.Get("Default.aspx");
        var name = Browser.Scalar(1, "select USER_NAME || ' ' || USER_SURNAME from TUser where USER_USERNAME = 'user1'");
        // The current-user field reads login, number, then the name in brackets.
        Assert.Equal("user1 1003 [" + name + "]", b.FormFields()[P + "CurrentUser"]);
        Assert.DoesNotContain(P + "ListBoxLicensing", b.Html);
    }

    [Fact]
    public void UnknownAndDisabledUsersGetTheirMessage()
    {
        var b = new Browser("nobody");
        b.Get("Default.aspx");
        Assert.Contains("Error: User does not exist [nobody]", b.Text);

        b = new Browser("disabled");
        b.Get("Default.aspx");
        Assert.Contains("User is disabled", b.Text);
        Assert.DoesNotContain(P + "ComputerList", b.Html);
        var sessions = Sessions("disabled");
        for (int i = 0; i < 3; i++) b.Get("Default.aspx");
        // Three refused requests are allowed at most one extra connection; leaking one per request
        // would add three.
        Assert.True(Sessions("disabled") < sessions + 2);
    }

    [Fact]
    public void AdminLooksUpComputersByUserAndShowsTheChosenOne()
    {
        var b = new Browser("admin", redirects: false);
        b.Get("Default.aspx?Type=1&MenuItemID=4");
        Assert.Contains("Look up computer", b.Text);
        b.Post(P + "Button_LookupComputer", (P + "LookupText", "USER2"), (P + "IncludeInactiveComputers", "on"));
        var results = b.Options("ResultsList");
        // With inactive computers included, the lookup finds two computers, and the inactive one
        // is labelled so at the start of its text.
        Assert.Equal(2, results.Length);
        Assert.Contains(results, r => r.text.Contains("PC-USER2-OLD") && r.text.StartsWith("Inactive"));

        var old = results.First(r => r.text.Contains("PC-USER2-OLD")).value;
        b.Post(P + "Button_ShowResult", (P + "ResultsList", old));
        // The chosen result opens the passport with Type=0, unlike the plain user's Type=1.
        Assert.Equal("/Computer.aspx?ID=" + Browser.Scalar(13, "select COMPUTER_ID from TComputer where COMPUTER_NAME = 'PC-USER2-OLD'") + "&Type=0", b.Response.Headers.Location.OriginalString);
    }

    [Fact]
    public void LookupWithoutInactiveComputersAndLicenceShareButtons()
    {
        var b = new Browser("admin", redirects: false);
        b.Get("Default.aspx?Type=1");
        b.Post(P + "Button_LookupComputer", (P + "LookupText", "user2"));
        var results = b.Options("ResultsList");
        Assert.Single(results);
        // A single match is also put into the selected-computer field.
        Assert.Equal("PC-USER2", b.FormFields()[P + "SelectedFoundComputer"]);
        b.Post(P + "Button_ShowLicenseShareUsers");
        Assert.Equal("/LicenseShare.aspx?UserID=" + Browser.Scalar(13, "select USER_ID from TUser where USER_USERNAME = 'user2'"), b.Response.Headers.Location.OriginalString);

        b.Get("Default.aspx?Type=1");
        b.Post(P + "Button_LookupComputer", (P + "LookupText", "no such computer"));
        // A lookup with no match shows the message and no result list.
        Assert.Contains("not found", b.Text);
        Assert.DoesNotContain(P + "ResultsList", b.Html);
    }

    [Fact]
    public void AdminOfCustomer3PostsBackWithTheAllGroupChosen()
    {
        var b = new Browser("admin", customer: 3);
        b.Get("Default.aspx");
        // For customer 3 the first visit lands on the introduction page, so the start page is
        // fetched twice.
        b.Get("Default.aspx");
        // The admin group list starts on the all-groups entry, and the lookup below runs with that
        // choice.
        Assert.Contains(b.Options("AdminGroupList"), o => o.value == "<All>" && o.selected);
        b.Post(P + "Button_LookupComputer", (P + "LookupText", "PC-USER2"));
        Assert.Contains("PC-USER2", string.Join(" ", b.Options("ResultsList").Select(o => o.text)));
    }

    [Fact]
    public void AdminReportButtonsOpenTheReports()
    {
        var b = new Browser("admin", customer: 1, redirects: false);
        b.Get("Default.aspx");
        b.Post(P + "Button_Report", (P + "DropDownListReport", "1"), (P + "UserItem1List", "CC-110"), (P + "ComputerItem2List", "Prague"));
        Assert.Equal("/Products.aspx?Type=1", b.Response.Headers.Location.OriginalString);
        b.Get("Default.aspx");
        b.Post(P + "Button_ComputersAll");
        Assert.Equal("/Computers.aspx?Type=1", b.Response.Headers.Location.OriginalString);
    }

    [Fact]
    public void AdminSavesLicensingAndCategoryFilters()
    {
        var b = new Browser("admin", customer: 1);
        b.Get("Default.aspx");
        var licensing = b.Options("ListBoxLicensing").Select(o => o.value).ToArray();
        var categories = b.Options("ListBoxCategory").Select(o => o.value).ToArray();
        // Saves all licensing values but the first and all categories but the second; the stored
        // settings then hold exactly the values left out.
        b.Post(P + "Button_Filter_Save",
            (P + "ListBoxLicensing", string.Join("\n", licensing.Skip(1))),
            (P + "ListBoxCategory", string.Join("\n", categories.Where(c => c != categories[1]))));
        try
        {
            Assert.Equal(licensing[0], Browser.Scalar(1, "select string_agg(SETTINGS_NUMBER::text, ',') from TSettings where SETTINGS_NAME = 'FilterLicensing'"));
            Assert.Equal(categories[1], Browser.Scalar(1, "select string_agg(SETTINGS_NUMBER::text, ',') from TSettings where SETTINGS_NAME = 'FilterCategory'"));
            b.Get("Default.aspx");
            Assert.DoesNotContain(b.Options("ListBoxLicensing"), o => o.value == licensing[0] && o.selected);
        }
        finally
        {
            // Posts every value again, so no filter stays excluded after the test.
            b.Post(P + "Button_Filter_Save", (P + "ListBoxLicensing", string.Join("\n", licensing)), (P + "ListBoxCategory", string.Join("\n", categories)));
        }
    }

    [Fact]
    public void SettingsCheckBoxesAreSavedOnPostback()
    {
        var b = new Browser("admin");
        b.Get("Default.aspx?Type=2&MenuItemID=5");
        Assert.Contains("Settings", b.Text);
        Assert.DoesNotContain(P + "LookupText", b.Html);
        // A null value leaves that box unticked, which the stored 0 confirms, while "on" stores 1.
        b.Post(null, (P + "MultipleFileInstPaths", null), (P + "SDHWRequests", "on"));
        try
        {
            Assert.Equal(0, Browser.Scalar(13, "select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'MultipleFileInstPaths'"));
            Assert.Equal(1, Browser.Scalar(13, "select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'SDHWRequests'"));
        }
        finally
        {
            // Swaps the two boxes back, which returns both stored settings to their opposite
            // values.
            b.Post(null, (P + "MultipleFileInstPaths", "on"), (P + "SDHWRequests", null));
        }
    }

    [Fact]
    public void MenuIsTrimmedForUsersWhoAreNeitherAdminNorHead()
    {
        var b = new Browser("user1");
        b.Get("Default.aspx");
        Assert.DoesNotContain("ITAMSDHW.aspx", b.Html);
        Assert.DoesNotContain("Type=100", b.Html);
        b = new Browser("head");
        b.Get("Default.aspx");
        Assert.DoesNotContain("ITAMSDHW.aspx", b.Html);
        // A head gets the subordinates report link, whose '&' is entity-encoded in the HTML.
        Assert.Contains("Computers.aspx?Top=1&amp;Type=100", b.Html);
        b = new Browser("admin");
        b.Get("Default.aspx");
        Assert.Contains("ITAMSDHW.aspx", b.Html);
    }

    [Fact]
    public void LanguageChoiceIsKeptInSessionAndCookie()
    {
        var b = new Browser("user1", customer: 1);
        b.Get("Default.aspx");
        // The language list posts back by itself, so the test sets it as the event target as well
        // as the field value.
        b.Post(null, ("__EVENTTARGET", "ctl00$Language"), ("ctl00$Language", "sk-SK"));
        Assert.Equal("sk-SK", b.Cookies.GetCookies(b.Response.RequestMessage.RequestUri)["Language"].Value);
        Assert.Contains(b.Options("Language"), o => o.value == "sk-SK" && o.selected);
        b.Get("Computer.aspx?Type=1&ID=" + Browser.Scalar(1, "select COMPUTER_ID from TComputer where COMPUTER_NAME = 'PC-USER1'"));
        // After switching to sk-SK, dates show as day.month.year with a four-digit year.
        Assert.Matches("value=\"\\d+\\.\\d+\\.\\d{4} \\d+:\\d\\d:\\d\\d\"", b.Html);
    }

    [Fact]
    public void UserOfAGroupWithDisabledAccessIsSentToNoAccess()
    {
        var group = Browser.Scalar(13, "select GROUP_IDENTIFIER from TGroup, TUser where GROUP_ID = USER_GROUP_ID and USER_USERNAME = 'user2'");
        // Blocks the user's group for the test; the finally block removes that row again.
        Browser.Scalar(13, "insert into DisableAccess select $1, 1, 0", group);
        try
        {
            var b = new Browser("user2", redirects: false);
            b.Get("Default.aspx");
            // The redirect target is compared without its leading '/'.
            Assert.Equal("NoAccess.aspx?Type=1", b.Response.Headers.Location.OriginalString.TrimStart('/'));
            var sessions = Sessions("user2");
            for (int i = 0; i < 3; i++) b.Get("Default.aspx");
            Assert.True(Sessions("user2") < sessions + 2);
        }
        finally
        {
            Browser.Scalar(13, "delete from DisableAccess where OJ = $1", group);
        }
    }
}
