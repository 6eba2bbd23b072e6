<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load()
    {
        System.Data.DataSet ds = new System.Data.DataSet("Rows");
        System.Data.DataTable t = ds.Tables.Add("Row");
        t.Columns.Add("Name");
        t.Columns.Add("Score", typeof(int));
        t.Rows.Add("张三", 90);
        t.Rows.Add("李\t四", 80);
        TOOL.ShowExcel.CreateExcel(ds, Request["type"], "score.xls");
    }
</script>
