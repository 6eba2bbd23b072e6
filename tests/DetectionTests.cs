/*
 * Pins the input checks, HTML escaping and length-cutting helpers to exact outputs by calling the
 * static methods directly with literals. The escape and restore pair is checked as a round trip.
 * The two DataTable walkers are checked to change string cells and leave the int cell's value as
 * it was.
 */
using System.Data;
using TOOL;
using Xunit;

public class DetectionTests
{
    [Fact]
    public void IsEmailAcceptsAddressAndRejectsBrokenOne()
    {
        Assert.True(Confirmation.IsEmail("someone@example.test"));
        Assert.False(Confirmation.IsEmail("someone@"));
    }

    [Fact]
    public void InputChecks()
    {
        Assert.True(Detection.IsNumeric("3.5"));
        Assert.False(Detection.IsNumeric("abc"));
        Assert.True(Detection.IsDateTime("2026-12-18 10:00"));
        Assert.False(Detection.IsDateTime("not a date"));
        Assert.True(Detection.IsOdd(3));
        Assert.False(Detection.IsOdd(4));
        Assert.True(Detection.IsMobile("13800138000"));
        Assert.False(Detection.IsMobile("12800138000"));
    }

    [Fact]
    public void ReplacebiaojiEscapesAndReplacefuhaoRestores()
    {
        // The tab becomes four &nbsp; entities and the newline becomes <br/>, so replacefuhao must
        // map both back exactly for the round trip in the next assertion to hold.
        string escaped = Detection.replacebiaoji("<b>\"x\"&'\tend\n");
        Assert.Equal("&lt;b&gt;&quot;x&quot;&amp;&#39;&nbsp;&nbsp;&nbsp;&nbsp;end<br/>", escaped);
        Assert.Equal("<b>\"x\"&'\tend\n", Detection.replacefuhao(escaped));
        Assert.Equal("", Detection.replacebiaoji(""));
        // A null input gives an empty string, not null and not an exception.
        Assert.Equal("", Detection.replacefuhao(null));
    }

    [Fact]
    public void ReplacefuhaoVideoKeepsBreaksAndDtReplaceFuHaoWalksStringCells()
    {
        // &lt;, &gt; and &amp; are decoded and &acute; is kept. The resulting <br/> stays a tag,
        // whereas replacefuhao turned <br/> into a newline above.
        Assert.Equal("<br/>&&acute;", Detection.replacefuhaoVideo("&lt;br/&gt;&amp;&acute;"));
        DataTable table = new DataTable();
        table.Columns.Add("Text", typeof(string));
        table.Columns.Add("Num", typeof(int));
        table.Rows.Add("a&lt;b", 7);
        Detection.dtReplaceFuHao(table);
        Assert.Equal("a<b", table.Rows[0]["Text"]);
        Assert.Equal(7, table.Rows[0]["Num"]);
    }

    [Fact]
    public void GetLengStrCountsChineseAsTwo()
    {
        Assert.Equal("abc", Detection.GetLengStr("abc", 2));
        // 中 costs 2 units, so a budget of 2 keeps only the first character.
        Assert.Equal("中", Detection.GetLengStr("中文abc", 2));
        // Entities are decoded before counting: "a<b" is 3 units and fits in 5. Cutting the raw
        // six-character text first would have left "a&lt;".
        Assert.Equal("a<b", Detection.GetLengStr("a&lt;b", 5));
    }

    [Fact]
    public void ToDBCTurnsFullWidthIntoHalfWidth()
    {
        // Full-width letters, digits, punctuation and the U+3000 space map to ASCII, while Chinese
        // characters pass through unchanged.
        Assert.Equal("AZ az 09!~中文", Detection.ToDBC("ＡＺ\u3000ａｚ ０９！～中文"));
        Assert.Equal("&lt;b&gt;", Detection.replacebiaoji("＜ｂ＞"));
    }

    [Fact]
    public void DtReplaceBiaoQianReplacesInStringCellsOnly()
    {
        DataTable table = new DataTable();
        table.Columns.Add("Text", typeof(string));
        table.Columns.Add("Num", typeof(int));
        table.Rows.Add("[b]x[b]", 11);
        table.Rows.Add("none", 1);
        // Row 0 shows that every occurrence is replaced, not just the first. Row 1 shows that a
        // cell without the tag is left alone.
        Detection.dtReplaceBiaoQian(table, "[b]", "1");
        Assert.Equal("1x1", table.Rows[0]["Text"]);
        Assert.Equal("none", table.Rows[1]["Text"]);
        Assert.Equal(11, table.Rows[0]["Num"]);
    }
}
