/*
 * Reads login state and per-user values from the LoginVal cookie of the current request, and
 * checks module access against a comma-separated role list kept in that cookie.
 */
using System;
using System.Web;
using System.Text;


namespace TOOL
{
    /// <summary>
    /// 货运网络管理软件使用权
    /// </summary>
    public class UserClass
    {
        /// <summary>
        /// 检查用户登录状态
        /// </summary>
        /// <returns></returns>
        public static bool TestUserLogin()
        {
            return HttpContext.Current.Request.Cookies["LoginVal"] != null;
        }
        /// <summary>
        /// 获取 LoginVal 原来的值
        /// </summary>
        /// <param name="CookieID"></param>
        /// <returns></returns>
        public static string GetUserCookieVal(string CookieID)
        {
            // Any failure, such as a missing cookie or subkey, yields an empty string.
            string _strVal = ""; try
            {
                _strVal = HttpContext.Current.Request.Cookies["LoginVal"][CookieID].ToString().Trim();
                _strVal = HttpUtility.UrlDecode(_strVal, Encoding.GetEncoding("UTF-8"));
            }
            catch { }
            return _strVal;
        }
        public static bool GetModelRoles(string ModelName)
        {
            // Wrapping both the list and the name in commas matches whole entries only: with roles
            // "Order,Report", "Report" matches but "Rep" does not.
            if (("," + GetUserCookieVal("LoginRoles") + ",").IndexOf("," + ModelName + ",") > -1)
                return true;
            else
                return false;
            
        }
    }
}
