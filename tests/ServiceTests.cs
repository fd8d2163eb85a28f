/*
 * Integration tests post SOAP 1.1 envelopes to Service.asmx on the local port that Browser.Port
 * gives for a customer, and compare the text of the method's Result element. Call builds each
 * envelope and adds an AuthHeader when a user is given. Compliance and FileDefs wrap Call with the
 * scanner credentials. The tests cover refused credentials, uploads into the scan folder Scn,
 * refused path-climbing names, and the compliance and file-definition answers, which are "-" when
 * nothing matches.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Xml.Linq;
using Xunit;

public class ServiceTests
{
    static readonly XNamespace Tns = "http://tempuri.org/";
    /// <summary>
    /// This is resolved from the test binaries' folder, four levels up, into run/site13/scn, where
    /// the customer 13 upload tests look for written files.
    /// </summary>
    static readonly string Scn = Path.Combine(System.AppContext.BaseDirectory, "../../../../run/site13/scn");

    // Calls a method of Service.asmx as a SOAP 1.1 client does and returns its result text.
    // user null sends no AuthHeader.
    static string Call(int customer, string method, string user, string password, params (string name, string value)[] args)
    {
        XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        // When user is null, the header argument is null, which XElement ignores, so the envelope
        // has no Header at all.
        var envelope = new XElement(soap + "Envelope",
            user == null ? null : new XElement(soap + "Header",
                new XElement(Tns + "AuthHeader", new XElement(Tns + "Username", user), new XElement(Tns + "Password", password))),
            new XElement(soap + "Body", new XElement(Tns + method, args.Select(a => new XElement(Tns + a.name, a.value)))));
        var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1:" + Browser.Port(customer) + "/Service.asmx")
        {
            Content = new StringContent(envelope.ToString(), Encoding.UTF8, "text/xml")
        };
        // SOAP 1.1 names the operation in a quoted SOAPAction of namespace plus method, matching
        // the body element.
        request.Headers.Add("SOAPAction", "\"http://tempuri.org/" + method + "\"");
        var response = new HttpClient().Send(request);
        // Single throws unless exactly one Result element comes back, so a SOAP fault fails the
        // test instead of returning text.
        return XDocument.Load(response.Content.ReadAsStream()).Descendants(Tns + method + "Result").Single().Value;
    }

    static string Compliance(int customer, string name, string number) =>
        Call(customer, "GetComputerCompliance", "scanner", "scanner", ("sComputerName", name), ("sProductNumber", number));

    static string FileDefs(string name, string number) =>
        Call(13, "GetComputerLicensesFileDefs", "scanner", "scanner", ("sComputerName", name), ("sProductNumber", number));

    [Fact]
    public void EveryMethodRefusesMissingOrWrongCredentials()
    {
        var upload = new[] { ("f", "aGk="), ("fileName", "refused.scn") };
        var computer = new[] { ("sComputerName", "PC-USER1"), ("sProductNumber", "") };
        // Each of the three methods is checked both with no header and with a wrong password.
        foreach (var (method, args) in new[] { ("UploadFile", upload), ("GetComputerCompliance", computer), ("GetComputerLicensesFileDefs", computer) })
        {
            Assert.Equal("Error: HTTP Authentication info missing in HTTP request", Call(13, method, null, null, args));
            Assert.Equal("Error HTTP authentication - invalid username or password", Call(13, method, "scanner", "wrong", args));
        }
        // A refused upload must not have written its file.
        Assert.False(File.Exists(Path.Combine(Scn, "refused.scn")));
    }

    [Fact]
    public void UploadFileStoresTheBytesInTheScanFolder()
    {
        var file = Path.Combine(Scn, "x.scn");
        Assert.Equal("OK", Call(13, "UploadFile", "scanner", "scanner", ("f", "c2NhbiBkYXRh"), ("fileName", "x.scn")));
        // The base64 argument must arrive decoded, as the text "scan data".
        Assert.Equal("scan data", File.ReadAllText(file));
        // Deleting the file keeps later runs from finding a leftover.
        File.Delete(file);
    }

    [Fact]
    public void UploadFileRefusesNamesOutsideTheScanFolder()
    {
        // Both backslash and slash separators must be refused.
        foreach (var name in new[] { "..\\climb.scn", "../climb.scn" })
            Assert.Equal("Error UploadFile: invalid file name", Call(13, "UploadFile", "scanner", "scanner", ("f", "aGk="), ("fileName", name)));
        // The parent of the scan folder is checked, because that is where a climbing name would
        // land.
        Assert.False(File.Exists(Path.Combine(Scn, "../climb.scn")));
    }

    // PC-USER1: Office unlicensed, uTorrent disallowed, Photoshop's licence inactive; AutoCAD is licensed
    // to user1, 7-Zip, Firefox and Teams need no licence, Windows is hidden, Word is a member of Office.
    const string User1Disallowed = "Microsoft Office Professional Plus 2019|C:\\Program Files\\Microsoft Office\\root\\Office16\\EXCEL.EXE|"
        + "uTorrent 3.6|C:\\Users\\user1\\AppData\\Roaming\\uTorrent\\uTorrent.exe|"
        + "Adobe Photoshop 2023|C:\\Program Files\\Adobe\\Adobe Photoshop 2023\\Photoshop.exe|";

    /// <summary>
    /// The answer is name|path| repeated, so the trailing pipe is trimmed and the pieces are paired
    /// and sorted, making order irrelevant; "B|q|A|p|" gives ["A|p","B|q"].
    /// </summary>
    static string[] Pairs(string answer) =>
        answer.TrimEnd('|').Split('|').Chunk(2).Select(p => p[0] + "|" + p[1]).OrderBy(p => p).ToArray();

    [Fact]
    public void ComplianceListsDisallowedSoftwareFoundByProductNumber()
    {
        // The product number finds PC-USER1's list even though another name is sent.
        Assert.Equal(Pairs(User1Disallowed), Pairs(Compliance(13, "PC-ADMIN01", "JX1B2C3")));
    }

    [Fact]
    public void ComplianceFallsBackToTheNameWhenTheProductNumbersComputerIsNotFlagged()
    {
        Assert.Equal(Pairs(User1Disallowed), Pairs(Compliance(13, "PC-USER1", "CZC8001AB1")));
    }

    [Fact]
    public void ComplianceAnswersDashForUnknownOrUnflaggedComputers()
    {
        Assert.Equal("-", Compliance(13, "NO-SUCH-PC", "NO-SUCH-NUMBER"));
        // An empty product number with a known but unflagged name still answers "-".
        Assert.Equal("-", Compliance(13, "PC-ADMIN01", ""));
    }

    [Fact]
    public void ComplianceOfCustomer3ListsTheComputersFlaggedFiles()
    {
        var answer = Compliance(3, "PC-USER1", "");
        Assert.Contains("Microsoft Windows 10 Enterprise 22H2|C:\\Windows\\explorer.exe|", answer);
        Assert.Contains("Mozilla Firefox 120.0|C:\\Users\\user1\\AppData\\Local\\Mozilla Firefox\\firefox.exe|", answer);
        // 20 pipes means exactly ten name|path pairs.
        Assert.Equal(20, answer.Count(c => c == '|'));
    }

    [Fact]
    public void FileDefsOfLicencesSharedToTheComputer()
    {
        // Records end with '@', so the split drops the trailing empty entry and sorting fixes the
        // order.
        var records = FileDefs("", "JX1B2C5").Split('@', System.StringSplitOptions.RemoveEmptyEntries).OrderBy(r => r);
        Assert.Equal(new[] { "Microsoft*|Microsoft Office Professional*|16.*||EXCEL.EXE||||", "Microsoft*|Microsoft Visio*|16.*||VISIO.EXE||||" }, records);
    }

    [Fact]
    public void FileDefsOfLicencesSharedToTheComputersUser()
    {
        // A single record still carries its closing '@'.
        Assert.Equal("Autodesk*|AutoCAD*|*||acad.exe||||@", FileDefs("PC-USER1", ""));
    }

    [Fact]
    public void FileDefsAnswerDashWithoutLicences()
    {
        Assert.Equal("-", FileDefs("PC-DISABLED", ""));
        Assert.Equal("-", FileDefs("NO-SUCH-PC", "NO-SUCH-NUMBER"));
    }
}
