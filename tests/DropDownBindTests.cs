/*
 * Checks the list-binding helpers against the shared test database. Each test deletes and
 * reinserts one table's rows, binds a control and compares its Value:Text pairs in order. The
 * Collection attribute keeps xUnit from running these in parallel with other tests in the database
 * collection, since they rewrite the same tables. The expected lists fix the filtering, the
 * ordering and the underscore indentation of child rows.
 */
using System.Linq;
using System.Web.UI.WebControls;
using TOOL;
using Xunit;

[Collection("database")]
public class DropDownBindTests
{
    /// <summary>
    /// Flattens a control into Value:Text strings, so order and both fields are checked in one
    /// assertion.
    /// </summary>
    static string[] Items(ListControl list)
    {
        return list.Items.Cast<ListItem>().Select(i => i.Value + ":" + i.Text).ToArray();
    }

    [Fact]
    public void BindDropProjectPutsChildrenAfterTheirParent()
    {
        DBClass.ExecuteNonQuery("delete from NewsCategory");
        DBClass.ExecuteNonQuery("insert into NewsCategory values(1,'新闻',1,0),(2,'国内',1,1),(3,'停用',0,1),(5,'公告',1,0)");
        DropDownList ddl = new DropDownList();
        DropDownBind.BindDropProject(ddl);
        // Id 3, whose third value is 0, is left out. Id 2 follows its parent 1 with two
        // underscores, and top-level 5 comes after.
        Assert.Equal(new[] { "0:选取所属栏目", "1:新闻", "2:__国内", "5:公告" }, Items(ddl));
    }

    [Fact]
    public void BindDDLProFollowsItsLevelsAndTopics()
    {
        DBClass.ExecuteNonQuery("delete from Professional");
        DBClass.ExecuteNonQuery("insert into Professional values(10,'工科',1,0,2,0),(11,'理科',1,0,1,0),(12,'机械',1,10,1,0),"
            + "(13,'数控',1,12,1,0),(14,'停用',0,0,0,0),(15,'专题',1,4,1,1),(16,'旧专题',1,4,2,0)");
        DropDownList ddl = new DropDownList();
        // Level 1 lists only active rows whose fourth value is 0, ordered by the fifth value, so
        // 11 (1) comes before 10 (2).
        DropDownBind.BindDDLPro(ddl, 1);
        Assert.Equal(new[] { "0:选取所属专业", "11:理科", "10:工科" }, Items(ddl));
        ddl = new DropDownList();
        DropDownBind.BindDDLPro(ddl, 2);
        // Level 2 adds 12, whose fourth value points at 10, with two underscores.
        Assert.Equal(new[] { "0:选取所属专业", "11:理科", "10:工科", "12:__机械" }, Items(ddl));
        ddl = new DropDownList();
        DropDownBind.BindDDLPro(ddl, 3);
        // Level 3 adds 13 under 12 with four underscores.
        Assert.Equal(new[] { "0:选取所属专业", "11:理科", "10:工科", "12:__机械", "13:____数控" }, Items(ddl));
        ddl = new DropDownList();
        // Without a level, only rows whose sixth value is 1 appear, so 15 is listed and 16 is not,
        // under a different placeholder.
        DropDownBind.BindDDLPro(ddl);
        Assert.Equal(new[] { "0:选取专题", "15:专题" }, Items(ddl));
    }

    [Fact]
    public void BindDDLSchoolAndTeacherRunTheGivenSql()
    {
        DBClass.ExecuteNonQuery("delete from School");
        DBClass.ExecuteNonQuery("insert into School values(1,'一中',1,2),(2,'二中',1,1),(3,'停用',0,0)");
        DBClass.ExecuteNonQuery("delete from Teacher");
        DBClass.ExecuteNonQuery("insert into Teacher values(1,'王',1,2),(2,'李',1,1),(3,'停用',0,0)");
        DropDownList ddl = new DropDownList();
        ddl.Items.Add("old");
        // The pre-added "old" item is gone, so binding clears the control first. Here 2 comes
        // before 1, following the last value.
        DropDownBind.BindDDLSchool(ddl);
        Assert.Equal(new[] { "0:选取所属院校", "2:二中", "1:一中" }, Items(ddl));
        DropDownBind.BindDDLTeacher(ddl);
        Assert.Equal(new[] { "0:选取老师", "2:李", "1:王" }, Items(ddl));

        ListBox list = new ListBox();
        // "1, 3" picks teachers 1 and 3, but 3 is inactive, so only 1 remains.
        DropDownBind.BindListBTeachar(list, "1, 3");
        Assert.Equal(new[] { "1:王" }, Items(list));
        DropDownBind.BindListBTeachar(list, "NO");
        // "NO" lists every active teacher by id, and the earlier item is not duplicated, so the
        // list is cleared again.
        Assert.Equal(new[] { "1:王", "2:李" }, Items(list));
    }

    [Fact]
    public void BannedWordsAreFoundAndMasked()
    {
        DBClass.ExecuteNonQuery("delete from FilterWord");
        DBClass.ExecuteNonQuery("insert into FilterWord values(1,'坏词'),(2,'abc')");
        // A banned word makes getfeifaflag return false. Full-width ａｂｃ still matches abc, so the
        // text is width-folded before matching.
        Assert.False(Detection.getfeifaflag("这是坏词"));
        Assert.False(Detection.getfeifaflag("说ａｂｃ"));
        Assert.True(Detection.getfeifaflag("好话"));
        // Each match becomes one asterisk per character: 坏词 gives two and ａｂｃ gives three.
        Assert.Equal("有**和***", Detection.replacefeifa("有坏词和ａｂｃ"));
        Assert.Equal("好话", Detection.replacefeifa("好话"));
    }
}
