/*
 * Checks the SMS helpers against a service that writes each message as a tab-separated line of
 * outbox.txt under the TOOL_TEST_RUN directory. Outbox returns the lines for one task id, whose
 * fields are task, number, scheduled time and text. Tests check the recorded numbers, the text
 * with its appended signature, the schedule and the service's error codes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using TOOL;
using TOOL.JianzhouWebservice;
using Xunit;

public class SendMsgTests
{
    static string[][] Outbox(string task)
    {
        string path = Path.Combine(Environment.GetEnvironmentVariable("TOOL_TEST_RUN"), "outbox.txt");
        return File.ReadAllLines(path).Select(l => l.Split('\t')).Where(e => e[0] == task).ToArray();
    }

    [Fact]
    public void SendSingleMsgLeavesTheMessageInTheOutbox()
    {
        string task = SendMsg.SendSingleMsg("13800138000", "您的验证码是1234");
        string[] entry = Outbox(task).Single();
        Assert.Equal("13800138000", entry[1]);
        Assert.Equal("您的验证码是1234【zalnetia】", entry[3]);
        Assert.Contains("13800138000", new BusinessServiceClient().getReceipt(SendMsg.account, SendMsg.password, int.Parse(task)));
    }

    [Fact]
    public void SendMuliteMsgSchedulesMinuteMinutesOnForEachNumber()
    {
        // Numbers are split on ';' and the trailing empty entry yields no message. The text is
        // trimmed before the signature is added.
        string task = SendMsg.SendMuliteMsg("13800138001;13900139002;", " 通知 ", 30);
        string[][] entries = Outbox(task);
        Assert.Equal(new[] { "13800138001", "13900139002" }, entries.Select(e => e[1]).ToArray());
        Assert.Equal("通知【zalnetia】", entries[0][3]);
        DateTime when = DateTime.ParseExact(entries[0][2], "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        // The recorded time must be about 30 minutes ahead, and the 29 to 30.1 range absorbs run
        // delay and second rounding.
        Assert.InRange((when - DateTime.Now).TotalMinutes, 29, 30.1);
    }

    [Fact]
    public void WrongPasswordAndNoDestinationComeBackAsNegativeCodes()
    {
        BusinessServiceClient client = new BusinessServiceClient();
        // A wrong password gives -1, an empty number list gives -2, and getReceipt reports bad
        // credentials as the string "-1".
        Assert.Equal(-1, client.sendBatchMessage(SendMsg.account, "wrong", "13800138000", "x"));
        Assert.Equal(-2, client.sendBatchMessage(SendMsg.account, SendMsg.password, "", "x"));
        Assert.Equal("-1", client.getReceipt(SendMsg.account, "wrong", 1));
    }
}
