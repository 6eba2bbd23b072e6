/*
 * Checks the keyword-linking helpers on short HTML strings by comparing whole outputs where
 * possible. RegBaseKey links the first plain occurrence of each listed key using the Hashtable's
 * URL, and removeRepKey strips those links back out. GetInnertLink links a term
 * case-insensitively, keeping the text's own casing.
 */
using System.Collections;
using System.Collections.Generic;
using TOOL;
using Xunit;

public class KeyWordTests
{
    [Fact]
    public void RegBaseKeyLinksFirstKeyAndRemoveRepKeyUndoesIt()
    {
        Hashtable links = new Hashtable { { "C#", "/c" } };
        string linked = KeyWord.RegBaseKey("学习C#和C#", new List<string> { "C#" }, links);
        Assert.Equal("学习<a href=\"/c\" target=\"_blank\" title=\"C#\">C#</a>和C#", linked);
        Assert.Equal("学习C#和C#", KeyWord.removeRepKey(linked, links));
    }

    [Fact]
    public void RegBaseKeyLeavesExistingLinksAndStopsAtThreeKeys()
    {
        Hashtable links = new Hashtable { { "a1", "/1" }, { "a2", "/2" }, { "a3", "/3" }, { "a4", "/4" } };
        // The a1 inside an existing anchor is skipped and the next a1 is linked. a4 stays plain
        // because only three keys get links.
        string html = KeyWord.RegBaseKey("<a href=\"/x\">a1</a> a1 a2 a3 a4", new List<string> { "a1", "a2", "a3", "a4" }, links);
        Assert.StartsWith("<a href=\"/x\">a1</a> <a href=\"/1\"", html);
        Assert.Contains("title=\"a3\"", html);
        Assert.EndsWith(" a4", html);
    }

    [Fact]
    public void GetInnertLinkLinksUpToNumAndSkipsAnchors()
    {
        // A count of 1 links only the first Java and leaves the later java plain. The "t" argument
        // does not show in the output.
        Assert.Equal("<p><a href=\"/j\" target=\"_blank\">Java</a> and java</p>",
            KeyWord.GetInnertLink("<p>Java and java</p>", "java", "t", "/j", "_blank", 1));
        Assert.Equal("<a href=\"/x\">java</a>",
            KeyWord.GetInnertLink("<a href=\"/x\">java</a>", "java", "t", "/j", "_blank", 0));
        // Text already inside an anchor is not relinked, and a count of 0 still links the single
        // match here.
        Assert.Equal("<a href=\"/j\" target=\"_blank\">Java</a> first",
            KeyWord.GetInnertLink("Java first", "java", "t", "/j", "_blank", 0));
    }
}
