/*
 * Drives the library through pages of a local test site over HTTP, since these helpers need a real
 * request, response and file system. Get sends a GET, optionally with a raw Cookie header, fails
 * the test on a non-success status and returns the trimmed body. Each test checks the page's
 * answer and a side effect: a written HTML file, a download's bytes and headers, an uploaded file,
 * or login state read from a cookie. Random GUID names keep repeated runs from colliding on files.
 */
using System;
using System.Net.Http;
using System.Text;
using Xunit;

// 通过 nginx + fastcgi-mono-server4 中的 tests/site 页面调用 TOOL
public class HostTests
{
    /// <summary>
    /// A single client serves every test, and its address must match where the test site listens.
    /// </summary>
    static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8081/") };

    static string Get(string url, string cookie = null)
    {
        HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
        if (cookie != null) request.Headers.Add("Cookie", cookie);
        HttpResponseMessage response = Client.SendAsync(request).Result;
        Assert.True(response.IsSuccessStatusCode, url + ": " + response.StatusCode);
        // Trailing whitespace is trimmed, so a page's closing newline does not break exact
        // comparisons.
        return response.Content.ReadAsStringAsync().Result.TrimEnd();
    }

    [Fact]
    public void CreateHtmlWritesThePageIntoANewFolder()
    {
        string dir = Guid.NewGuid().ToString("N");
        Assert.Equal("ok", Get("Html.aspx?a=" + Uri.EscapeDataString("标题") + "&b=Body&dir=" + dir));
        // Fetching the file back through the site shows the page was written under out/<dir>, with
        // both query values filled in.
        Assert.Equal("<h1>标题</h1><p>Body, 标题</p>", Get("out/" + dir + "/page.html"));
    }

    [Fact]
    public void CreateExcelSendsTabSeparatedRowsOrXml()
    {
        HttpResponseMessage excel = Client.GetAsync("Excel.aspx?type=1").Result;
        Assert.Equal("attachment", excel.Content.Headers.ContentDisposition.DispositionType);
        Assert.Equal("score.xls", excel.Content.Headers.ContentDisposition.FileName);
        Assert.Equal("application/ms-excel", excel.Content.Headers.ContentType.MediaType);
        Encoding gb2312 = Encoding.GetEncoding("GB2312");
        // The bytes are decoded as GB2312, so the download must be written in that encoding for
        // the Chinese names to compare equal.
        Assert.Equal("Name\tScore\n张三\t90\n李四\t80\n", gb2312.GetString(excel.Content.ReadAsByteArrayAsync().Result));
        string xml = gb2312.GetString(Client.GetByteArrayAsync("Excel.aspx?type=2").Result);
        Assert.StartsWith("<Rows>", xml);
        Assert.Contains("<Name>张三</Name>", xml);
        Assert.Contains("<Score>80</Score>", xml);
    }

    static string Upload(string name, string file, int size, string del)
    {
        MultipartFormDataContent form = new MultipartFormDataContent();
        form.Add(new StringContent(""), "__EVENTTARGET");
        form.Add(new StringContent(name), "name");
        form.Add(new StringContent(del), "del");
        // The file is size bytes long, size-1 x characters followed by the del letter, so its
        // stored content shows which upload was kept.
        form.Add(new ByteArrayContent(Encoding.ASCII.GetBytes(new string('x', size - 1) + del)), "File1", file);
        return Client.PostAsync("Upload.aspx", form).Result.Content.ReadAsStringAsync().Result;
    }

    [Fact]
    public void DoFileUploadSavesChecksAndReplaces()
    {
        string name = Guid.NewGuid().ToString("N");
        Assert.Equal("True", Upload(name, "a.png", 10, "N"));
        Assert.Equal("xxxxxxxxxN", Get("upload/" + name + ".png"));
        // A .txt name is refused, and so is a 101-byte file, while 10 bytes passed above.
        Assert.Equal("False", Upload(name, "a.txt", 10, "Y"));
        Assert.Equal("False", Upload(name, "a.png", 101, "Y"));
        // A 5-byte .PNG with del Y is accepted and stored under the uppercase extension.
        Assert.Equal("True", Upload(name, "b.PNG", 5, "Y"));
        Assert.Equal("xxxxY", Get("upload/" + name + ".PNG"));
    }

    [Fact]
    public void LoginStateComesFromTheLoginCookie()
    {
        // With no cookie the page reports False, an empty name and False.
        Assert.Equal("False||False", Get("Login.aspx"));
        // The name in the cookie is URL-decoded before it is shown.
        Assert.Equal("True|张三|True", Get("Login.aspx", "LoginVal=LoginName=%E5%BC%A0%E4%B8%89&LoginRoles=News,Admin"));
        // The third field is False here though "NewsAdmin" contains "News", so it is not a
        // substring test on that role.
        Assert.Equal("True|Li|False", Get("Login.aspx", "LoginVal=LoginName=Li&LoginRoles=Admin,NewsAdmin"));
    }
}
