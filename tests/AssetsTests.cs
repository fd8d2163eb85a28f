/*
 * Checks the asset list page on customer 13's running instance, reached through the home page as a
 * signed-in user. The tests cover which rows and attribute columns show, sorting by a header
 * postback, the Excel export and sending a disabled user back. Each test opens its own Browser, so
 * tests share no cookies or session.
 */
using System.Text.RegularExpressions;
using Xunit;

public class AssetsTests
{
    // The page reads the user from the session that the home page fills.
    static Browser Assets(string login)
    {
        var b = new Browser(login);
        b.Get("Default.aspx");
        b.Get("Assets.aspx");
        return b;
    }

    /// <summary>
    /// Counts the grid's column header cells, so a test can check that postbacks and the export
    /// keep the same columns.
    /// </summary>
    static int Headers(Browser b) => Regex.Matches(b.Html, "<th scope=\"col\">").Count;

    [Fact]
    public void UserSeesOwnVisibleAssetsWithAttributeColumns()
    {
        var b = Assets("user1");
        Assert.Equal("/Assets.aspx", b.Url);
        Assert.Equal(7, Headers(b));
        Assert.Matches("Mobile phone\\s+Samsung Galaxy A54\\s+R58T90ABCDE", b.Text);
        Assert.Matches("Monitor\\s+Dell U2720Q\\s+CN0XYZ789", b.Text);
        Assert.DoesNotContain("Nokia 3310", b.Text);       // type hidden (128)
        Assert.DoesNotContain("PIN in the safe", b.Text);  // attribute type hidden
        Assert.DoesNotContain("Apple iPhone 13", b.Text);  // user2's
        Assert.Contains("href=\"Default.aspx\"", b.Html);
    }

    [Fact]
    public void HeaderClickSortsTheRowsAndTheSecondReverses()
    {
        var b = Assets("user1");
        Assert.True(b.Html.IndexOf("Samsung Galaxy A54") < b.Html.IndexOf("Dell U2720Q"));
        // Posts back with the grid as event target and Sort$Model as argument, as a click on the
        // Model header does.
        b.Post(null, ("__EVENTTARGET", "ctl00$ContentPlaceHolder1$GridView1"), ("__EVENTARGUMENT", "Sort$Model"));
        Assert.Equal(7, Headers(b));   // the postback does not double the columns
        Assert.True(b.Html.IndexOf("Dell U2720Q") < b.Html.IndexOf("Samsung Galaxy A54"));
        b.Post(null, ("__EVENTTARGET", "ctl00$ContentPlaceHolder1$GridView1"), ("__EVENTARGUMENT", "Sort$Model"));
        Assert.True(b.Html.IndexOf("Samsung Galaxy A54") < b.Html.IndexOf("Dell U2720Q"));
    }

    [Fact]
    public void ExportWritesAssetsXls()
    {
        var b = Assets("user1");
        b.Post("ctl00$ContentPlaceHolder1$Button_Export");
        Assert.Equal("assets.xls", b.Response.Content.Headers.ContentDisposition.FileName);
        Assert.Equal(7, Headers(b));
        Assert.Contains("Samsung Galaxy A54", b.Text);
    }

    [Fact]
    public void DisabledUserIsSentBack()
    {
        // Browser follows redirects, so Url is the page the user ends on.
        Assert.Equal("/Default.aspx", Assets("disabled").Url);
    }
}
