/*
 * Drives the computer passport page through a Browser signed in as a seeded user, then checks the
 * returned HTML, the response headers, the rows stored in TUninstallation and the service-desk
 * request files under the run folder. SignIn opens Default.aspx first, so later Get and Post calls
 * run in an established session. Row, Box, State and Note cut one software-grid row and its
 * controls out of b.Html with regular expressions, so they always read whatever page the Browser
 * received last. Only the customer-1 tests delete the uninstallation rows they write, in finally
 * blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

// Computer.aspx, the computer passport. The requests are sent for PC-PASSPORT (ID 21, user pcowner,
// db/31_computer.sql), a computer no other page's tests use.
public class ComputerTests
{
    /// <summary>
    /// ASP.NET prefixes the names of controls inside the master page's content placeholder with
    /// this, so posted field names and control names are built by appending to it.
    /// </summary>
    const string P = "ctl00$ContentPlaceHolder1$";

    /// <summary>
    /// The first visit to Default.aspx sets up the session; a page opened without it is sent back
    /// to Default.aspx, as LookupByComputerName shows.
    /// </summary>
    static Browser SignIn(string login, int customer = 13)
    {
        var b = new Browser(login, customer);
        b.Get("Default.aspx");
        if (customer == 3)
            b.Get("Default.aspx");   // a customer-3 session starts on the introduction page
        return b;
    }

    /// <summary>
    /// Captures the inner HTML of the first table row whose text has the escaped product name
    /// between '&gt;' and '&lt;', so the name must fill a whole element. The tempered
    /// (?:(?!&lt;/tr&gt;).)* keeps a match inside one row, and Singleline lets '.' cross line
    /// breaks. When no row matches, the result is "", and Box and State pass that on as empty
    /// results.
    /// </summary>
    static string Row(Browser b, string product) =>
        Regex.Match(b.Html, "<tr[^>]*>((?:(?!</tr>).)*>" + Regex.Escape(product) + "<(?:(?!</tr>).)*)</tr>", RegexOptions.Singleline).Groups[1].Value;

    // The selection box of the product's row in the software grid ("" when the row has none).
    static string Box(Browser b, string product) => Regex.Match(Row(b, product), "name=\"([^\"]*\\$chkSelect)\"").Groups[1].Value;

    // The state cell of the product's row: its colour and text.
    static string State(Browser b, string product)
    {
        // Takes the colour from the cell's inline background-color and the text from the span
        // whose id contains ALLOWED; when either is missing, both groups are empty and the method
        // returns a single space, so an Assert.Equal fails instead of throwing.
        var m = Regex.Match(Row(b, product), "background-color:(#\\w+);\"><span id=\"[^\"]*ALLOWED[^\"]*\">([^<]*)<");
        return m.Groups[1].Value + " " + m.Groups[2].Value;
    }

    // The reason box of the row whose selection box is given.
    static string Note(string box) => box.Replace("chkSelect", "Note");

    /// <summary>
    /// The four ".." climb from the test output directory, assumed to be the usual
    /// bin/&lt;configuration&gt;/&lt;framework&gt; layout, to the directory above the test project.
    /// </summary>
    static string RunFolder(string path) => Path.Combine(AppContext.BaseDirectory, "../../../../run", path);

    [Fact]
    public void UserSeesOwnComputerWithItsSoftwareAndHardware()
    {
        var b = SignIn("user1");
        // ID 3 is the signed-in user's own computer; its name and owner appear as value attributes
        // of input fields, not as text.
        b.Get("Computer.aspx?ID=3");
        Assert.Contains("value=\"PC-USER1\"", b.Html);
        Assert.Contains("value=\"Svoboda Ursula [user1]\"", b.Html);
        Assert.Equal("#FF0000 Unauthorized SW", State(b, "uTorrent 3.6"));
        Assert.Equal("#92D050 Authorized SW assigned basic", State(b, "7-Zip 22.01"));
        Assert.DoesNotContain("Microsoft Windows 10 Enterprise", b.Text);   // in a hidden profile
        Assert.Contains("Intel Core i7-9700", b.Text);
    }

    [Fact]
    public void AdminSeesAnotherUsersComputerWithItsLicenceNotInstalled()
    {
        var b = SignIn("admin");
        b.Get("Computer.aspx?ID=5");
        Assert.Contains("value=\"Cerny Victor [user2]\"", b.Html);
        // A grey row with "Not installed" stands for a licence linked to this computer whose
        // product was not found by the scan.
        Assert.Equal("#808080 Not installed", State(b, "Microsoft Visio Professional 2019"));
    }

    [Fact]
    public void PlainUserIsRefusedAnotherUsersComputer()
    {
        var b = SignIn("user1");
        // The show-computer button on the start page redirects to the user's own passport, which
        // is why the URL carries ID=3 before the refused ID=5 is tried.
        b.Post(P + "Button_ShowComputer");
        Assert.Contains("Computer.aspx?ID=3", b.Url);
        Assert.Contains("value=\"PC-USER1\"", b.Html);
        b.Get("Computer.aspx?ID=5");
        // A refused request renders the error text and none of the other computer's name or
        // hardware.
        Assert.Contains("Error: Unauthorized request", b.Text);
        Assert.DoesNotContain("PC-USER2", b.Html);
        Assert.DoesNotContain("Intel Core i5-9500", b.Html);
        Assert.DoesNotContain(P + "Button_Export\"", b.Html);   // its file would hold PC-USER2's software
    }

    [Fact]
    public void OnlySoftwareOrOnlyHardware()
    {
        var b = SignIn("user1");
        // OnlySW and OnlyHW each hide the other grid; the same page is fetched twice with one flag
        // at a time.
        b.Get("Computer.aspx?ID=3&OnlySW=1");
        Assert.Contains("uTorrent 3.6", b.Text);
        Assert.DoesNotContain("Intel Core i7-9700", b.Text);
        b.Get("Computer.aspx?ID=3&OnlyHW=1");
        Assert.DoesNotContain("uTorrent 3.6", b.Text);
        Assert.Contains("Intel Core i7-9700", b.Text);
    }

    [Fact]
    public void ExcelParameterSendsThePageAsXlsAttachment()
    {
        var b = SignIn("user1");
        b.Get("Computer.aspx?ID=3&Excel=1");
        // With Excel=1 the whole page answer becomes an attachment; its body is still the page
        // HTML, so b.Html still holds the software rows.
        Assert.Equal("attachment; filename=Computer.xls", b.Response.Content.Headers.ContentDisposition.ToString());
        Assert.Equal("application/ms-excel", b.Response.Content.Headers.ContentType.MediaType);
        Assert.Contains("uTorrent 3.6", b.Html);
    }

    [Fact]
    public void SortingReordersBothGrids()
    {
        var b = SignIn("user1");
        b.Get("Computer.aspx?ID=3");
        Assert.True(b.Html.IndexOf("uTorrent 3.6") < b.Html.IndexOf("AutoCAD 2022"));   // by state
        // A sort postback fills the same two hidden fields that the ASP.NET __doPostBack script
        // sets: the grid as the event target and Sort$<column> as the argument.
        b.Post(null, ("__EVENTTARGET", P + "GridView1"), ("__EVENTARGUMENT", "Sort$PRODUCT"));
        Assert.True(b.Html.IndexOf("AutoCAD 2022") < b.Html.IndexOf("uTorrent 3.6"));
        // Records the hardware grid's order before that grid is sorted, so the flipped order after
        // the GridView2 sort shows that the second sort took effect.
        Assert.True(b.Html.IndexOf("Intel Core i7-9700") < b.Html.IndexOf("DDR4 SDRAM"));
        b.Post(null, ("__EVENTTARGET", P + "GridView2"), ("__EVENTARGUMENT", "Sort$DEVICE_MODEL"));
        Assert.True(b.Html.IndexOf("DDR4 SDRAM") < b.Html.IndexOf("Intel Core i7-9700"));
    }

    [Fact]
    public void ExportButtonsSendSoftwareAndHardwareAsXls()
    {
        var b = SignIn("user1");
        b.Get("Computer.aspx?ID=3");
        b.Post(P + "Button_Export");
        // Only the start of the file name is fixed; the rest of it varies between runs.
        Assert.StartsWith("attachment; filename=Software_", b.Response.Content.Headers.ContentDisposition.ToString());
        Assert.Contains("uTorrent 3.6", b.Html);
        Assert.DoesNotContain("Intel Core i7-9700", b.Html);
        // Reloads the page because the last answer was the exported file, not the form that the
        // hardware export has to post back from.
        b.Get("Computer.aspx?ID=3");
        b.Post(P + "Button_Export_Hardware");
        Assert.StartsWith("attachment; filename=Hardware_", b.Response.Content.Headers.ContentDisposition.ToString());
        Assert.Contains("Intel Core i7-9700", b.Html);
        Assert.DoesNotContain("uTorrent 3.6", b.Html);
    }

    [Fact]
    public void UninstallGoesToTheServiceDesk()
    {
        var b = SignIn("pcowner");
        b.Get("Computer.aspx?ID=21");
        // Click gets the names of the boxes to tick, here those of the two unauthorized products.
        b.Click(P + "Button_Uninstall", new[] { Box(b, "uTorrent 3.6"), Box(b, "WinRAR 6.24") });
        Assert.DoesNotContain("7-Zip 22.01", b.Text);
        Assert.Equal("Služby koncových zariadení. Odinštalácia neautorizovaného SW",
            Browser.Scalar(13, "select UNINSTALLATION_NOTE from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 9"));
        // An uninstall request is stored with type 0, unlike the legalization rows, which have
        // type 2.
        Assert.Equal(0, Browser.Scalar(13, "select UNINSTALLATION_TYPE from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 15"));
        // The request files are filtered by the computer name because other tests write to the
        // same folder. The query is lazy, so each Assert.Contains reads the files again.
        var requests = Directory.GetFiles(RunFolder("site13/sdrequests")).Select(File.ReadAllText).Where(r => r.Contains("PC-PASSPORT"));
        Assert.Contains(requests, r => r.Contains("Type: R") && r.Contains("Produkt - uTorrent 3.6"));
        Assert.Contains(requests, r => r.Contains("Produkt - WinRAR 6.24"));
    }

    [Fact]
    public void LegalizeOfAnUnassignedAuthorizedProductGoesToTheServiceDesk()
    {
        var b = SignIn("pcowner");
        b.Get("Computer.aspx?ID=21");
        // "on" is the value a ticked checkbox posts, so this posts the box as selected without
        // running the page's script.
        b.Post(P + "Button_Legalize", (Box(b, "Adobe Photoshop 2023"), "on"));
        Assert.DoesNotContain("7-Zip 22.01", b.Text);
        Assert.StartsWith("Legalizacia autorizovaného neprideleného SW",
            (string)Browser.Scalar(13, "select UNINSTALLATION_DESCRIPTION from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 13"));
        // Type 2 marks a legalization request, compared with the type 0 of the uninstall test.
        Assert.Equal(2, Browser.Scalar(13, "select UNINSTALLATION_TYPE from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 13"));
    }

    [Fact]
    public void Customer1SeesTheProfilesOfEachProduct()
    {
        var b = SignIn("user1", 1);
        b.Get("Computer.aspx?ID=3");
        // For customer 1 the product row lists its profile names, separated by a comma and a
        // space.
        Assert.Contains(">Blocked on user computers, Forbidden software<", Row(b, "uTorrent 3.6"));
    }

    [Fact]
    public void StandardSoftwareCannotBeSelected()
    {
        var b = SignIn("user1");
        b.Get("Computer.aspx?ID=3");
        // Box returns "" when the row has no selection box, so the standard product offers none
        // while the other product does.
        Assert.Equal("", Box(b, "7-Zip 22.01"));
        Assert.NotEqual("", Box(b, "Mozilla Firefox 120.0"));
    }

    [Fact]
    public void Customer3UninstallIsShownFirstAndSentOnTheSecondClick()
    {
        var b = SignIn("pcowner", 3);
        b.Get("Computer.aspx?ID=21");
        b.Click(P + "Button_Uninstall", new[] { Box(b, "uTorrent 3.6"), Box(b, "WinRAR 6.24") });
        // For customer 3 the first click only shows a preview of the selected rows, so nothing is
        // stored yet.
        Assert.Contains("Request for this computer", b.Text);
        Assert.Contains("WinRAR 6.24", b.Text);
        Assert.DoesNotContain("Adobe Photoshop 2023", b.Text);
        // The expected value is 0L because PostgreSQL count(*) yields a bigint, and a boxed long
        // never equals a boxed int 0.
        Assert.Equal(0L, Browser.Scalar(3, "select count(*) from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID in (9, 15)"));
        // The second click needs no boxes: the preview already holds the selection, and posted
        // confirms that a request went to the server.
        Assert.True(b.Click(P + "Button_Uninstall", new string[0]).posted);
        Assert.Contains("Request sent", b.Text);
        // disallowed uTorrent: uninstall sent (1024 | 65536); allowed WinRAR also has the business flag 4
        Assert.Equal("9:66560 15:66564", Browser.Scalar(3, "select string_agg(UNINSTALLATION_PRODUCT_ID || ':' || UNINSTALLATION_TYPE, ' ' order by UNINSTALLATION_PRODUCT_ID) from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_TYPE & 2 = 0"));
    }

    [Fact]
    public void Customer3LegalizeMailsTheChosenApprover()
    {
        var b = SignIn("pcowner", 3);
        b.Get("Computer.aspx?ID=21");
        b.Click(P + "Button_Legalize", new[] { Box(b, "Adobe Photoshop 2023") });
        // In this approver list, each option's value is the approver's mail address.
        Assert.Contains("<option value=\"alice.novak@example.com\">", b.Html);
        Assert.True(b.Click(P + "Button_Legalize", new string[0]).posted);
        Assert.Contains("Request sent", b.Text);
        Assert.Equal(2, Browser.Scalar(3, "select UNINSTALLATION_TYPE from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 13"));
        // The mail is found by the computer-name field it carries.
        var mail = ComputersTests.Mail(3, "value=\"PC-PASSPORT\"");
        Assert.Contains("To: alice.novak@example.com", mail);
        Assert.Contains("Adobe Photoshop 2023", mail);
    }

    [Fact]
    public void Customer1UninstallMailsTheServiceDesk()
    {
        try
        {
            var b = SignIn("pcowner", 1);
            b.Get("Computer.aspx?ID=21");
            string autocad = Box(b, "AutoCAD 2022"), visio = Box(b, "Microsoft Visio Professional 2019");
            // Each selected row's reason box gets its own note, and the returned classes show the
            // box that was shown for typing.
            var click = b.Click(P + "Button_Uninstall", new[] { autocad, visio }, (Note(autocad), "No drawings here"), (Note(visio), "Diagrams are done online"));
            Assert.Equal("visibleItem", click.classes[Note(autocad)]);
            Assert.Contains("Request sent", b.Text);
            // Notes are joined in descending product-id order, so the expected text also fixes
            // which note was stored for which product.
            Assert.Equal("No drawings here Diagrams are done online", Browser.Scalar(1, "select string_agg(UNINSTALLATION_NOTE, ' ' order by UNINSTALLATION_PRODUCT_ID desc) from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_TYPE = 0"));
            Assert.Contains("%SUMMARY=Odinstalace SW na žádost uživatele na PC PC-PASSPORT", ComputersTests.Mail(1, "\r\nDiagrams are done online"));
        }
        finally { Browser.Scalar(1, "delete from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21"); }
    }

    [Fact]
    public void Customer1LegalizeMailsTheServiceDesk()
    {
        try
        {
            var b = SignIn("pcowner", 1);
            b.Get("Computer.aspx?ID=21");
            b.Click(P + "Button_Legalize", new[] { Box(b, "AutoCAD 2022") }, (Note(Box(b, "AutoCAD 2022")), "Drawings for the new building"));
            Assert.Contains("Request sent", b.Text);
            Assert.Equal(2, Browser.Scalar(1, "select UNINSTALLATION_TYPE from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21 and UNINSTALLATION_PRODUCT_ID = 8"));
            Assert.Contains("%SUMMARY=AutoCAD 2022 na PC PC-PASSPORT", ComputersTests.Mail(1, "Drawings for the new building"));
        }
        finally { Browser.Scalar(1, "delete from TUninstallation where UNINSTALLATION_COMPUTER_ID = 21"); }
    }

    [Fact]
    public void Customer3AdminAddsLastRunAndLicenseKeyColumns()
    {
        var b = SignIn("admin", 3);
        b.Get("Computer.aspx?ID=21");
        Assert.DoesNotContain("rarreg.key", b.Html);
        b.Post(P + "Button_LastRun");
        // Each button redirects to the same page with its flag appended to the query; the
        // license-key click adds its own flag after the last-run one.
        Assert.EndsWith("ID=21&LastRun=1", b.Url);
        Assert.Contains(">Last run<", b.Html);
        b.Post(P + "Button_LicenseKey");
        Assert.EndsWith("&LicenseKey=1", b.Url);
        Assert.Contains("rarreg.key", b.Html);
    }

    [Fact]
    public void Customer3PlainUserHasNoLastRunOrLicenseKeyButton()
    {
        var b = SignIn("pcowner", 3);
        b.Get("Computer.aspx?ID=21");
        Assert.Contains(P + "Button_Legalize", b.Html);
        Assert.DoesNotContain(P + "Button_LastRun", b.Html);
        Assert.DoesNotContain(P + "Button_LicenseKey", b.Html);
    }

    [Fact]
    public void ScanWaitingForRecognitionIsFlagged()
    {
        var b = SignIn("deputy");
        // ID 8 is a computer whose last scan is still waiting for recognition.
        b.Get("Computer.aspx?ID=8");
        Assert.Contains("The scan is waiting for recognition", b.Text);
        // The scan field's value ends with the waiting marker, and the field is rendered
        // read-only.
        Assert.Contains("(waiting for recognition)\" readonly", b.Html);
    }

    [Fact]
    public void LookupByComputerName()
    {
        var b = new Browser("user1");
        // A Browser built without SignIn has no session yet, so this first lookup only lands on
        // the start page.
        b.Get("Computer.aspx?COMPUTER_NAME=pc-user1");
        Assert.Equal("/Default.aspx", b.Url);   // signed in first, as for the ID
        b.Post(P + "Button_ShowComputer");
        b.Get("Computer.aspx?COMPUTER_NAME=pc-user1");
        // The lowercase name in the query still finds the computer, so the lookup ignores case.
        Assert.Contains("value=\"PC-USER1\"", b.Html);
        b.Get("Computer.aspx?COMPUTER_NAME=PC-USER2");
        Assert.Contains("Error: Unauthorized request", b.Text);
        Assert.DoesNotContain("Intel Core i5-9500", b.Html);
        var a = new Browser("admin");
        a.Get("Computer.aspx?COMPUTER_NAME=NO-SUCH-PC");
        // An unknown name gives an "Item not found" error instead of a redirect.
        Assert.Contains("Error: Item not found", a.Text);
        var c = SignIn("user1", 3);
        c.Get("Computer.aspx?COMPUTER_NAME=PC-USER1");   // customer 3: only for admins
        Assert.EndsWith("/Default.aspx", c.Url);
    }
}
