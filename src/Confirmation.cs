/*
 * Checks whether a string looks like an email address by matching one regular expression;
 * Regex.IsMatch throws ArgumentNullException on a null argument.
 */
using System;
using System.Text.RegularExpressions;

namespace TOOL
{
    /// <summary>
    /// 确认模块,用于对各种 信息 验证
    /// </summary>
    public class Confirmation
    {
        /// <summary>
        /// 邮箱格式验证
        /// </summary>
        public static bool IsEmail(String Email)
        {
            String _regex = @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            return Regex.IsMatch(Email, _regex);
        }
    }
}
