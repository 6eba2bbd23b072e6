/*
 * Static helpers that run SQL Server commands with the "NameDB" connection string from the
 * configuration file. Overloads that take a SqlTransaction run on the caller's connection and
 * transaction, set a 600-second timeout and leave commit, rollback and closing to the caller. The
 * other overloads open a new connection per call and close it before returning, except the reader
 * overloads, whose connection closes only when the caller closes the returned reader. The adapter
 * overloads return an adapter that has not yet opened its connection. Where parameters are given,
 * they are cleared from the command after it runs.
 */
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace TOOL
{
    public class DBClass
    {
        /// <summary>
        /// Read once, when the class is first used; if the configuration has no "NameDB" entry, the
        /// indexer returns null and every later use of the class fails with
        /// TypeInitializationException.
        /// </summary>
        public static string connString = System.Configuration.ConfigurationManager.ConnectionStrings["NameDB"].ConnectionString;

        public DBClass()
        {
        }


        #region 执行数据


        /// <summary>
        /// 执行插入、修改和删除
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(SqlTransaction tran, string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // tran must be non-null with an open connection. The return value is the number of
            // rows affected, or -1 for statements that report no count, such as those under SET
            // NOCOUNT ON.
            int retVal = 0;
            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Connection = tran.Connection;
            cmd.Transaction = tran;
            cmd.CommandType = cmdtype;
            // 600 seconds, against the 30-second default kept by the overloads that open their own
            // connection.
            cmd.CommandTimeout = 600;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            retVal = cmd.ExecuteNonQuery();
            // A SqlParameter can belong to only one command's collection at a time, so clearing it
            // here lets the caller's parameter objects be added to another command later.
            cmd.Parameters.Clear();
            return retVal;
        }

        public static int ExecuteNonQuery(SqlTransaction tran, string cmdText)
        {
            // CommandType is left at its default, Text, and no parameters can be passed.
            int retVal = 0;
            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Connection = tran.Connection;
            cmd.Transaction = tran;
            cmd.CommandTimeout = 600;
            retVal = cmd.ExecuteNonQuery();
            return retVal;
        }

        /// <summary>
        /// 执行插入、修改和删除
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // The using block disposes the connection even if ExecuteNonQuery throws, so no
            // connection is left open on failure.
            int retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = cmdtype;
                if (parms != null)
                {
                    foreach (SqlParameter p in parms)
                    {
                        cmd.Parameters.Add(p);
                    }
                }
                conn.Open();
                retVal = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                conn.Close();
            }
            return retVal;
        }

        public static int ExecuteNonQuery(string cmdText, CommandType cmdtype)
        {
            // Same as the parameterized overload, but without parameters.
            int retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = cmdtype;
                conn.Open();
                retVal = cmd.ExecuteNonQuery();
                conn.Close();
            }
            return retVal;
        }
        public static int ExecuteNonQuery(string cmdText)
        {
            // Always runs cmdText as plain text with no parameters.
            int retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.Text;
                conn.Open();
                retVal = cmd.ExecuteNonQuery();
                conn.Close();
            }
            return retVal;
        }
        /// <summary>
        /// 查询第一行第一列数据
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static object ExecuteScalar(SqlTransaction tran, string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // Returns the first column of the first row: null when the query yields no rows,
            // DBNull.Value when that cell is SQL NULL.
            object retVal;
            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Connection = tran.Connection;
            cmd.Transaction = tran;
            cmd.CommandType = cmdtype;
            cmd.CommandTimeout = 600;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            retVal = cmd.ExecuteScalar();
            cmd.Parameters.Clear();
            return retVal;
        }

        /// <summary>
        /// 查询第一行第一列数据
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static object ExecuteScalar(string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // Opens its own connection and closes it on return, so the scalar value is read before
            // the connection goes away.
            object retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = cmdtype;
                if (parms != null)
                {
                    foreach (SqlParameter p in parms)
                    {
                        cmd.Parameters.Add(p);
                    }
                }
                conn.Open();
                retVal = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                conn.Close();
            }
            return retVal;
        }

        public static object ExecuteScalar(string cmdText, CommandType cmdtype)
        {
            // Same as the parameterized overload, but without parameters.
            object retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = cmdtype;
                conn.Open();
                retVal = cmd.ExecuteScalar();
                conn.Close();
            }
            return retVal;
        }
        public static object ExecuteScalar(string cmdText)
        {
            // Always runs cmdText as plain text with no parameters.
            object retVal;
            using (SqlConnection conn = new SqlConnection(connString))
            {
                SqlCommand cmd = new SqlCommand(cmdText, conn);
                cmd.CommandType = CommandType.Text;
                conn.Open();
                retVal = cmd.ExecuteScalar();
                conn.Close();
            }
            return retVal;
        }
        /// <summary>
        /// 执行查询带SqlDataReader、关闭联接
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static SqlDataReader ExecuteReader(string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // The connection is not put in a using block because the returned reader still needs
            // it; with CommandBehavior.CloseConnection, closing or disposing the reader closes the
            // connection, so the caller must always do so.
            SqlDataReader dr;
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdtype;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    cmd.Parameters.Add(p);
                }
            }
            conn.Open();
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If ExecuteReader throws, no reader exists to close the connection, so it is
                // closed here before the exception is rethrown.
                conn.Close();
                throw;
            }
            // Parameters are cleared only after the reader is created; output parameters are not
            // read back here.
            cmd.Parameters.Clear();
            return dr;
        }
        public static SqlDataReader ExecuteReader(string cmdText, CommandType cmdtype)
        {
            // Same as the parameterized reader overload, but without parameters; the caller must
            // close the reader.
            SqlDataReader dr;
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = cmdtype;
            conn.Open();
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
            return dr;
        }
        public static SqlDataReader ExecuteReader(string cmdText)
        {
            // Always runs cmdText as plain text; the caller must close the reader to release the
            // connection.
            SqlDataReader dr;
            SqlConnection conn = new SqlConnection(connString);
            SqlCommand cmd = new SqlCommand(cmdText, conn);
            cmd.CommandType = CommandType.Text;
            conn.Open();
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                conn.Close();
                throw;
            }
            return dr;
        }
        /// <summary>
        /// 返回SqlDataAdapter 
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static SqlDataAdapter ExecuteDataAdapter(string cmdText, CommandType cmdtype)
        {
            // Nothing is opened here: Fill or Update on the returned adapter opens and closes the
            // connection itself, and the caller owns disposing the adapter and its connection.
            SqlConnection conn = new SqlConnection(connString);
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = cmdtype;
            return sda;
        }

        public static SqlDataAdapter ExecuteDataAdapter(string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // Same as the overload above, but binds the given parameters to SelectCommand; they
            // stay attached after the call.
            SqlConnection conn = new SqlConnection(connString);
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = cmdtype;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    sda.SelectCommand.Parameters.Add(p);
                }
            }
            return sda;
        }

        /// <summary>
        /// 返回DataTable
        /// </summary>
        /// <param name="cmdText"></param>
        /// <param name="parms"></param>
        /// <param name="cmdtype"></param>
        /// <returns></returns>
        public static DataTable ExecuteDataTable(string cmdText, SqlParameter[] parms, CommandType cmdtype)
        {
            // A query with no rows still returns a table with its columns and zero rows.
            DataTable Dtable = new DataTable();
            SqlConnection conn = new SqlConnection(connString);
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = cmdtype;
            if (parms != null)
            {
                foreach (SqlParameter p in parms)
                {
                    sda.SelectCommand.Parameters.Add(p);
                }
            }
            //此语句会自动填充并打开连接，最后关闭连接
            sda.Fill(Dtable);
            // Cleared after Fill so that the caller's SqlParameter objects can be reused on
            // another command.
            sda.SelectCommand.Parameters.Clear();
            return Dtable;
        }
        public static DataTable ExecuteDataTable(string cmdText, CommandType cmdtype)
        {
            // Same as the parameterized overload, but without parameters.
            DataTable Dtable = new DataTable();
            SqlConnection conn = new SqlConnection(connString);
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = cmdtype;
            //此语句会自动填充并打开连接，最后关闭连接
            sda.Fill(Dtable);
            return Dtable;
        }
        public static DataTable ExecuteDataTable(string cmdText)
        {
            // Always runs cmdText as plain text with no parameters.
            DataTable Dtable = new DataTable();
            SqlConnection conn = new SqlConnection(connString);
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = CommandType.Text;
            //此语句会自动填充并打开连接，最后关闭连接
            sda.Fill(Dtable);
            return Dtable;
        }

        public static DataTable ExecuteDataTable(SqlTransaction tran, string cmdText)
        {
            DataTable Dtable = new DataTable();
            // Uses the transaction's connection, which is already open, so Fill leaves it open for
            // the caller.
            SqlConnection conn = tran.Connection;
            SqlDataAdapter sda = new SqlDataAdapter(cmdText, conn);
            sda.SelectCommand.CommandType = CommandType.Text;
            // SqlCommand refuses to run on a connection with a pending local transaction unless
            // the command is enlisted in it, so this assignment is required.
            sda.SelectCommand.Transaction = tran;
            sda.Fill(Dtable);
            return Dtable;

        }

        #endregion
    }
}
