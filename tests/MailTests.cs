using TOOL;
using Xunit;

public class MailTests
{
    [Fact]
    public void EnCodeRoundTripsAndDeCodeRefusesGarbage()
    {
        string token = MyEmailTest.EnCode("someone@example.test");
        Assert.NotEqual("someone@example.test", token);
        Assert.Equal("someone@example.test", MyEmailTest.DeCode(token));
        Assert.Null(MyEmailTest.DeCode("not base64!"));
    }
}
