/*
 * Checks the products report and its per-customer variants, the filters saved on the home page,
 * sorting, export and the list in ProductsComputers.aspx, mostly by comparing grid rows as
 * flattened text. Home opens a session that does not follow redirects and gets past the home page.
 * Open then requests the report, and Rows cuts the GridView1 table into one string per row. Tests
 * that change stored settings or rows restore them in finally blocks. Where the seed decides an
 * expected count, it is checked against a query on the same database.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

public class ProductsTests
{
    const string Grid = "ctl00$ContentPlaceHolder1$GridView1";
    // Left out of customer 3's home page posts: its "<All>" value fails ASP.NET's request validation.
    const string NoAll = "ctl00$ContentPlaceHolder1$AdminGroupList";

    // The grid's rows as text, blanks collapsed; row 0 is the header.
    static string[] Rows(Browser b)
    {
        // Rows before the grid's id are skipped. A missing grid fails the test, with the page text
        // as the message.
        int grid = b.Html.IndexOf("id=\"ctl00_ContentPlaceHolder1_GridView1\"");
        Assert.True(grid > 0, b.Text);
        // In each row, tags become blanks, entities are decoded and blank runs collapse, so the
        // cells read as space-separated text, for example "... Office 5 4 1 1 0".
        return Regex.Matches(b.Html.Substring(grid), "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
            .Select(m => Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(m.Groups[1].Value, "<[^>]+>", " ")), "\\s+", " ").Trim())
            .ToArray();
    }

    // The home page with its form, as a signed-in user sees it. Redirects are not followed, so a test
    // reads where a page sends the user. Customer 3 sends the first request of a session to the
    // introduction page.
    static Browser Home(string login, int customer)
    {
        var b = new Browser(login, customer, redirects: false);
        // The first GET is a redirect that is not followed. The second one renders the home page
        // whose form fields later posts reuse.
        b.Get("Default.aspx");
        b.Get("Default.aspx");
        return b;
    }

    static Browser Open(string login, int customer, string page)
    {
        var b = Home(login, customer);
        b.Get(page);
        return b;
    }

    [Fact]
    public void ReportListsOneRowPerProductWithItsCounts()
    {
        var b = Open("admin", 13, "Products.aspx?Type=0&NoFilter=1&MenuItemID=3");
        var rows = Rows(b);
        // The header plus 14 products.
        Assert.Equal(15, rows.Length);
        Assert.Equal("Product Publisher Category Found Licensed Required To legalize To uninstall", rows[0]);
        // The counts follow the header: Found, Licensed, Required, To legalize, To uninstall.
        Assert.Contains("Microsoft Office Professional Plus 2019 Microsoft Corporation Office 5 4 1 1 0", rows);
        // licensed = 0 licences + 1 install on a downgrade licence: numbers are added, not joined
        Assert.Contains("Microsoft Visio Professional 2016 Microsoft Corporation Graphics and design 1 1 0 0 0", rows);
        // Word is a member of the suite installed on the same computers
        Assert.DoesNotContain(rows, r => r.Contains("Microsoft Word"));
    }

    [Fact]
    public void Customer3ShowsTheStateAndCountsItInTheTitle()
    {
        var b = Open("admin", 3, "Products.aspx?Type=0&NoFilter=1");
        var rows = Rows(b);
        // The total of 13 splits into 5 + 8.
        Assert.Contains("Report by products (Total: 13 / A:5 / D:8)", b.Text);
        // Customer 3 adds a state column at the end of each row.
        Assert.Contains("Mozilla Firefox 120.0 Mozilla Internet 3 0 3 0 0 Disallowed_3", rows);
        Assert.Contains(rows, r => r.StartsWith("WinRAR 6.24 win.rar GmbH Utilities 3 0 0") && r.EndsWith(" Allowed"));
        Assert.DoesNotContain(rows, r => r.Contains("Windows 10"));   // hidden profile
    }

    [Fact]
    public void PlatformReportListsPlatform2Only()
    {
        var b = Open("admin", 1, "Products.aspx?Type=1&NoFilter=1");
        var rows = Rows(b);
        // The header plus a single product.
        Assert.Equal(2, rows.Length);
        Assert.StartsWith("uTorrent 3.6 BitTorrent, Inc. Shareware Internet 2 0 2", rows[1]);
    }

    [Fact]
    public void SubordinatesReportCoversTheHeadsPeople()
    {
        var b = Open("head", 13, "Products.aspx?Type=100&NoFilter=1&MenuItemID=6");
        Assert.Contains("Microsoft Windows 10 Enterprise 22H2 Microsoft Corporation Operating system and runtime 4 0 0", Rows(b));
    }

    [Fact]
    public void DelegateOfCustomer3SeesTheSelectedGroup()
    {
        var b = Open("deputy", 3, "Products.aspx?Type=100&NoFilter=1");
        var rows = Rows(b);
        Assert.Contains("Headquarters / IT Department", b.Text);
        // The header plus 10 products.
        Assert.Equal(11, rows.Length);
        Assert.Contains("Microsoft Teams 1.6 Microsoft Corporation Internet 2 0 0 Disallowed", rows);
    }

    [Fact]
    public void AuthorisedSoftwareIsOpenToEveryUser()
    {
        var b = Open("user1", 13, "Products.aspx?Type=200&MenuItemID=9");
        var rows = Rows(b);
        Assert.Equal(9, rows.Length);
        Assert.Contains(rows, r => r.StartsWith("Microsoft Visio Professional Microsoft Corporation"));
        Assert.DoesNotContain(rows, r => r.Contains("7-Zip"));
        // This report has no links to the computer lists.
        Assert.DoesNotContain("href=\"Computers.aspx", b.Html);
    }

    [Fact]
    public void UsersWithoutRightsAreSentBack()
    {
        var b = Open("user1", 13, "Products.aspx?Type=0");
        // With redirects off, the Location header shows where the user is sent.
        Assert.EndsWith("/Default.aspx", b.Response.Headers.Location.OriginalString);
        b = Open("disabled", 13, "Products.aspx?Type=200");
        Assert.EndsWith("/Default.aspx", b.Response.Headers.Location.OriginalString);
    }

    [Fact]
    public void NoFilterClearsTheComputerFilterOfTheHomePage()
    {
        var b = Home("admin", 1);
        // The report button stores the computer filter and redirects to the report without
        // NoFilter. The report then counts 2 installs, while NoFilter=1 ignores the filter and
        // counts 6.
        b.Post("ctl00$ContentPlaceHolder1$Button_Report", ("ctl00$ContentPlaceHolder1$ComputerItem2List", "Brno"));
        Assert.EndsWith("/Products.aspx?Type=0", b.Response.Headers.Location.OriginalString);
        b.Get("Products.aspx?Type=0");
        Assert.Contains(Rows(b), r => r.StartsWith("Microsoft Windows 10 Enterprise 22H2 Microsoft Corporation Volume licence Operating system and runtime 2 "));
        b.Get("Products.aspx?Type=0&NoFilter=1");
        Assert.Contains(Rows(b), r => r.StartsWith("Microsoft Windows 10 Enterprise 22H2 Microsoft Corporation Volume licence Operating system and runtime 6 "));
    }

    [Fact]
    public void SavedLicensingAndCategoryFiltersExcludeTheirRows()
    {
        var b = Home("admin", 3);
        try
        {
            // The list boxes carry several selections as newline-separated values.
            b.Post("ctl00$ContentPlaceHolder1$Button_Filter_Save", (NoAll, null),
                ("ctl00$ContentPlaceHolder1$ListBoxLicensing", "1\n3\n4\n5"), ("ctl00$ContentPlaceHolder1$ListBoxCategory", "1\n2\n3\n5"));
            b.Get("Products.aspx?Type=0&NoFilter=1");
            // Products are compared by their first two words in ordinal order. Ordinal order puts
            // a lowercase first letter after uppercase ones, so "uTorrent" comes last.
            var products = Rows(b).Skip(1).Select(r => r.Split(' ')[0] + " " + r.Split(' ')[1]).OrderBy(p => p, System.StringComparer.Ordinal);
            Assert.Equal(new[] { "Microsoft Office", "Microsoft Project", "WinRAR 6.24", "uTorrent 3.6" }, products);
        }
        finally
        {
            Browser.Scalar(3, "delete from TSettings where SETTINGS_NAME in ('FilterLicensing', 'FilterCategory')");
            // The deleted settings are recreated with their seed values so that later tests see no
            // filter.
            Browser.Scalar(3, "insert into TSettings values ('FilterLicensing', null, 0, '0'), ('FilterCategory', null, 0, '0')");
        }
    }

    [Fact]
    public void PackageMembersFollowTheHomePageSetting()
    {
        var b = Home("admin", 3);
        try
        {
            // FilterPackageMembers is posted as null, which clears the box. Suite members are then
            // listed on their own, and the finally block turns the setting back on.
            b.Post(null, (NoAll, null), ("ctl00$ContentPlaceHolder1$FilterPackageMembers", null));
            b.Get("Products.aspx?Type=0&NoFilter=1");
            Assert.Contains(Rows(b), r => r.StartsWith("Microsoft Word 2019 Microsoft Corporation Office 4 "));
        }
        finally
        {
            Browser.Scalar(3, "update TSettings set SETTINGS_NUMBER = 1 where SETTINGS_NAME = 'FilterPackageMembers'");
        }
    }

    [Fact]
    public void ProductAndFoundLinkToItsComputers()
    {
        var b = Open("admin", 3, "Products.aspx?Type=0&NoFilter=1");
        // Each product links twice, from its name and from its Found count. The Allowed value
        // depends on the product here, and on the report type for the head's report.
        Assert.Equal(2, Regex.Matches(b.Html, "href=\"Computers.aspx\\?ProductID=7&amp;Type=0&amp;Allowed=3\"").Count);
        Assert.Equal(2, Regex.Matches(b.Html, "href=\"Computers.aspx\\?ProductID=15&amp;Type=0&amp;Allowed=0\"").Count);
        b = Open("head", 13, "Products.aspx?Type=100&NoFilter=1");
        Assert.Equal(2, Regex.Matches(b.Html, "href=\"Computers.aspx\\?ProductID=7&amp;Type=100&amp;Allowed=2\"").Count);
    }

    [Fact]
    public void SortsByEachColumnHeader()
    {
        var b = Open("admin", 1, "Products.aspx?Type=0&NoFilter=1");
        var sorts = Regex.Matches(b.Html, "&#39;(Sort\\$\\w+)&#39;").Select(m => m.Groups[1].Value).ToList();
        // There are 10 sortable headers, and each sort post must keep all 15 rows.
        Assert.Equal(10, sorts.Count);
        foreach (var sort in sorts)
        {
            b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", sort));
            Assert.Equal(15, Rows(b).Length);
            if (sort == "Sort$PRODUCT")
                Assert.StartsWith("7-Zip", Rows(b)[1]);
            if (sort == "Sort$FOUND")
                Assert.Contains(" 1 ", Rows(b)[1]);
        }
    }

    [Fact]
    public void PrintButtonPrintsThePage()
    {
        var b = Open("admin", 13, "Products.aspx?Type=0&NoFilter=1");
        Assert.Matches("<input[^>]*name=\"ctl00\\$ContentPlaceHolder1\\$Button_Print\"[^>]*onclick=\"myprint\\(\\);\"", b.Html);
    }

    [Fact]
    public void ExportSendsTheGridAsSoftwareXls()
    {
        var b = Open("admin", 3, "Products.aspx?Type=0&NoFilter=1");
        b.Post("ctl00$ContentPlaceHolder1$Button_Export");
        Assert.Equal("attachment; filename=software.xls", b.Response.Content.Headers.GetValues("content-disposition").Single());
        Assert.Contains("Report by products (Total: 13 / A:5 / D:8)", b.Html);
        Assert.Contains(">Product</th>", b.Html);
        Assert.Contains("Mozilla Firefox 120.0", b.Html);
        Assert.DoesNotContain("<a ", b.Html);
    }

    [Fact]
    public void UnauthorisedSoftwareListsEveryNonCompliantInstall()
    {
        var b = Open("admin", 13, "ProductsComputers.aspx?MenuItemID=8");
        var rows = Rows(b);
        // The list has one row per vCompliance install with ALLOWED 0, 1 or 6, plus the header.
        Assert.Equal(System.Convert.ToInt32(Browser.Scalar(13, "select count(*) from vCompliance where ALLOWED in (0, 1, 6)")) + 1, rows.Length);
        Assert.Equal("PC-PASSPORT Marek Olga Headquarters Graphics and design Adobe Photoshop 2023", rows[1]);
        Assert.Contains(rows, r => r.StartsWith("PC-USER1 Svoboda Ursula IT Department Internet uTorrent 3.6"));
        // free products of the basic and authorized profiles are authorized: the list holds the uncompliant computers
        Assert.DoesNotContain(rows, r => r.Contains("7-Zip") || r.Contains("Firefox") || r.Contains("Acrobat Reader"));
        // The distinct computer names, in list order, must equal the view's names sorted. The rows
        // are therefore grouped by computer in name order.
        Assert.Equal(Browser.Scalar(13, "select string_agg(COMPUTER_NAME, ' ' order by COMPUTER_NAME) from TComputer, vElnovoUncompliantComputers where COMPUTER_ID = UNCOMPLIANT_COMPUTER_ID"),
            string.Join(" ", rows.Skip(1).Select(r => r.Split(' ')[0]).Distinct()));
        // For customer 13 the page drops the title and back link but keeps printing.
        Assert.DoesNotContain("HyperLink_Back", b.Html);
        Assert.DoesNotContain("LabelTitle", b.Html);
        Assert.Contains("onclick=\"myprint();\"", b.Html);
    }

    [Fact]
    public void UnauthorisedSoftwareKeepsTitleAndBackLinkForOtherCustomers()
    {
        var b = Open("admin", 3, "ProductsComputers.aspx");
        Assert.Contains("id=\"ctl00_ContentPlaceHolder1_LabelTitle\"", b.Html);
        Assert.Contains("id=\"ctl00_ContentPlaceHolder1_HyperLink_Back\" href=\"Default.aspx\"", b.Html);
    }

    [Fact]
    public void UnauthorisedSoftwareSortsAndExports()
    {
        var b = Open("admin", 13, "ProductsComputers.aspx?MenuItemID=8");
        // PRODUCT1 sorts the rows, and the second data row then ends with that category and
        // product.
        b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", "Sort$PRODUCT1"));
        Assert.EndsWith("Graphics and design Adobe Photoshop 2023", Rows(b)[2]);
        b.Post("ctl00$ContentPlaceHolder1$Button_Export");
        Assert.Equal("attachment; filename=software.xls", b.Response.Content.Headers.GetValues("content-disposition").Single());
        Assert.Contains("PC-PASSPORT", b.Html);
        Assert.DoesNotContain("<a ", b.Html);
    }

    [Fact]
    public void UnauthorisedSoftwarePagesBy500()
    {
        // Computer 900 gets 500 installs of product 9, which pushes the list past a first page of
        // 500 rows.
        Browser.Scalar(13, "insert into TComputer (COMPUTER_ID, COMPUTER_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_AUDITING) values (900, 'ZZ-PAGING', '', '', '', 0)");
        // generate_series(1, 500) gives install IDs 901..1400, and every other column takes a
        // fixed value.
        Browser.Scalar(13, "insert into TProductInst select 900 + g, 900, 9, 2, 0, 0 from generate_series(1, 500) g");
        try
        {
            int total = System.Convert.ToInt32(Browser.Scalar(13, "select count(*) from vCompliance where ALLOWED in (0, 1, 6)"));
            var b = Open("admin", 13, "ProductsComputers.aspx?MenuItemID=8");
            Assert.Contains("Page$2", b.Html);
            b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", "Page$2"));
            var rows = Rows(b).Where(r => r.StartsWith("ZZ-PAGING")).ToList();
            // The list now holds the seeded rows plus 500 for ZZ-PAGING, and its name sorts after
            // the seeded computers. Page two therefore holds exactly total - 500 rows, all of them
            // ZZ-PAGING.
            Assert.Equal(total - 500, rows.Count);
        }
        finally
        {
            // The installs are deleted before the computer they refer to.
            Browser.Scalar(13, "delete from TProductInst where PRODUCTINST_COMPUTER_ID = 900");
            Browser.Scalar(13, "delete from TComputer where COMPUTER_ID = 900");
        }
    }
}
