using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

// Serves a copy of the built site with ./serve on a free port, on a fresh database that holds
// four rows of teacher T1 (TC1-TC4) and six of T2 (TC5-TC10).
public class Site : IDisposable
{
    readonly Process serve;
    public readonly string Url;

    public Site()
    {
        string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        string src = Path.Combine(root, "src"), site = Directory.CreateTempSubdirectory().FullName;
        foreach (string file in Directory.GetFiles(src, "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(site, Path.GetRelativePath(src, file));
            if (target.Contains("/obj/") || target.EndsWith(".db")) continue;
            Directory.CreateDirectory(Path.GetDirectoryName(target)!);
            File.Copy(file, target);
        }
        for (int i = 1; i <= 10; i++)
            File.AppendAllText(Path.Combine(site, "App_Data/schema.sql"),
                $"INSERT INTO Teacher_Course VALUES ('TC{i}', 'C01', '数据库原理', '{(i <= 4 ? "T1" : "T2")}', '张三', '必修', {40 + i}, '周{i}', NULL, NULL);\n");
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Url = $"http://127.0.0.1:{port}/TeacherManage2.aspx?name=张三&id=";
        serve = Process.Start(Path.Combine(root, "serve"), [site, port.ToString()]);
        using var client = new HttpClient();
        for (int tries = 0; ; tries++)
        {
            try { client.GetStringAsync(Url + "T1").Wait(); return; }
            catch (AggregateException) when (tries < 120) { Thread.Sleep(1000); }
        }
    }

    public void Dispose() => serve.Kill(true);
}

// One browser session on the page: each Post sends back the form of the last answer, as a full postback.
public class Browser(string url)
{
    readonly HttpClient client = new();
    public string Html = "";

    public string Get() => Html = client.GetStringAsync(url).Result;

    public string Post(params string[] fields)
    {
        // Every hidden and text input as the last answer holds it, and each select's first option.
        var form = new Dictionary<string, string>();
        foreach (Match input in Regex.Matches(Html, "<input [^>]*>"))
            if (Attribute(input.Value, "type") is "hidden" or "text")
                form[Attribute(input.Value, "name")] = WebUtility.HtmlDecode(Attribute(input.Value, "value"));
        foreach (Match select in Regex.Matches(Html, "<select name=\"([^\"]+)\"[^>]*>\\s*<option[^>]* value=\"([^\"]*)\""))
            form[select.Groups[1].Value] = select.Groups[2].Value;
        for (int i = 0; i < fields.Length; i += 2)
            form[fields[i]] = fields[i + 1];
        return Html = client.PostAsync(url, new FormUrlEncodedContent(form)).Result.Content.ReadAsStringAsync().Result;
    }

    static string Attribute(string tag, string name) => Regex.Match(tag, $" {name}=\"([^\"]*)\"").Groups[1].Value;

    // The name of a button in the grid's row of that TC id.
    public string Button(string tcId, string button) =>
        Regex.Match(Html, $"<td>{tcId}</td>.*?name=\"([^\"]*{button})\"", RegexOptions.Singleline).Groups[1].Value;
}
