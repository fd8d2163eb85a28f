/*
 * Drives customer 3's delegation pages through a signed-in Browser session and checks what they
 * render and what they store. Each test opens a page with Open, may look up a deputy, picks two
 * calendar days with Pick and posts a button by its full field name. It then reads the error label
 * through Error, the flattened page text through Text and the Delegation table through Count.
 * Tests that add rows or constraints remove them in finally blocks, because the list, sort and
 * count checks rely on the seeded rows staying as they are.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

// Delegation.aspx and DelegationAll.aspx on customer 3. Seed: head 1002 delegates to 1005 now
// (-10..+20 days), to 1003 in the past and to 1004 in +100..+110 days (34_delegation.sql).
public class DelegationTests
{
    /// <summary>
    /// Every server control's form field name inside the content placeholder starts with this
    /// prefix, so a control id is appended to it to build the name that is posted back.
    /// </summary>
    const string P = "ctl00$ContentPlaceHolder1$";

    // Signs in on the home page as a user does (the first request goes to the introduction), then opens the page.
    static Browser Open(string login, string page)
    {
        var b = new Browser(login, customer: 3);
        b.Get("Default.aspx");
        b.Get(page);
        // Stops the test at this point if the request ended on some page other than the one asked
        // for.
        Assert.EndsWith(page, b.Url);
        return b;
    }

    // Clicks a day of a calendar, days from today.
    static void Pick(Browser b, string calendar, int days) =>
        b.Post(null, ("__EVENTTARGET", P + calendar), ("__EVENTARGUMENT", ((DateTime.Today.AddDays(days) - new DateTime(2000, 1, 1)).Days).ToString()));

    /// <summary>
    /// An unmatched regex yields an empty group, so a missing or empty label both give "". The
    /// tests therefore use "" to mean that no error was shown.
    /// </summary>
    static string Error(Browser b) => Regex.Match(b.Html, "id=\"ctl00_ContentPlaceHolder1_LabelError\"[^>]*>([^<]*)<").Groups[1].Value;

    /// <summary>
    /// The tempered step (?:(?!chkSelect).)*? cannot pass another chkSelect, so the match returns
    /// the checkbox of the row that shows the date rather than an earlier row's box. It gives ""
    /// when no row shows that date.
    /// </summary>
    static string CheckBoxOf(Browser b, string date) =>
        Regex.Match(b.Html, "name=\"([^\"]*chkSelect)\"(?:(?!chkSelect).)*?" + date, RegexOptions.Singleline).Groups[1].Value;

    /// <summary>
    /// Browser.Scalar binds the $1.. placeholders to args against customer 3's database.
    /// Convert.ToInt32 turns the returned object into an int for the Assert.Equal(int, int) checks.
    /// </summary>
    static int Count(string where, params object[] args) =>
        Convert.ToInt32(Browser.Scalar(3, "select count(*) from Delegation where " + where, args));

    /// <summary>
    /// Collapsing every whitespace run to one space lets adjacent grid cells be asserted as one
    /// string, for example a deputy followed by "from to" dates.
    /// </summary>
    static string Text(Browser b) => Regex.Replace(b.Text, "\\s+", " ");

    /// <summary>
    /// Uses the invariant culture so that the expected dd/MM/yyyy text does not depend on the
    /// culture of the test host. For example, Day(-10) is the start of the seeded current
    /// delegation.
    /// </summary>
    static string Day(int days) => DateTime.Today.AddDays(days).ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>
    /// The dates are relative to the database's current_date and the last column is set to
    /// current_date. The generated ID is returned so the finally block can delete exactly this row.
    /// Day uses DateTime.Today for the same dates, so the database and the test host must agree on
    /// which day it is.
    /// </summary>
    static int Insert(string head, string deputy, int from, int to) =>
        Convert.ToInt32(Browser.Scalar(3, "insert into Delegation values ($1, $2, current_date + $3, current_date + $4, current_date) returning ID", head, deputy, from, to));

    [Fact]
    public void HeadSeesOwnLineRoleAndDelegations()
    {
        // The head's own number and role appear as input values, and the seeded current delegation
        // is listed with its -10 and +20 day bounds.
        var b = Open("head", "Delegation.aspx");
        Assert.Contains("value=\"1002 Henry Dvorak\"", b.Html);
        Assert.Contains("value=\"Head\"", b.Html);
        Assert.Contains("Diana Kral " + Day(-10) + " " + Day(20), Text(b));
        Assert.Contains("Ursula Svoboda", Text(b));
        Assert.DoesNotContain("No delegations", Text(b));
        // The script that clicks the lookup button sits in an attribute in encoded form, so the
        // HTML is decoded before the text is searched.
        Assert.Contains("document.getElementById('ctl00_ContentPlaceHolder1_Button_LookupUser').click()", System.Net.WebUtility.HtmlDecode(b.Html));
    }

    [Fact]
    public void UserWithoutDelegationsSeesEmptyLabel()
    {
        var b = Open("admin", "Delegation.aspx");
        Assert.Contains("No delegations", Text(b));
        // With no rows there is nothing to remove, and no Remove button is rendered.
        Assert.DoesNotContain(P + "Button_Remove", b.Html);
    }

    [Fact]
    public void HeadAddsDeputy()
    {
        var b = Open("head", "Delegation.aspx");
        try
        {
            // The lookup must come first because it fills the deputy that Button_Add uses. Without
            // it the add warns that the user does not exist, as the theory's null case shows.
            b.Post(P + "Button_LookupUser", (P + "Lookup", "cerny"));
            Assert.Contains("[1004] Victor Cerny", Text(b));
            // The range +300..+310 lies past every seeded delegation (-10..+20, +100..+110 and the
            // past one), so no overlap rule is triggered.
            Pick(b, "CalendarFrom", 300);
            Pick(b, "CalendarTo", 310);
            b.Post(P + "Button_Add");
            Assert.Equal("", Error(b));
            Assert.Contains("Victor Cerny " + Day(300) + " " + Day(310) + " 1002 Henry Dvorak", Text(b));
            // The DATE column must hold current_date, the day the row was added.
            Assert.Equal(1, Count("OSC_HEAD = '1002' and OSC_DELEG = '1004' and DATE_FROM = current_date + 300 and DATE_TO = current_date + 310 and DATE = current_date"));
        }
        finally
        {
            // The test does not know the new row's ID, so it cleans up by the start day that it
            // alone uses.
            Browser.Scalar(3, "delete from Delegation where DATE_FROM = current_date + 300");
        }
    }

    /// <summary>
    /// Each case must be refused, and Count on DATE_FROM = current_date + from proves that nothing
    /// was stored for that start day. For example, 30..400 spans 370 days, more than a year; 15..25
    /// starts inside the seeded -10..+20 delegation; and 95..115 encloses the seeded +100..+110
    /// one.
    /// </summary>
    [Theory]
    [InlineData("cerny", 10, 5, "Enter a valid date")]                                      // end before start
    [InlineData("cerny", 30, 400, "A delegation can last at most one year")]
    [InlineData("cerny", 200, 200, "Enter a valid date")]                                   // same day
    [InlineData("cerny", -100, -95, "Enter a valid date")]                                  // in the past
    [InlineData(null, 200, 210, "User does not exist")]                                     // no deputy picked
    [InlineData("cerny", 15, 25, "Only one delegation is allowed for the same period")]     // start inside 1005's
    [InlineData("cerny", 95, 115, "Only one delegation is allowed for the same period")]    // encloses 1004's
    public void AddWarnsAndInsertsNothing(string lookup, int from, int to, string warning)
    {
        var b = Open("head", "Delegation.aspx");
        // With a null lookup no deputy is chosen, so the add fails on the missing user even though
        // 200..210 is a free period.
        if (lookup != null)
            b.Post(P + "Button_LookupUser", (P + "Lookup", lookup));
        Pick(b, "CalendarFrom", from);
        Pick(b, "CalendarTo", to);
        b.Post(P + "Button_Add");
        Assert.Equal(warning, Error(b));
        Assert.Equal(0, Count("DATE_FROM = current_date + $1", from));
    }

    [Fact]
    public void AddShowsErrorWhenTheInsertFails()
    {
        // The day is formatted as yyyy-MM-dd for the SQL literal, separately from the dd/MM/yyyy
        // format of the grid.
        string day = DateTime.Today.AddDays(360).ToString("yyyy-MM-dd");
        // This temporary check constraint rejects any row that starts 360 days from now, so the
        // insert itself fails and the page must show the plain "Error" label. The finally block
        // drops the constraint so that later inserts succeed.
        Browser.Scalar(3, "alter table Delegation add constraint no_day check (DATE_FROM <> '" + day + "')");
        try
        {
            var b = Open("head", "Delegation.aspx");
            b.Post(P + "Button_LookupUser", (P + "Lookup", "cerny"));
            Pick(b, "CalendarFrom", 360);
            Pick(b, "CalendarTo", 365);
            b.Post(P + "Button_Add");
            Assert.Equal("Error", Error(b));
        }
        finally
        {
            Browser.Scalar(3, "alter table Delegation drop constraint no_day");
        }
    }

    [Fact]
    public void LookupFindsNobody()
    {
        var b = Open("head", "Delegation.aspx");
        b.Post(P + "Button_LookupUser", (P + "Lookup", "nosuchname"));
        Assert.Equal("Item not found", Error(b));
        // When the lookup finds nothing, no results list is rendered to pick from.
        Assert.DoesNotContain(P + "ResultsList", b.Html);
    }

    [Fact]
    public void HeadRemovesTickedDelegation()
    {
        // A deputy 1003 row at +340..+345 is added next to the seeded rows so that its removal can
        // be told apart from rows that must survive.
        int id = Insert("1002", "1003", 340, 345);
        try
        {
            var b = Open("head", "Delegation.aspx");
            // Only the checkbox of the row that shows day +340 is posted as ticked.
            b.Post(P + "Button_Remove", (CheckBoxOf(b, Day(340)), "on"));
            // A fresh GET reads the stored state instead of the postback's own rendering.
            b.Get("Delegation.aspx");
            Assert.Contains("Diana Kral", Text(b));
            Assert.DoesNotContain(Day(340), Text(b));
            Assert.Equal(0, Count("ID = $1", id));
            // The seeded deputy 1005 row is untouched, so its count stays at 1.
            Assert.Equal(1, Count("OSC_DELEG = '1005'"));
        }
        finally
        {
            Browser.Scalar(3, "delete from Delegation where ID = $1", id);
        }
    }

    [Fact]
    public void DeputySeesDelegationWithoutAddPanel()
    {
        var b = Open("deputy", "Delegation.aspx");
        Assert.Contains("value=\"Deputy\"", b.Html);
        Assert.Contains("Head 1005 Diana Kral " + Day(-10) + " " + Day(20) + " 1002 Henry Dvorak", Text(b));
        // The deputy sees only the delegation that names him, with none of the head's other
        // deputies.
        Assert.DoesNotContain("Victor Cerny", Text(b));
        // The deputy gets no add panel, no checkboxes and no Remove button, so the list is
        // read-only for him.
        Assert.DoesNotContain("PanelAdd", b.Html);
        Assert.DoesNotContain("chkSelect\"", b.Html);
        Assert.DoesNotContain(P + "Button_Remove", b.Html);
    }

    [Fact]
    public void AdminSeesAllDelegationsFromHomePage()
    {
        var b = new Browser("admin", customer: 3);
        b.Get("Default.aspx");
        // The first request of the session lands on the introduction, so only the second one
        // renders the home page with the link.
        b.Get("Default.aspx");
        Assert.Contains("href=\"DelegationAll.aspx\"", b.Html);
        b.Get("DelegationAll.aspx");
        // The all-delegations grid puts the head's unit name and code in front of each row. Past
        // (1003) and future (1004) delegations are listed too.
        Assert.Contains("IT Department OJ110 1005 Diana Kral " + Day(-10) + " " + Day(20) + " 1002 Henry Dvorak", Text(b));
        Assert.Contains("1004 Victor Cerny " + Day(100), Text(b));
        Assert.Contains("1003 Ursula Svoboda", Text(b));
    }

    [Fact]
    public void AdminAddsDelegationOfAHead()
    {
        var b = Open("admin", "DelegationAll.aspx");
        try
        {
            // Lookup1 picks the head and Lookup0 picks the deputy. A name with no match shows
            // "Item not found" before the real head is picked.
            b.Post(P + "Button_LookupUser1", (P + "Lookup1", "novak"));
            Assert.Equal("Item not found", Error(b));
            b.Post(P + "Button_LookupUser1", (P + "Lookup1", "dvorak"));
            b.Post(P + "Button_LookupUser0", (P + "Lookup0", "svoboda"));
            Pick(b, "CalendarFrom", 320);
            Pick(b, "CalendarTo", 330);
            b.Post(P + "Button_Add");
            Assert.Equal("", Error(b));
            // The page is reloaded so that the new row is read from storage.
            b.Get("DelegationAll.aspx");
            Assert.Contains("1003 Ursula Svoboda " + Day(320) + " " + Day(330) + " 1002 Henry Dvorak", Text(b));
            Assert.Equal(1, Count("OSC_HEAD = '1002' and OSC_DELEG = '1003' and DATE_FROM = current_date + 320"));
        }
        finally
        {
            Browser.Scalar(3, "delete from Delegation where DATE_FROM = current_date + 320");
        }
    }

    [Fact]
    public void AdminWarningComesFromAddDelegation()
    {
        var b = Open("admin", "DelegationAll.aspx");
        b.Post(P + "Button_LookupUser1", (P + "Lookup1", "dvorak"));
        b.Post(P + "Button_LookupUser0", (P + "Lookup0", "svoboda"));
        Pick(b, "CalendarFrom", 30);
        Pick(b, "CalendarTo", 400);
        b.Post(P + "Button_Add");
        // This page applies the same one-year rule, with the same message, as the theory's 30..400
        // case.
        Assert.Equal("A delegation can last at most one year", Error(b));
    }

    [Fact]
    public void AdminRemovesTickedDelegation()
    {
        // The extra row uses the seeded deputy 1005 again, so the final count of 1 proves that
        // only the ticked row was deleted.
        int id = Insert("1002", "1005", 350, 355);
        try
        {
            var b = Open("admin", "DelegationAll.aspx");
            b.Post(P + "Button_Remove", (CheckBoxOf(b, Day(350)), "on"));
            b.Get("DelegationAll.aspx");
            Assert.Contains("Diana Kral", Text(b));
            Assert.DoesNotContain(Day(350), Text(b));
            Assert.Equal(0, Count("ID = $1", id));
            Assert.Equal(1, Count("OSC_DELEG = '1005'"));
        }
        finally
        {
            Browser.Scalar(3, "delete from Delegation where ID = $1", id);
        }
    }

    [Fact]
    public void AdminExportsDelegations()
    {
        var b = Open("admin", "DelegationAll.aspx");
        b.Post(P + "Button_Export");
        // The file name may appear in either the content headers or the response headers, so both
        // are joined before the search.
        Assert.Contains("Delegation.xls", b.Response.Content.Headers.ToString() + b.Response.Headers);
        Assert.Contains("Diana Kral", b.Html);
        // The export sends the grid alone, without the page's form.
        Assert.DoesNotContain("<form", b.Html);
    }

    [Fact]
    public void AdminSortsByHeader()
    {
        var b = Open("admin", "DelegationAll.aspx");
        // Sort$FULLNAME0 is the grid's postback argument for that column. The first post orders
        // the deputies ascending and the identical second post reverses the order.
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Sort$FULLNAME0"));
        Assert.Matches("Diana Kral.*Ursula Svoboda.*Victor Cerny", Text(b));
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Sort$FULLNAME0"));
        Assert.Matches("Victor Cerny.*Ursula Svoboda.*Diana Kral", Text(b));
    }
}
