/*
 * Exercises the static DBClass data helpers against a live SQL Server database through its School
 * and Teacher tables. Each test inserts its own rows with fixed ids, checks results through the
 * overloads with and without parameters, command type or transaction, and deletes those rows at
 * its end. Steps within a test depend on earlier ones, such as the update that shifts S_Order
 * before the adapter read.
 */
using System.Data;
using System.Data.SqlClient;
using TOOL;
using Xunit;

/// <summary>
/// Tests in the same xUnit collection never run in parallel, which keeps their shared database rows
/// from interleaving.
/// </summary>
[Collection("database")]
public class DBClassTests
{
    static SqlParameter[] Params(int id, object name)
    {
        return new SqlParameter[] { new SqlParameter("@Id", id), new SqlParameter("@Name", name) };
    }

    [Fact]
    public void WritesAndReadsWithAndWithoutParameters()
    {
        // ExecuteNonQuery returns the affected row count, so each insert yields 1.
        Assert.Equal(1, DBClass.ExecuteNonQuery("insert into School(S_Id,S_Name,S_IsPost,S_Order) values(@Id,@Name,1,0)", Params(101, "一中"), CommandType.Text));
        Assert.Equal(1, DBClass.ExecuteNonQuery("insert into School(S_Id,S_Name,S_IsPost,S_Order) values(102,'二中',0,1)"));
        // Both rows move up by one: 101 goes from S_Order 0 to 1, which the adapter row check
        // below expects.
        Assert.Equal(2, DBClass.ExecuteNonQuery("update School set S_Order=S_Order+1 where S_Id in(101,102)", CommandType.Text));
        Assert.Equal("一中", DBClass.ExecuteScalar("select S_Name from School where S_Id=@Id", new[] { new SqlParameter("@Id", 101) }, CommandType.Text));
        Assert.Equal(2, DBClass.ExecuteScalar("select count(*) from School where S_Id in(101,102)"));
        // With no matching row ExecuteScalar gives null, not DBNull.
        Assert.Null(DBClass.ExecuteScalar("select S_Name from School where S_Id=-1", CommandType.Text));

        // The reader is disposed by the using block; a second Read returning false proves exactly
        // one row matched.
        using (SqlDataReader dr = DBClass.ExecuteReader("select S_Id,S_Name,S_IsPost from School where S_Id=@Id", new[] { new SqlParameter("@Id", 102) }, CommandType.Text))
        {
            Assert.True(dr.Read());
            Assert.Equal(102, dr.GetInt32(0));
            Assert.Equal("二中", dr.GetString(1));
            Assert.False(dr.GetBoolean(2));
            Assert.False(dr.Read());
        }

        DataTable table = new DataTable();
        // The adapter is only returned; the caller fills the table. With S_Id>100 ordered
        // ascending, row 0 is 101 with S_Order 1.
        DBClass.ExecuteDataAdapter("select S_Id,S_Name,S_Order from School where S_Id>@Id order by S_Id", new[] { new SqlParameter("@Id", 100) }, CommandType.Text).Fill(table);
        Assert.Equal(typeof(int), table.Columns["S_Id"].DataType);
        Assert.Equal(new object[] { 101, "一中", 1 }, table.Rows[0].ItemArray);

        using (SqlDataReader dr = DBClass.ExecuteReader("select S_Name from School where S_Id=101"))
        {
            Assert.True(dr.Read());
            Assert.Equal("一中", dr[0]);
        }
        DataTable names = new DataTable();
        DBClass.ExecuteDataAdapter("select S_Name from School where S_Id in(101,102)", CommandType.Text).Fill(names);
        Assert.Equal(2, names.Rows.Count);

        DataTable all = DBClass.ExecuteDataTable("select S_Name from School where S_Id in(101,102) order by S_Id desc", CommandType.Text);
        Assert.Equal("二中", all.Rows[0][0]);
        // Deletes both rows, leaving the table as it was before the test.
        Assert.Equal(2, DBClass.ExecuteNonQuery("delete from School where S_Id in(@Id,@Name)", Params(101, 102), CommandType.Text));
    }

    [Fact]
    public void TypedParametersAndNullArriveAsValues()
    {
        SqlParameter[] parms = {
            new SqlParameter("@Id", 201), new SqlParameter("@Big", 5000000000L), new SqlParameter("@Bit", true),
            new SqlParameter("@Real", 2.5), new SqlParameter("@Ansi", SqlDbType.VarChar) { Value = "中文" },
            new SqlParameter("@Null", System.DBNull.Value) };
        // Null passed as DBNull.Value reads back as DBNull in the table.
        DataTable row = DBClass.ExecuteDataTable("select @Id+1 as A,@Big as B,@Bit as C,@Real*2 as D,@Ansi as E,@Null as F", parms, CommandType.Text);
        Assert.Equal(new object[] { 202, 5000000000L, 1, 5.0, "中文", System.DBNull.Value }, row.Rows[0].ItemArray);
        // 5000 characters, past the 4000-character nvarchar(n) limit, must come back intact.
        string longText = new string('长', 5000);
        Assert.Equal(longText, DBClass.ExecuteScalar("select @Text", new[] { new SqlParameter("@Text", longText) }, CommandType.Text));
    }

    [Fact]
    public void TransactionCommitsOrRollsBack()
    {
        using (SqlConnection conn = new SqlConnection(DBClass.connString))
        {
            conn.Open();
            // The transaction overloads run on the transaction's own connection, opened here from
            // DBClass.connString.
            SqlTransaction tran = conn.BeginTransaction();
            DBClass.ExecuteNonQuery(tran, "insert into Teacher(T_ID,T_Name,T_IsPost,T_Orders) values(@Id,@Name,1,0)", Params(301, "张老师"), CommandType.Text);
            // The count sees the insert before commit because it runs inside the same transaction.
            Assert.Equal(1, DBClass.ExecuteScalar(tran, "select count(*) from Teacher where T_ID=@Id", new[] { new SqlParameter("@Id", 301) }, CommandType.Text));
            tran.Commit();
            tran = conn.BeginTransaction();
            Assert.Equal(1, DBClass.ExecuteNonQuery(tran, "delete from Teacher where T_ID=301"));
            Assert.Equal(0, DBClass.ExecuteDataTable(tran, "select * from Teacher where T_ID=301").Rows.Count);
            // Rolling back undoes the delete, so the committed row is still readable after the
            // connection closes.
            tran.Rollback();
        }
        Assert.Equal("张老师", DBClass.ExecuteScalar("select T_Name from Teacher where T_ID=301"));
        DBClass.ExecuteNonQuery("delete from Teacher where T_ID=301");
    }

    [Fact]
    public void SqlErrorsReachTheCaller()
    {
        // Server errors surface to the caller as SqlException carrying the server message.
        SqlException missing = Assert.Throws<SqlException>(() => DBClass.ExecuteScalar("select * from NoSuchTable"));
        Assert.Contains("NoSuchTable", missing.Message);
        SqlException proc = Assert.Throws<SqlException>(() => DBClass.ExecuteNonQuery("NoSuchProc", null, CommandType.StoredProcedure));
        Assert.Contains("NoSuchProc", proc.Message);
        Assert.Throws<SqlException>(() => DBClass.ExecuteNonQuery("insert into School(S_Id) values(@Id)", new[] { new SqlParameter("@Id", 1) }, CommandType.Text));
    }
}
