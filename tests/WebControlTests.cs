/*
 * Checks two small helpers on in-memory controls, with no site or database. ListStr joins values
 * with commas, taking selected items for "1", all items for "0", and giving "" for an empty list.
 */
using System.Web.UI.WebControls;
using TOOL;
using Xunit;

public class WebControlTests
{
    [Fact]
    public void ListStrReadsSelectedOrAllValues()
    {
        ListBox list = new ListBox();
        list.SelectionMode = ListSelectionMode.Multiple;
        list.Items.Add(new ListItem("A", "1"));
        list.Items.Add(new ListItem("B", "2"));
        list.Items.Add(new ListItem("C", "3"));
        list.Items[1].Selected = true;
        list.Items[2].Selected = true;
        Assert.Equal("2,3", DropDownBind.ListStr(list, "1"));
        Assert.Equal("1,2,3", DropDownBind.ListStr(list, "0"));
        Assert.Equal("", DropDownBind.ListStr(new ListBox(), "0"));
    }

    [Fact]
    public void GetStarImeUrlFillsFiveStars()
    {
        string y = "<img src=\"/images/y.png\" />", n = "<img src=\"/images/n.png\" />";
        Assert.Equal(y + y + y + n + n, ImageFile.GetStarImeUrl(3));
        // A rating of 6 yields six filled stars, so the count is not capped at five.
        Assert.Equal(y + y + y + y + y + y, ImageFile.GetStarImeUrl(6));
    }
}
