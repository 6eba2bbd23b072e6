/*
 * Streams a DataSet to the browser as a downloadable file, GB2312 encoded: tab-separated text from
 * its first table when typeid is "1", or the whole DataSet's XML when it is "2".
 */
using System;
using System.Web;
using System.Data;
using System.Text;
namespace TOOL
{
    public class ShowExcel
    {
        public static void CreateExcel(DataSet ds, string typeid, string FileName)
        {
            //←######## 使用Excel 
            HttpResponse Response = HttpContext.Current.Response;
            Response.ContentEncoding = Encoding.GetEncoding("GB2312");
            Response.AppendHeader("Content-Disposition", "attachment;filename=" + FileName);
            Response.Charset = "GB2312";

            string ClientRecords = "";
            string rowstr = "";



            // The first table is read before the branch, so ds needs at least one table even when
            // typeid is "2".
            DataTable dt = ds.Tables[0];
            DataRow[] rows = dt.Select();
            int i = 0;
            if (typeid == "1")
            {
                Response.ContentType = "application/ms-excel";
                // The loop stops one short so i ends on the last column, which takes a newline
                // instead of a tab; with columns A, B, C the header is "A\tB\tC\n". At least one
                // column is needed.
                for (i = 0; i < dt.Columns.Count - 1; i++)
                {
                    ClientRecords = ClientRecords + dt.Columns[i].Caption + "\t";
                }
                ClientRecords = ClientRecords + dt.Columns[i].Caption + "\n";
                Response.Write(ClientRecords);

                foreach (DataRow dr in rows)
                {
                    for (i = 0; i < dt.Columns.Count - 1; i++)
                    {
                        // Tabs inside values are removed so they cannot shift cells into the next
                        // column.
                        rowstr = rowstr + dr[i].ToString().Replace("\t", "") + "\t";
                    }
                    rowstr = rowstr + dr[i].ToString().Replace("\t", "") + "\n";
                    Response.Write(rowstr);
                    rowstr = "";
                }
            }
            else if (typeid == "2")
            {
                Response.Write(ds.GetXml());
            }
            // Ends the request so nothing else is appended to the file; any other typeid sends
            // only the headers.
            Response.End();
        }
    }
}
