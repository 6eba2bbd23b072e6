/*
 * Text helpers for a web site. A list of blocked words is read once from the FilterWord table into
 * a static table, then used to detect or mask those words. Input is first folded from full-width
 * to half-width characters so full-width variants of a word still match. The file also converts
 * text to and from HTML entities, applies string replacements across every string cell of a
 * DataTable, and has numeric, date, odd-number and mobile-number checks plus a truncation that
 * counts ideographs as double width.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;

namespace TOOL
{
    /// <summary>
    /// 屏蔽字过滤类
    /// </summary>
    public class Detection
    {
        /// <summary>
        /// Shared by all requests for the life of the process; rows added to FilterWord later are
        /// not seen until the process restarts.
        /// </summary>
        private static DataTable dt;

        /// <summary>
        /// 读取屏蔽词（只读取一次）
        /// </summary>
        private static void LoadFeifa()
        {
            if (dt == null)
            {
                dt = DBClass.ExecuteDataTable("select F_Word from FilterWord");
            }
        }

        public static bool getfeifaflag(string enter)
        {
            // Must come first, because the loop reads dt directly.
            LoadFeifa();
            enter = ToDBC(enter);
            bool flag = true;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Returns false as soon as any stored word occurs anywhere in the folded input,
                // for example the word "ab" in "xaby"; a null input throws here when the table has
                // rows.
                if (enter.IndexOf(dt.Rows[i][0].ToString()) > -1)
                {
                    flag = false;
                }
            }
            return flag;
        }

        /// <summary>
        /// 发送屏蔽词
        /// </summary>
        /// <param name="enter"></param>
        /// <returns></returns>
        public static string replacefeifa(string enter)
        {
            LoadFeifa();
            enter = ToDBC(enter);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string word = dt.Rows[i][0].ToString();
                // Each occurrence is replaced by an equal number of asterisks, so "abc" with the
                // word "b" becomes "a*c". Words run in table order, so a later word is matched
                // against text already partly masked.
                enter = enter.Replace(word, new string('*', word.Length));
            }
            return enter;
        }

        public static string replacebiaoji(string enter)
        {
            // Folding runs before the null check; ToDBC returns null unchanged, so null and ""
            // both give "".
            enter = ToDBC(enter);
            if (enter == null || enter == "")
            {
                return "";
            }

            // "&" must be encoded first; done later, it would also re-encode the "&" of the
            // entities added below.
            enter = enter.Replace("&", "&amp;");
            enter = enter.Replace("\"", "&quot;");
            enter = enter.Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;");
            enter = enter.Replace("'", "&#39;");
            enter = enter.Replace("<", "&lt;");
            enter = enter.Replace(">", "&gt;");
            // Only "\n" becomes "<br/>"; a "\r" from a "\r\n" line break is kept as it is.
            enter = enter.Replace("\n", "<br/>");
            return enter;
        }

        /// <summary>
        /// 替换符号
        /// </summary>
        /// <param name="outer"></param>
        /// <returns></returns>
        public static string replacefuhao(string outer)
        {
            if (outer == null || outer == "")
            {
                return "";
            }
            // Roughly reverses replacebiaoji, and also accepts "<br>" and "&acute;".
            outer = outer.Replace("<br/>", "\n");
            outer = outer.Replace("<br>", "\n");
            outer = outer.Replace("&acute;", "'");
            outer = outer.Replace("&#39;", "'");
            outer = outer.Replace("&lt;", "<");
            outer = outer.Replace("&gt;", ">");

            // The four-space group must be turned back into a tab before the single "&nbsp;" rule,
            // or it would come back as four spaces.
            outer = outer.Replace("&nbsp;&nbsp;&nbsp;&nbsp;", "\t");
            outer = outer.Replace("&nbsp;", " ");
            outer = outer.Replace("&quot;", "\"");
            // "&amp;" is decoded last so that "&amp;lt;" yields the text "&lt;" rather than "<".
            outer = outer.Replace("&amp;", "&");
            return outer;
        }
        /// <summary>
        /// 替换符号
        /// </summary>
        /// <param name="outer"></param>
        /// <returns></returns>
        public static string replacefuhaoVideo(string outer)
        {
            if (outer == null || outer == "")
            {
                return "";
            }

            // Decodes only <, >, " and &, leaving "<br/>", "&#39;" and "&nbsp;" encoded.
            outer = outer.Replace("&lt;", "<");
            outer = outer.Replace("&gt;", ">");

            outer = outer.Replace("&quot;", "\"");
            outer = outer.Replace("&amp;", "&");
            return outer;
        }

        /// <summary>
        /// 全角字符转换半角字符,会影响HTML转码
        /// </summary>
        /// <param name="enter"></param>
        /// <returns></returns>
        public static string ToDBC(string enter)
        {
            if (enter == null)
            {
                return enter;
            }
            // By Unicode, 12288 (U+3000) is the ideographic space, and 65281 to 65374 are the
            // full-width forms of ASCII 33 to 126, so subtracting 65248 maps them; for example 'Ａ'
            // (65313) becomes 'A' (65).
            char[] c = enter.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)//全角空格
                {
                    c[i] = ' ';
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        /// <summary>
        /// Datable输入
        /// </summary>
        /// <param name="datatable"></param>
        /// <returns></returns>
        public static DataTable dtReplaceFuHao(DataTable datatable)
        {
            // Changes the table in place and returns the same instance. Only cells whose value is
            // a string are decoded; DBNull and other types are left alone.
            foreach (DataRow dr in datatable.Rows)
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {

                    if (dr[i].GetType() == typeof(string))
                    {
                        dr[i] = replacefuhao(dr[i].ToString());
                    }
                }

            }
            return datatable;
        }

        /// <summary>
        /// 检测数字
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsNumeric(string s)
        {
            bool isOk = true;
            try
            {
                // Parses with the current culture's number rules, so a null, empty or non-numeric
                // string gives false; depending on culture, group separators such as "1,000" also
                // parse.
                double.Parse(s);


            }
            catch
            {
                isOk = false;
            }
            return isOk;
        }
        /// <summary>
        /// 判断是否为时间类型
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool IsDateTime(string s)
        {
            bool isOk = true;
            try
            {
                // Also culture dependent; null or unparsable text gives false.
                DateTime.Parse(s);
            }
            catch
            {
                isOk = false;
            }
            return isOk;
        }

        public static DataTable dtReplaceBiaoQian(DataTable datatable, string str1, string str2)
        {
            foreach (DataRow dr in datatable.Rows)
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    // Changes the table in place. String.Replace throws when str1 is null or
                    // empty, so such a call fails on the first string cell.
                    if (dr[i].GetType() == typeof(string))
                    {
                        dr[i] = dr[i].ToString().Replace(str1, str2);
                    }
                }
            }
            return datatable;
        }
        /// <summary>
        ///  截取有限长度字符串
        /// </summary>
        /// <param name="StrVal">字符串</param>
        /// <param name="LenValue">截取长度</param>
        /// <returns></returns>
        /// 
        public static string GetLengStr(string StrVal, int LenValue)
        {
            // Decodes entities first, so the length counts visible characters rather than entity
            // text, and a null input becomes "".
            string TempVal = Detection.replacefuhao(StrVal);
            // The budget is in half-width units: each character in the 一 to 龥 range counts two,
            // any other character counts one.
            LenValue = LenValue * 2;
            if (Regex.Replace(TempVal, "[一-龥]", "zz", RegexOptions.IgnoreCase).Length <= LenValue)
            {
                return TempVal;
            }
            else
            {
                for (int i = TempVal.Length; i >= 0; i--)
                {
                    TempVal = TempVal.Substring(0, i);
                    // Truncated text must fit one unit below the budget. For LenValue 2 (budget
                    // 4), "中文字" weighs 6, so it drops to "中文" (4, still over 3) and then to "中"
                    // (2), which is returned.
                    if (Regex.Replace(TempVal, "[一-龥]", "zz", RegexOptions.IgnoreCase).Length <= LenValue - 1)
                    {
                        return TempVal;
                    }
                }
                // Reached only when LenValue is 0 or less, since even the empty string then
                // exceeds the budget.
                return "";
            }


        }
        /// <summary>
        /// 判断一个数的奇偶性
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        public static bool IsOdd(int n)
        {
            // n % 2 is 1 or -1 for odd n and 0 for even n, so -3 gives true and 4 gives false.
            return Convert.ToBoolean(n % 2);
        }

        /// <summary>
        /// 验证手机格式
        /// </summary>
        /// <param name="str_handset"></param>
        /// <returns></returns>
        public static bool IsMobile(string str_handset)
        {

            // Matches exactly 11 digits: a '1', then one of 3 to 8, then nine more digits; a null
            // argument throws.
            string strRegex = "^[1][345678]\\d{9}$";
            return Regex.IsMatch(str_handset, strRegex);
        }


    }
}
