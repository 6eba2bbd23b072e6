/*
 * Fills Web Forms list controls with rows read through DBClass. Hierarchical lists are built into
 * a new table by running one more query per parent row and indenting each child name with
 * underscores, so every child follows its parent. After DataBind, most drop-downs get a
 * placeholder item with value "0" inserted at the top. ListStr turns a ListBox's values into a
 * comma-separated string, and BindListBTeachar accepts such a string as an id filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace TOOL
{
    /// <summary>
    /// 下拉菜单 绑定类
    /// </summary>
    public class DropDownBind
    {
        /// <summary>
        /// 绑定 新闻 栏目
        /// </summary>
        /// <param name="ProjectDro"></param>
        public static void BindDropProject(DropDownList ProjectDro)
        {
            // Top-level categories are those with InfoColumnTypeID 0; each one's children are
            // loaded by a separate query, one per parent.
            DataTable dt = DBClass.ExecuteDataTable("select InfoColumnPKID,InfoColumnName from NewsCategory where InfoColumnIsPost=1 and InfoColumnTypeID=0");
            DataTable dt1 = new DataTable();
            // Both columns are strings, so the bound values are the ids' text forms.
            dt1.Columns.Add("InfoColumnPKID", typeof(string));
            dt1.Columns.Add("InfoColumnName", typeof(string));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dtrow = dt1.NewRow();
                dtrow[0] = dt.Rows[i]["InfoColumnPKID"].ToString();
                dtrow[1] = dt.Rows[i]["InfoColumnName"].ToString();
                dt1.Rows.Add(dtrow);
                // Only one level of children is read; children of these children are not shown.
                DataTable dt2 = DBClass.ExecuteDataTable("select InfoColumnPKID,InfoColumnName from NewsCategory where InfoColumnIsPost=1 And InfoColumnTypeID=@TypeId", new SqlParameter[] { new SqlParameter("@TypeId", dt.Rows[i]["InfoColumnPKID"]) }, CommandType.Text);
                if (dt2.Rows.Count > 0)
                {
                    for (int j = 0; j < dt2.Rows.Count; j++)
                    {
                        DataRow dtrow2 = dt1.NewRow();
                        dtrow2[0] = dt2.Rows[j]["InfoColumnPKID"].ToString();
                        // The "__" prefix marks the second level, so parent "News" with child
                        // "Sports" gives the rows "News" then "__Sports".
                        dtrow2[1] = "__" + dt2.Rows[j]["InfoColumnName"].ToString();
                        dt1.Rows.Add(dtrow2);
                    }
                }
            }
            ProjectDro.DataSource = dt1;
            ProjectDro.DataTextField = "InfoColumnName";
            ProjectDro.DataValueField = "InfoColumnPKID";
            ProjectDro.DataBind();
            // Inserted after DataBind, because binding replaces the bound items and would
            // otherwise remove the placeholder.
            ListItem listitem = new ListItem("选取所属栏目", "0");
            ProjectDro.Items.Insert(0, listitem);
        }

        /// <summary>
        /// 绑定固定的专业下拉框
        /// </summary>
        /// <param name="ProjectDro"></param>
        /// <param name="Type"></param>
        public static void BindDDLPro(DropDownList ProjectDro, int Type)
        {
            // Type sets the depth: 1 or less lists roots only (P_TypeId 0), 2 or more adds
            // children with "__", and 3 or more adds grandchildren with "____". Each level is
            // sorted by P_Order within its parent.
            DataTable dt = DBClass.ExecuteDataTable("select  P_Id,P_Name from Professional where P_IsPost=1 AND P_TypeId=0 order by P_Order");
            DataTable ProTable = new DataTable();
            ProTable.Columns.Add("P_Id", typeof(string));
            ProTable.Columns.Add("P_Name", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                DataRow dtrow = ProTable.NewRow();
                dtrow[0] = dr["P_Id"].ToString();
                dtrow[1] = dr["P_Name"].ToString();
                ProTable.Rows.Add(dtrow);
                if (Type >= 2)
                {
                    // One query per root, and with Type 3 or more one further query per child.
                    DataTable dt1 = DBClass.ExecuteDataTable("select  P_Id,P_Name from Professional where P_IsPost=1 AND P_TypeId=@TypeId order by P_Order", new SqlParameter[] { new SqlParameter("@TypeId", dr["P_Id"]) }, CommandType.Text);
                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        DataRow dtrow1 = ProTable.NewRow();
                        dtrow1[0] = dr1["P_Id"].ToString();
                        dtrow1[1] = "__" + dr1["P_Name"].ToString();
                        ProTable.Rows.Add(dtrow1);
                        if (Type >= 3)
                        {
                            DataTable dt2 = DBClass.ExecuteDataTable("select  P_Id,P_Name from Professional where P_IsPost=1 AND P_TypeId=@TypeId order by P_Order", new SqlParameter[] { new SqlParameter("@TypeId", dr1["P_Id"]) }, CommandType.Text);
                            foreach (DataRow dr2 in dt2.Rows)
                            {
                                DataRow dtrow2 = ProTable.NewRow();
                                dtrow2[0] = dr2["P_Id"].ToString();
                                dtrow2[1] = "____" + dr2["P_Name"].ToString();
                                ProTable.Rows.Add(dtrow2);
                            }
                        }

                    }
                }
            }

            ProjectDro.DataSource = ProTable;
            ProjectDro.DataTextField = "P_Name";
            ProjectDro.DataValueField = "P_Id";
            ProjectDro.DataBind();
            ProjectDro.Items.Insert(0, new ListItem("选取所属专业", "0"));
        }

        /// <summary>
        /// 绑定可变的专业下拉框
        /// </summary>
        /// <param name="ProjectDro"></param>
        public static void BindDDLPro(DropDownList ProjectDro)
        {
            System.Text.StringBuilder ProSql = new System.Text.StringBuilder();
            // A flat list with fixed filters on P_TypeId and P_Template; no child rows are added.
            ProSql.Append("select P_Id,P_Name from Professional where P_IsPost=1 AND P_TypeId=4 AND P_Template=1 order by P_Order");

            DataTable dt = DBClass.ExecuteDataTable(ProSql.ToString());


            ProjectDro.DataSource = dt;
            ProjectDro.DataTextField = "P_Name";
            ProjectDro.DataValueField = "P_Id";
            ProjectDro.DataBind();
            ListItem listitem = new ListItem("选取专题", "0");
            ProjectDro.Items.Insert(0, listitem);


        }

        /// <summary>
        /// 绑定院校
        /// </summary>
        /// <param name="ProjectDro"></param>
        public static void BindDDLSchool(DropDownList ProjectDro)
        {
            // Clears any items already in the list, including an earlier placeholder.
            ProjectDro.Items.Clear();
            System.Text.StringBuilder ProSql = new System.Text.StringBuilder();
            ProSql.Append("select  S_Id,S_Name from School where S_IsPost=1");
            ProSql.Append("order by S_Order");

            DataTable dt = DBClass.ExecuteDataTable(ProSql.ToString());

            ProjectDro.DataSource = dt;
            ProjectDro.DataTextField = "S_Name";
            ProjectDro.DataValueField = "S_Id";
            ProjectDro.DataBind();
            ListItem listitem = new ListItem("选取所属院校", "0");
            ProjectDro.Items.Insert(0, listitem);

        }


        /// <summary>
        /// 绑定老师列表
        /// </summary>
        /// <param name="ProjectDro"></param>
        public static void BindDDLTeacher(DropDownList ProjectDro)
        {
            ProjectDro.Items.Clear();
            System.Text.StringBuilder ProSql = new System.Text.StringBuilder();
            ProSql.Append("select T_ID,T_Name from Teacher where T_IsPost=1");
            ProSql.Append("order by T_Orders");

            DataTable dt = DBClass.ExecuteDataTable(ProSql.ToString());

            ProjectDro.DataSource = dt;
            ProjectDro.DataTextField = "T_Name";
            ProjectDro.DataValueField = "T_ID";
            ProjectDro.DataBind();
            ListItem listitem = new ListItem("选取老师", "0");
            ProjectDro.Items.Insert(0, listitem);

        }
        /// <summary>
        /// 获取 ListBox 数据项
        /// </summary>
        /// <param name="ListId"></param>
        /// <param name="Type"></param>
        /// <returns></returns>
        public static string ListStr(ListBox ListId, string Type)
        {
            string Szhong = "";
            for (int i = 0; i < ListId.Items.Count; i++)
            {
                // Type "1" collects only selected items; any other value, including null, collects
                // every item.
                if (Type == "1")//选中状态获取
                {
                    if (ListId.Items[i].Selected == true)
                    {
                        Szhong = Szhong + ListId.Items[i].Value + ",";
                    }
                }
                else//所有数据项
                {
                    Szhong = Szhong + ListId.Items[i].Value + ",";
                }
            }
            // Drops the trailing comma, so selected values 3 and 7 give "3,7", and no values give
            // "".
            Szhong = Szhong != "" ? Szhong.Substring(0, Szhong.Length - 1) : "";
            return Szhong;
        }

        /// <summary>
        /// 绑定 专家
        /// </summary>
        /// <param name="TeacharDro"></param>
        /// <param name="TypeId"></param>
        public static void BindListBTeachar(ListBox TeacharDro, string TypeId)
        {
            System.Text.StringBuilder ProSql = new System.Text.StringBuilder();
            List<SqlParameter> parms = new List<SqlParameter>();
            ProSql.Append("select T_ID,T_Name from Teacher where T_IsPost=1");
            // "NO" means no id filter, so all posted teachers are listed.
            if (TypeId != "NO")
            {
                // Each id is trimmed and bound as a parameter rather than placed in the SQL text,
                // so "3, 7" becomes "in(@Id0,@Id1)" with values "3" and "7".
                string[] ids = TypeId.Split(',');
                string[] names = new string[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    names[i] = "@Id" + i;
                    parms.Add(new SqlParameter(names[i], ids[i].Trim()));
                }
                ProSql.Append("AND T_Id in(" + string.Join(",", names) + ")");
            }
            // Binds to the ListBox without inserting a placeholder item, unlike the drop-down
            // methods.
            DataTable dt = DBClass.ExecuteDataTable(ProSql.ToString(), parms.ToArray(), CommandType.Text);
            TeacharDro.DataSource = dt;
            TeacharDro.DataTextField = "T_Name";
            TeacharDro.DataValueField = "T_ID";
            TeacharDro.DataBind();
        }
    }
}
