/*
 * Opens LicenseShare.aspx by computer or by user from the home page's computer lookup. It checks
 * what each list shows, sorting by the Product header and a request that has no ID. Found signs in
 * as admin on the lookup page of a customer, 13 unless given, and posts the lookup, which leaves
 * the page ready for one of the two buttons to be posted.
 */
using System.Text.RegularExpressions;
using Xunit;

public class LicenseShareTests
{
    const string Grid = "ctl00$ContentPlaceHolder1$GridView1";

    // The home page's lookup (admin, Settings > Look up computer) finds a computer; its two buttons open the shares.
    static Browser Found(string computer, int customer = 13)
    {
        var b = new Browser("admin", customer);
        b.Get("Default.aspx?Type=1&MenuItemID=4");
        b.Post("ctl00$ContentPlaceHolder1$Button_LookupComputer", ("ctl00$ContentPlaceHolder1$LookupText", computer));
        return b;
    }

    [Fact]
    public void ComputerButtonListsProductsAndMacroPacks()
    {
        var b = Found("PC-HEAD01");
        b.Post("ctl00$ContentPlaceHolder1$Button_ShowLicenseShareComputers");
        // The computer button redirects with the found computer's ID in the query.
        Assert.Equal("/LicenseShare.aspx?ComputerID=2", b.Url);
        Assert.Contains("License share by computer", b.Text);
        Assert.Contains("PC-HEAD01", b.Text);
        Assert.Contains("Microsoft Office Professional Plus 2019", b.Text);
        // The list holds both single products and bundles, with their keys and install paths.
        Assert.Contains("Microsoft Project and Visio Bundle", b.Text);
        Assert.Contains("BNDL1-AAAA2-BBBB3-CCCC4-DDDD5", b.Text);
        Assert.Contains(@"C:\Program Files\Microsoft Office", b.Text);
    }

    [Fact]
    public void UserButtonListsTheUsersLicences()
    {
        var b = Found("PC-USER1");
        b.Post("ctl00$ContentPlaceHolder1$Button_ShowLicenseShareUsers");
        // The user button passes the ID of the computer's user, which is 3 for PC-USER1.
        Assert.Equal("/LicenseShare.aspx?UserID=3", b.Url);
        Assert.Contains("License share by user", b.Text);
        Assert.Contains("Ursula Svoboda", b.Text);
        Assert.Contains("AutoCAD 2022", b.Text);
        Assert.DoesNotContain("Microsoft Office", b.Text);
    }

    [Fact]
    public void Customer1UserButtonOpensTheUserOfThePickedComputer()
    {
        var b = Found("PC-USER1", 1);   // customer 1's list holds computers, not users
        b.Post("ctl00$ContentPlaceHolder1$Button_ShowLicenseShareUsers");
        // Customer 1 reaches the same user, UserID=3, through the picked computer.
        Assert.Equal("/LicenseShare.aspx?UserID=3", b.Url);
        Assert.Contains("AutoCAD 2022", b.Text);
    }

    [Fact]
    public void ProductHeaderSortsBothWays()
    {
        var b = new Browser("user1");
        b.Get("LicenseShare.aspx?ComputerID=2");
        // The sort argument is read from the Product header's postback script, where the quotes
        // appear as &#39;, so the test does not depend on the column's field name.
        var sort = Regex.Match(b.Html, "&#39;(Sort\\$[^&]*)&#39;\\)\">Product<").Groups[1].Value;
        b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", sort));
        // The first post sorts ascending and the second descending. The page text is passed as the
        // message for when the check fails.
        Assert.True(b.Text.IndexOf("Microsoft Office") < b.Text.IndexOf("Microsoft Project"), b.Text);
        b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", sort));
        Assert.True(b.Text.IndexOf("Microsoft Office") > b.Text.IndexOf("Microsoft Project"), b.Text);
    }

    [Fact]
    public void MissingIdShowsEmptyList()
    {
        var b = new Browser("user1");
        b.Get("LicenseShare.aspx");
        // With no ID the page still answers 200 OK and shows an empty list.
        Assert.Equal(System.Net.HttpStatusCode.OK, b.Response.StatusCode);
        Assert.DoesNotContain("Microsoft", b.Text);
        Assert.DoesNotContain("Error", b.Text);
    }
}
