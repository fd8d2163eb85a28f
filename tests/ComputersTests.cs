/*
 * Exercises the computers report for customers 13, 3 and 1, both as a list of computers and as the
 * report of one product, using seeded users and requests. Open and Product build the session on
 * Default.aspx first, and Product also opens the products report of the same Type so that the
 * session holds its filter. Link follows an approval link by hand, so a test can read where
 * Computers.aspx itself sends it. Row turns a computer name into the posted-name prefix of its
 * grid row, Type and Delete read and clear TUninstallation rows by product and admin id, and Mail
 * searches the mail files written for a customer. Tests that create requests remove them in
 * finally, and the approval test resets the seeded request to type 2.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

// Computers.aspx on customers 13, 3 and 1. Seed: 20_seed.sql and 32_computers.sql (101 unassigned
// POOL computers; deputy's legalization request for 7-Zip on PC-USER1 and PC-USER2 of 2024-05-06 07:08:09).
public class ComputersTests
{
    const string P = "ctl00$ContentPlaceHolder1$";
    /// <summary>
    /// The timestamp in Uninstallation must match the seeded request to the second; changing its
    /// last second is how the refusal test reaches Error=2.
    /// </summary>
    const string Approval = "Default.aspx?ProductID=6&Type=100&Allowed=0&Uninstallation=2024-05-06@07:08:09@5@6@1";
    /// <summary>
    /// Four levels up from the test output directory, the same climb that ComputerTests.RunFolder
    /// makes.
    /// </summary>
    static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));

    static Browser Open(string login, int customer, string page)
    {
        var b = new Browser(login, customer);
        b.Get("Default.aspx");
        b.Get(page);
        return b;
    }

    // The per-product report as a user reaches it: the products report of that type (which keeps
    // its computer filter in the session), then the product's link.
    static Browser Product(string login, int customer, string query)
    {
        // Takes the Type from the query: "ProductID=7&Type=100&Allowed=0" opens
        // Products.aspx?Type=100 and then Computers.aspx with the full query. A query without Type
        // opens Products.aspx?Type=.
        var b = Open(login, customer, "Products.aspx?Type=" + Regex.Match(query, "Type=(\\d+)").Groups[1].Value);
        b.Get("Computers.aspx?" + query);
        return b;
    }

    // Opens the approval link of the mail; Default.aspx forwards it to Computers.aspx, whose own
    // answer (a page or a redirect) is left for the test to read.
    static Browser Link(string login, string link)
    {
        // Redirects are off so that each hop can be read; the first answer must carry a Location
        // header, or the next line throws.
        var b = new Browser(login, 3, redirects: false);
        b.Get(link);
        b.Get(b.Response.Headers.Location.ToString());
        return b;
    }

    /// <summary>
    /// Collapses every whitespace run to one space, so a phrase spread over cells and line breaks
    /// can be matched as one string.
    /// </summary>
    static string Text(Browser b) => Regex.Replace(b.Text, "\\s+", " ");

    // The grid row (ctlNN) that shows the computer.
    static string Row(Browser b, string computer) =>
        P + "GridView1$" + Regex.Match(b.Html, "GridView1_(ctl\\d+)_ComputerPageLink_\\d+\"[^>]*>" + computer + "<").Groups[1].Value + "$";

    /// <summary>
    /// max picks the highest type when several rows match, and coalesce turns "no row" into -1,
    /// which is what the tests assert for computers that were not selected.
    /// </summary>
    static int Type(int customer, int computer, int product, int admin) =>
        Convert.ToInt32(Browser.Scalar(customer, "select coalesce(max(UNINSTALLATION_TYPE), -1) from TUninstallation where UNINSTALLATION_COMPUTER_ID = $1"
            + " and UNINSTALLATION_PRODUCT_ID = $2 and UNINSTALLATION_ADMIN_ID = $3", computer, product, admin));

    /// <summary>
    /// Removes the rows of this product and admin on every computer, not just the ones a test
    /// selected.
    /// </summary>
    static void Delete(int customer, int product, int admin) =>
        Browser.Scalar(customer, "delete from TUninstallation where UNINSTALLATION_PRODUCT_ID = $1 and UNINSTALLATION_ADMIN_ID = $2", product, admin);

    // The newest mail of the SMTP stand-in holding the text, headers and decoded body.
    internal static string Mail(int customer, string text)
    {
        // Tries the files in descending name order and returns the first whose headers or decoded
        // body hold the text; with no match it returns "".
        foreach (var file in Directory.GetFiles(Path.Combine(Root, "run/site" + customer + "/mail")).OrderByDescending(f => f))
        {
            // Headers and body are split at the first blank line, so the files must use '\n' line
            // endings and have a base64 body.
            var parts = File.ReadAllText(file).Split("\n\n", 2);
            var mail = parts[0] + "\n" + Encoding.UTF8.GetString(Convert.FromBase64String(parts[1]));
            if (mail.Contains(text)) return mail;
        }
        return "";
    }

    [Fact]
    public void AllComputersWithTitleCountsAndPrint()
    {
        var b = Open("admin", 13, "Computers.aspx?Type=1");
        // The title counts unscanned and scanned computers separately; the 101 pool computers in
        // the seed count as not scanned.
        Assert.Contains("(Not scanned:102 / Scanned:7)", Text(b));
        Assert.Contains("onclick=\"myprint();\"", b.Html);
    }

    [Fact]
    public void DisallowedComputersOnly()
    {
        var b = Open("admin", 3, "Computers.aspx?Type=1&Disallowed=1");
        Assert.Contains("Computers (Not scanned:0 / Scanned:2)", Text(b));
        Assert.Contains("PC-USER1", Text(b));
        Assert.Contains("Disallowed", Text(b));
        Assert.DoesNotContain("PC-HEAD01", Text(b));
    }

    [Fact]
    public void HeadSeesOwnPeople()
    {
        var b = Open("head", 13, "Computers.aspx?Top=1&Type=100");
        Assert.Contains("(Not scanned:1 / Scanned:4) Headquarters / IT Department", Text(b));
        Assert.Contains("PC-USER2", Text(b));
        Assert.DoesNotContain("PC-ADMIN01", Text(b));
        Assert.DoesNotContain("NB-DEPUTY", Text(b));
    }

    [Fact]
    public void HeadOfCustomer3SeesSelectedGroup()
    {
        var b = Open("head", 3, "Computers.aspx?Top=1&Type=100");
        Assert.Contains("Report by PC - subordinates (Not scanned:1 / Scanned:2) Headquarters / IT Department", Text(b));
        Assert.Contains("PC-USER1", Text(b));
        Assert.DoesNotContain("PC-USER2", Text(b));
    }

    [Fact]
    public void Customer1ShowsLicenceColumnsOnlyOutsideType1()
    {
        // For customer 1 the licence columns follow the scan date only in the Type=0 report.
        var b = Open("admin", 1, "Computers.aspx?Type=0");
        Assert.Contains("Scan date Licensed Reason Last changed", Text(b));
        b.Get("Computers.aspx?Type=1");
        Assert.Contains("Scan date", Text(b));
        Assert.DoesNotContain("Licensed", Text(b));
    }

    [Fact]
    public void SortsPagesAndSortsByItemColumns()
    {
        var b = Open("admin", 13, "Computers.aspx?Type=1");
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Sort$COMPUTER_NAME"));
        // The text after the last header cell begins with the first data row, so this checks which
        // computer sorts first; a page without that header makes the index throw.
        Assert.StartsWith("N/A DHIM20004 Svoboda Ursula Lenovo ThinkPad T14", Text(b).Split("Last changed ")[1]);
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Page$2"));
        Assert.Contains("POOL-094", Text(b));
        Assert.Contains("POOL-101", Text(b));
        Assert.DoesNotContain("PC-USER1", Text(b));
        // HtmlDecode is needed because the postback call inside the header link is entity-encoded
        // in the raw HTML.
        Assert.Contains("Sort$COMPUTER_ITEM2')\">[2] Location", System.Net.WebUtility.HtmlDecode(b.Html));
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Sort$COMPUTER_ITEM2"));
        Assert.StartsWith("POOL-", Text(b).Split("Last changed ")[1]);
    }

    [Fact]
    public void ProductReportShowsProductAndItsComputers()
    {
        var b = Product("admin", 13, "ProductID=7&Type=100&Allowed=0");
        Assert.Contains("value=\"Mozilla Firefox 120.0\"", b.Html);
        Assert.Contains("value=\"Mozilla\"", b.Html);
        Assert.Contains("value=\"Internet\"", b.Html);
        // A and D are the per-product counts shown in the title.
        Assert.Contains("(A:3 / D:0)", Text(b));
        Assert.Contains("PC-DISABLED HIM10007 Horak Denis", Text(b));
        Assert.Contains("Authorized SW assigned", Text(b));
        Assert.DoesNotContain("PC-HEAD01", Text(b));
    }

    [Fact]
    public void ProductReportOfCustomer13ListsTheComputersOfAHiddenProduct()
    {
        // Windows 10 (hidden profile) is found on 6 active computers in the products report
        var b = Product("admin", 13, "ProductID=10&Type=0&Allowed=2");
        Assert.Contains("(A:0 / D:6)", Text(b));
        Assert.Contains("NB-DEPUTY DHIM20008 Kral Diana", Text(b));
    }

    [Fact]
    public void ProductReportOfCustomer3ShowsRequestsInsteadOfBoxes()
    {
        var b = Product("head", 3, "ProductID=13&Type=100&Allowed=1");
        Assert.Contains("Report by product and PC - subordinates (A:0 / D:1)", Text(b));
        Assert.Contains("Disallowed Leg.", Text(b));
        Assert.Contains("Image_Legalize", b.Html);
        // No selection box is rendered; customer 3 shows request images in their place.
        Assert.DoesNotContain("$chkSelect\"", b.Html);
    }

    [Fact]
    public void ExportsGridAsXls()
    {
        var b = Open("admin", 3, "Computers.aspx?Type=1&Disallowed=1");
        b.Post(P + "Button_Export");
        // GetValues may return the header in several parts, so they are joined before comparing.
        Assert.Equal("attachment; filename=computers.xls", string.Join("", b.Response.Content.Headers.GetValues("content-disposition")));
        Assert.Contains("<b>Computers (Not scanned:0 / Scanned:2)</b>", b.Html);
        Assert.Contains("<td>PC-USER1</td>", b.Html);
    }

    [Fact]
    public void UninstallRequestOfCustomer13()
    {
        try
        {
            var b = Product("head", 13, "ProductID=7&Type=100&Allowed=0");
            b.Post(P + "Button_Uninstall", (Row(b, "PC-USER1") + "chkSelect", "on"));
            Assert.Contains("Request sent", Text(b));
            // The selected computer (ID 3) gets a type-0 row under the head's admin id 2, while
            // computer 1, which was not selected, gets none.
            Assert.Equal(0, Type(13, 3, 7, 2));
            Assert.Equal(-1, Type(13, 1, 7, 2));
            b.Get("Computers.aspx?Type=1");
            // The head is sent back when opening the all-computers list, which the admin tests
            // reach.
            Assert.Equal("/Default.aspx", b.Url);
        }
        finally { Delete(13, 7, 2); }
    }

    [Fact]
    public void Customer1MailsServiceDesk()
    {
        try
        {
            var b = Product("admin", 1, "ProductID=7&Type=0&Allowed=0");
            var row = Row(b, "PC-USER1");
            // The reason box starts hidden and is only shown once its row is selected; the page
            // writes the attribute as "Class".
            Assert.Contains("Class=\"hiddenItem\"", Regex.Match(b.Html, "<textarea[^>]*\"" + Regex.Escape(row) + "Note\"[^>]*>").Value);
            Assert.Equal("visibleItem", b.Click(P + "Button_Uninstall", new[] { row + "chkSelect" }, (row + "Note", "No licence for the browser")).classes[row + "Note"]);
            Assert.Contains("Request sent", Text(b));
            Assert.Equal(0, Type(1, 3, 7, 1));
            var mail = Mail(1, "No licence for the browser");
            Assert.Contains("To: servicedesk@example.com", mail);
            Assert.Contains("%SUMMARY=Mozilla Firefox 120.0 na PC PC-USER1", mail);
            // The affected user is given in domain\login form.
            Assert.Contains("%AFFECTED_USER=CORP\\user1", mail);
        }
        finally { Delete(1, 7, 1); }
    }

    [Fact]
    public void Customer1OffersNoBoxForLicensedComputers()
    {
        var b = Product("admin", 1, "ProductID=1&Type=0&Allowed=0");
        Assert.Contains("PC-ADMIN01 HIM10001 Novak Alice HP EliteDesk 800 G4 CZC8001AB1 Headquarters Ltd. Prague", Text(b));
        // The licensed column reads Yes for this computer, and such rows get no selection box.
        Assert.Matches("CZC8001AB1 .* Yes ", Text(b));
        Assert.DoesNotContain("$chkSelect\"", b.Html);
        Assert.Contains(P + "Button_Legalize", b.Html);
    }

    [Fact]
    public void UninstallRequestOfCustomer3ShowsPreviewFirst()
    {
        try
        {
            var b = Product("head", 3, "ProductID=11&Type=100&Allowed=2");
            // With nothing selected, the click stops at an alert and posts nothing.
            Assert.Equal("Select at least one row.", b.Click(P + "Button_Uninstall", new string[0]).said);   // and no post
            b.Click(P + "Button_Uninstall", new[] { Row(b, "PC-HEAD01") + "chkSelect", Row(b, "PC-USER1") + "chkSelect" });
            Assert.Contains("Uninstall request: check the selected products and press Send.", Text(b));
            Assert.Equal(-1, Type(3, 3, 11, 2));
            Assert.True(b.Click(P + "Button_Uninstall", new string[0]).posted);
            Assert.Contains("Request sent", Text(b));
            // Both selected computers carry 66564, which is 65536 | 1024 | 4, the same value the
            // passport test finds for an allowed product.
            Assert.Equal(66564, Type(3, 2, 11, 2));
            Assert.Equal(66564, Type(3, 3, 11, 2));
        }
        finally { Delete(3, 11, 2); }
    }

    [Fact]
    public void LegalizeRequestOfCustomer3MailsApprover()
    {
        try
        {
            var b = Product("deputy", 3, "ProductID=7&Type=100&Allowed=3");
            // A bare post without the click script and with no row chosen does not open the
            // approver step.
            b.Post(P + "Button_Legalize");
            Assert.DoesNotContain("Legalization approver", Text(b));
            b.Click(P + "Button_Legalize", new[] { Row(b, "PC-USER1") + "chkSelect" });
            Assert.Contains("Legalization request: check the selected products, choose the approver and press Send.", Text(b));
            Assert.Contains("<option value=\"1\">alice.novak@example.com</option>", b.Html);
            // The second click posts the note typed into the preview together with the chosen
            // approver.
            Assert.True(b.Click(P + "Button_Legalize", new string[0], (Row(b, "PC-USER1") + "Note", "Needed for testing web pages")).posted);
            Assert.Contains("Request sent", Text(b));
            Assert.Equal(2, Type(3, 3, 7, 5));
            var mail = Mail(3, "Needed for testing web pages");
            Assert.Contains("To: alice.novak@example.com", mail);
            Assert.Contains("Cc: diana.kral@example.com", mail);
            Assert.Contains("Subject: Request legalization of product Mozilla Firefox 120.0", mail);
            // The mail's link repeats the request's timestamp in the same @-separated form as
            // Approval.
            Assert.Matches("<a href=\"http://127.0.0.1:\\d+/Default.aspx\\?ProductID=7&Type=100&Allowed=3&Uninstallation=\\d{4}-\\d\\d-\\d\\d@\\d\\d:\\d\\d:\\d\\d@5@7@1\">", mail);
        }
        finally { Delete(3, 7, 5); }
    }

    [Fact]
    public void ApproverDecidesAndRequesterGetsMail()
    {
        try
        {
            var b = Link("admin", Approval);
            Assert.StartsWith("/Computers.aspx?ProductID=6", b.Url);
            Assert.Contains("Legalization approval: choose Uninstall or Legalize for each product and press Send.", Text(b));
            Assert.Contains("Packing tool for the project Allowed Leg. 06.05.2024 07:08 Kral Diana", Text(b));
            // Each row's radio choice is posted directly: 0 asks for the uninstall and 2 for the
            // legalization.
            Assert.True(b.Click(P + "Button_Send", new string[0], (Row(b, "PC-USER1") + "RadioLegUninst", "0"), (Row(b, "PC-USER2") + "RadioLegUninst", "2")).posted);
            Assert.Contains("Request sent", Text(b));
            Assert.Equal(66564, Type(3, 3, 6, 5));
            // The legalized row has 65542, which is 65536 | 4 | 2 and keeps bit 2, while the
            // uninstalled row has 66564, which is 65536 | 1024 | 4.
            Assert.Equal(65542, Type(3, 5, 6, 5));
            var mail = Mail(3, "7-Zip 22.01");
            Assert.Contains("To: diana.kral@example.com", mail);
            Assert.Contains("Cc: alice.novak@example.com", mail);
            Assert.Contains("Your request for legalization of software has been decided", mail);

            b = Link("admin", Approval);
            // When the link is opened again, the decided rows and the send button show as
            // disabled.
            Assert.Contains("RadioLegUninst\" disabled=\"disabled\" value=\"0\" checked=\"checked\"", b.Html);
            Assert.Contains("RadioLegUninst\" disabled=\"disabled\" value=\"2\" checked=\"checked\"", b.Html);
            Assert.Matches("name=\"ctl00\\$ContentPlaceHolder1\\$Button_Send\"[^>]*disabled=\"disabled\"", b.Html);
        }
        finally { Browser.Scalar(3, "update TUninstallation set UNINSTALLATION_TYPE = 2 where UNINSTALLATION_PRODUCT_ID = 6 and UNINSTALLATION_ADMIN_ID = 5"); }
    }

    [Fact]
    public void ApprovalLinkOnlyForApproverAndExistingRequest()
    {
        // A user who is not the approver is sent to Default.aspx without an error code.
        Assert.Equal("/Default.aspx", Link("head", Approval).Response.Headers.Location.ToString());
        Assert.Equal("/Default.aspx?Error=2", Link("admin", Approval.Replace("07:08:09", "07:08:10")).Response.Headers.Location.ToString());
    }

    [Fact]
    public void UserWithoutRoleOrDisabledIsSentBack()
    {
        Assert.Equal("/Default.aspx", Open("user1", 13, "Computers.aspx?Type=1").Url);
        // Adding Uninstallation to the query does not get round the missing role.
        Assert.Equal("/Default.aspx", Open("user1", 13, "Computers.aspx?Type=1&Uninstallation=1").Url);
        Assert.Equal("/Default.aspx", Open("disabled", 13, "Computers.aspx?Type=1").Url);
    }
}
