/*
 * Checks the ITAMSDHW.aspx grid: its menu link, its cell colouring, its lookup, its paging and its
 * .xls export. Row cuts one computer's table row out of the raw HTML so that its Tomato-coloured
 * cells can be checked. Rows counts data rows by their inline background colour, so header and
 * pager rows are left out.
 */
using System.Text.RegularExpressions;
using Xunit;

public class ItamSdHwTests
{
    const string Grid = "ctl00$ContentPlaceHolder1$GridView1";

    static string Row(Browser b, string computer) => Regex.Match(b.Html, "<td>" + computer + "</td>.*?</tr>", RegexOptions.Singleline).Value;
    static int Rows(Browser b) => Regex.Matches(b.Html, "<tr style=\"background-color:#F3F3F3").Count;
    /// <summary>
    /// Posts the lookup text together with the lookup button, as a user does.
    /// </summary>
    static void Lookup(Browser b, string text) => b.Post("ctl00$ContentPlaceHolder1$Button_LookupComputer", ("ctl00$ContentPlaceHolder1$LookupText", text));

    [Fact]
    public void AdminMenuShowsSdAndItamSideBySideWithDifferencesColoured()
    {
        var b = new Browser("admin");
        b.Get("Default.aspx");
        Assert.Contains("href=\"ITAMSDHW.aspx?MenuItemID=11\"", b.Html);
        b.Get("ITAMSDHW.aspx?MenuItemID=11");
        Assert.Contains("ITAM SD HW", b.Text);
        // A Tomato background marks a differing cell, and a computer whose row has no such cell
        // shows no colour at all.
        Assert.Contains("<td style=\"background-color:Tomato;\">16 GB</td>", Row(b, "PC-USER1"));                // RAM differs
        Assert.Contains("<td style=\"background-color:Tomato;\">Intel Core i5-9500</td>", Row(b, "PC-USER2"));   // matched by S/N
        Assert.DoesNotContain("Tomato", Row(b, "PC-ADMIN01"));
        Assert.Contains("onclick=\"myprint();\"", b.Html);
    }

    [Fact]
    public void LookupIgnoresDiacriticsAndFindsBySurname()
    {
        var b = new Browser("user1");
        b.Get("ITAMSDHW.aspx");
        // The accented query still finds exactly one row.
        Lookup(b, "Černý");
        Assert.Equal(1, Rows(b));
        Assert.Contains("PC-USER2", b.Text);
    }

    [Fact]
    public void PagingKeepsTheLookupAndALookupStartsOnPageOne()
    {
        var b = new Browser("user1");
        b.Get("ITAMSDHW.aspx");
        // Page one shows 100 rows and page two shows the remaining 5.
        Assert.Equal(100, Rows(b));
        b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", "Page$2"));
        Assert.Equal(5, Rows(b));
        // A lookup made while on page two starts again on page one. Paging then keeps the lookup:
        // "head" gives 100 rows and then 1.
        Lookup(b, "head");
        Assert.Equal(100, Rows(b));
        b.Post(null, ("__EVENTTARGET", Grid), ("__EVENTARGUMENT", "Page$2"));
        Assert.Equal(1, Rows(b));
        Assert.Contains("PC-HEAD01", b.Text);
    }

    [Fact]
    public void ExportWritesTheGridAsExcel()
    {
        var b = new Browser("user1");
        b.Get("ITAMSDHW.aspx");
        b.Post("ctl00$ContentPlaceHolder1$Button_Export");
        // The file name is read from the parsed Content-Disposition header.
        Assert.Equal("ITAMSDHW.xls", b.Response.Content.Headers.ContentDisposition.FileName);
        Assert.Contains("ITAM SD HW", b.Text);
        Assert.Contains("PC-USER1", b.Text);
    }
}
