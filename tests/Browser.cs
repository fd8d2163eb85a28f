using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

// The tests share the running instances and some change their data for a moment: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// A signed-in user's browser against one running site instance (scripts/test starts them):
// customer 13 on port PORT_BASE (8080), customer 3 on PORT_BASE + 1, customer 1 on PORT_BASE + 2.
public class Browser
{
    static int Env(string name, int value) => int.TryParse(System.Environment.GetEnvironmentVariable(name), out var n) ? n : value;
    public static int Port(int customer) => Env("PORT_BASE", 8080) + (customer == 3 ? 1 : customer == 1 ? 2 : 0);

    readonly HttpClient client;
    readonly bool redirects;
    public readonly CookieContainer Cookies = new CookieContainer();
    public string Html = "";
    public HttpResponseMessage Response;

    public Browser(string login, int customer = 13, bool redirects = true)
    {
        this.redirects = redirects;
        client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false })
        {
            BaseAddress = new System.Uri("http://127.0.0.1:" + Port(customer) + "/")
        };
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", System.Convert.ToBase64String(Encoding.UTF8.GetBytes("DOMAIN\\" + login + ":x")));
    }

    public string Url => Response.RequestMessage.RequestUri.PathAndQuery;
    public string Text => WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<(script|style)[^>]*>.*?</\\1>", " ", RegexOptions.Singleline), "<[^>]+>", " "));

    public string Get(string path) => Send(new HttpRequestMessage(HttpMethod.Get, path));

    // Posts the current page's form back, as a browser does when a control is clicked. fields
    // override or add form values; a value of null removes the field (an unchecked box).
    public string Post(string button, params (string name, string value)[] fields)
    {
        var form = FormFields();
        if (button != null) form[button] = Regex.Match(Html, "name=\"" + Regex.Escape(button) + "\"[^>]*value=\"([^\"]*)\"").Groups[1].Value;
        foreach (var (name, value) in fields)
            if (value == null) form.Remove(name); else form[name] = value;
        var action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
        var path = Response.RequestMessage.RequestUri.AbsolutePath;
        var target = new System.Uri(Response.RequestMessage.RequestUri, action.Length > 0 ? action : path);
        var body = new FormUrlEncodedContent(form.SelectMany(f => f.Value.Split('\n').Select(v => new KeyValuePair<string, string>(f.Key, v))));
        return Send(new HttpRequestMessage(HttpMethod.Post, target) { Content = body });
    }

    // The form's current values: inputs (checked boxes only), the selected options, text areas.
    // Several selected options are joined with a line break.
    public Dictionary<string, string> FormFields()
    {
        var form = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
        {
            string a(string n) => WebUtility.HtmlDecode(Regex.Match(m.Value, "\\s" + n + "=\"([^\"]*)\"").Groups[1].Value);
            var type = a("type").ToLower();
            if (a("name") == "" || type == "submit" || type == "image" || type == "button") continue;
            if ((type == "checkbox" || type == "radio") && !m.Value.Contains("checked")) continue;
            form[a("name")] = type == "checkbox" && a("value") == "" ? "on" : a("value");
        }
        foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            var options = Regex.Matches(m.Groups[2].Value, "<option([^>]*)value=\"([^\"]*)\"").Cast<Match>().ToList();
            var chosen = options.Where(o => o.Groups[1].Value.Contains("selected")).Select(o => WebUtility.HtmlDecode(o.Groups[2].Value)).ToList();
            if (chosen.Count == 0 && options.Count > 0 && !m.Value.Contains("multiple")) chosen.Add(WebUtility.HtmlDecode(options[0].Groups[2].Value));
            if (chosen.Count > 0) form[WebUtility.HtmlDecode(m.Groups[1].Value)] = string.Join("\n", chosen);
        }
        foreach (Match m in Regex.Matches(Html, "<textarea[^>]*name=\"([^\"]*)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
            form[WebUtility.HtmlDecode(m.Groups[1].Value)] = WebUtility.HtmlDecode(m.Groups[2].Value);
        return form;
    }

    // The options of the list whose name ends with the given name: value, text, selected.
    public (string value, string text, bool selected)[] Options(string list) =>
        Regex.Match(Html, "<select[^>]*name=\"[^\"]*" + list + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value
            .Split("</option>").Select(o => Regex.Match(o, "<option([^>]*)value=\"([^\"]*)\"[^>]*>(.*)", RegexOptions.Singleline))
            .Where(m => m.Success).Select(m => (WebUtility.HtmlDecode(m.Groups[2].Value), WebUtility.HtmlDecode(m.Groups[3].Value).Trim(), m.Groups[1].Value.Contains("selected"))).ToArray();

    // A click in a browser: node runs the page's own script (the master's functions), the onclick of
    // each box named in ticks after ticking it, then the button's onclick, answering every confirm with
    // yes. When that lets the click through, the form is posted with what the script changed and the
    // given fields. Returns whether it posted, the messages shown and the class of each named input.
    public (bool posted, string said, Dictionary<string, string> classes) Click(string button, string[] ticks, params (string name, string value)[] fields)
    {
        var els = Regex.Matches(Html, "<(input|textarea)\\b[^>]*>").Select(m =>
        {
            string a(string n) => WebUtility.HtmlDecode(Regex.Match(m.Value, "\\s" + n + "=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value);
            return new Dictionary<string, object> { ["tag"] = m.Groups[1].Value, ["id"] = a("id"), ["name"] = a("name"), ["type"] = a("type"),
                ["value"] = a("value"), ["className"] = a("class"), ["onclick"] = a("onclick"), ["checked"] = m.Value.Contains("checked=\""), ["disabled"] = m.Value.Contains("disabled=\"") };
        }).ToList();
        var script = Regex.Match(Html, "<head[^>]*>.*?<script[^>]*>(.*?)</script>", RegexOptions.Singleline).Groups[1].Value;
        var node = new ProcessStartInfo("node") { RedirectStandardInput = true, RedirectStandardOutput = true };
        node.ArgumentList.Add("-e");
        node.ArgumentList.Add(@"const p = JSON.parse(require('fs').readFileSync(0, 'utf8')), said = [];
            const find = (k, v) => p.els.find(e => e[k] == v) || null;
            Object.assign(globalThis, { window: globalThis, alert: m => said.push(m), confirm: m => (said.push(m), true),
              document: { getElementById: id => find('id', id), getElementsByTagName: t => p.els.filter(e => e.tag == t) } });
            for (const e of p.els) if (e.id) globalThis[e.id] = e;
            (0, eval)(p.script);
            const run = e => Function(e.onclick).call(e);
            for (const n of p.ticks) { find('name', n).checked = true; run(find('name', n)); }
            console.log(JSON.stringify({ posts: run(find('name', p.button)) !== false, said: said.join(' | '), els: p.els }));");
        using var process = Process.Start(node);
        process.StandardInput.Write(System.Text.Json.JsonSerializer.Serialize(new { els, script, ticks, button }));
        process.StandardInput.Close();
        var result = System.Text.Json.JsonDocument.Parse(process.StandardOutput.ReadToEnd()).RootElement;
        var after = result.GetProperty("els").EnumerateArray().Where(e => e.GetProperty("name").GetString() != "").ToList();
        var posted = result.GetProperty("posts").GetBoolean();
        if (posted)
            Post(button, after.Where(e => e.GetProperty("type").GetString() is "checkbox" or "hidden")
                .Select(e => (e.GetProperty("name").GetString(), e.GetProperty("type").GetString() == "hidden" ? e.GetProperty("value").ToString() : e.GetProperty("checked").GetBoolean() ? "on" : null))
                .Concat(fields).ToArray());
        return (posted, result.GetProperty("said").GetString(), after.GroupBy(e => e.GetProperty("name").GetString()).ToDictionary(g => g.Key, g => g.First().GetProperty("className").GetString()));
    }

    string Send(HttpRequestMessage request)
    {
        Response = client.SendAsync(request).GetAwaiter().GetResult();
        // Followed here, as HttpClient drops the credentials on a redirect.
        while (redirects && (int)Response.StatusCode / 100 == 3 && Response.Headers.Location != null)
            Response = client.SendAsync(new HttpRequestMessage(HttpMethod.Get, new System.Uri(Response.RequestMessage.RequestUri, Response.Headers.Location))).GetAwaiter().GetResult();
        var bytes = Response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
        Html = Encoding.UTF8.GetString(bytes);
        return Html;
    }

    // The instance's database (scripts/test names them site13, site3, site1).
    public static object Scalar(int customer, string sql, params object[] args)
    {
        using var conn = new NpgsqlConnection("Host=127.0.0.1;Port=" + Env("PGPORT", 5433) + ";Username=postgres;Search Path=dbo,public;Database=site" + customer);
        conn.Open();
        using var cmd = new NpgsqlCommand(sql, conn);
        foreach (var arg in args) cmd.Parameters.Add(new NpgsqlParameter { Value = arg });
        return cmd.ExecuteScalar();
    }
}
