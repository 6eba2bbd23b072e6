/*
 * Checks the mail helpers end to end. The token codec is compared with a direct DES decryption
 * using the EmialKey and EmialIV settings. The sending methods are checked by reading delivered
 * messages from mail/new under the TOOL_TEST_RUN directory. AssertMail finds the single message
 * for a recipient, reads its headers, decodes the base64 HTML body and recovers the address from
 * the link's UN parameter.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using TOOL;
using Xunit;

public class MailTests
{
    [Fact]
    public void EnCodeRoundTripsWithTheSitesKeyAndDeCodeRefusesGarbage()
    {
        string token = MyEmailTest.EnCode("someone@example.test");
        Assert.NotEqual("someone@example.test", token);
        byte[] cipher = Convert.FromBase64String(token);
        // DES with .NET's default CBC mode and PKCS7 padding must reproduce the plaintext, so the
        // token is base64 of that ciphertext over UTF-8 bytes.
        ICryptoTransform des = DES.Create().CreateDecryptor(Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["EmialKey"]),
            Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["EmialIV"]));
        Assert.Equal("someone@example.test", Encoding.UTF8.GetString(des.TransformFinalBlock(cipher, 0, cipher.Length)));
        Assert.Equal("someone@example.test", MyEmailTest.DeCode(token));
        // Input that is not base64 yields null, not an exception.
        Assert.Null(MyEmailTest.DeCode("not base64!"));
    }

    [Fact]
    public void ReginsEmailDeliversTheActivationLink()
    {
        // 用 App.config 的 EmialKey, 此地址的验证码含有 '+'
        MyEmailTest.ReginsEmail("user@example.test");
        AssertMail("user@example.test", "HKFRM註冊郵箱驗證", "F/Activate.aspx?UN=");
    }

    [Fact]
    public void ResetEmailDeliversTheResetLink()
    {
        MyEmailTest.ResetEmail("reset@example.test");
        AssertMail("reset@example.test", "HKFRM郵箱驗證", "F/Activatep.aspx?UN=");
    }

    static void AssertMail(string to, string subject, string page)
    {
        string maildir = Path.Combine(Environment.GetEnvironmentVariable("TOOL_TEST_RUN"), "mail", "new");
        // Single fails on zero or several matching messages, so each test needs its own recipient
        // address.
        string mail = Directory.GetFiles(maildir).Select(File.ReadAllText).Single(m => m.Contains("X-RcptTo: " + to + "\n"));
        string head = mail.Substring(0, mail.IndexOf("\n\n"));
        Func<string, string> header = name => Regex.Match(head, "^" + name + ": (.*)$", RegexOptions.Multiline).Groups[1].Value;
        Assert.Equal(ConfigurationManager.AppSettings["EmialName"], header("From"));
        // The subject is Q-encoded UTF-8; removing the wrapper and turning = into % lets UrlDecode
        // read it.
        Assert.Equal(subject, HttpUtility.UrlDecode(header("Subject").Replace("=?utf-8?Q?", "").Replace("?=", "").Replace('=', '%'), Encoding.UTF8));
        Assert.StartsWith("text/html", header("Content-Type"));
        string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(head.Length + 2)));
        // The backreference requires the link text to equal its href.
        string link = Regex.Match(body, "<a href=\"([^\"]*)\" target=\"_blank\">\\1</a>").Groups[1].Value;
        Assert.StartsWith(ConfigurationManager.AppSettings["HttpUrl"] + page, link);
        // The token is URL-encoded in the link, so its '+' must be decoded before DeCode or it
        // would turn into a space.
        Assert.Equal(to, MyEmailTest.DeCode(HttpUtility.UrlDecode(link.Substring(link.IndexOf("UN=") + 3))));
    }
}
