using System;
using System.Text.RegularExpressions;

namespace NorneZa.Tool.Expression
{
    /// <summary>
    /// 正则表达式验证与处理工具类。
    /// </summary>
    public class RegularExpression
    {
        public RegularExpression()
        {
            
        }

        /// <summary>
        /// 判断一个email地址是否有效。
        /// </summary>
        /// <param name="strIn">待验证的email地址。</param>
        /// <returns>如果是有效的email地址返回true,否则返回false。</returns>
        public static bool IsValidEmail(string strIn)
        {
            return Regex.IsMatch(strIn, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
        }

        /// <summary>
        /// 将一个输入字符串中的所有非法字符全部删除。
        /// 本函数将不符合 /^[\w\.@-]+$/ 要求的其他字符全部转换为空字符串。
        /// </summary>
        /// <param name="strIn">输入的需转换的字符串。</param>
        /// <returns>替换后可供使用的字符串。</returns>
        public static string CleanInput(string strIn)
        {
            // Remove dangerous characters from the input
            return Regex.Replace(strIn, @"[^\w\.@-]", "");
        }

        /// <summary>
        /// 将一个字符串中的日期格式由"MM/DD/YY"转换为"YY-MM-DD"格式。
        /// </summary>
        /// <param name="input">输入的需要转换格式的字符串。</param>
        /// <returns>符合YY-MM-DD格式的日期字符串。</returns>
        public static string MDYToYMD(string input)
        {
            return Regex.Replace(input, @"\b(?<month>\d{1,2})/(?<day>\d{1,2})/(?<year>\d{2,4})\b", "${year}-${month}-${day}");
        }

        /// <summary>
        /// 从URL中提取协议和端口。
        /// </summary>
        /// <param name="url">URL。</param>
        /// <returns>协议与端口组成的字符串。</returns>
        public static string UrlExtension(string url)
        {
            Regex re = new Regex(@"^(?<proto>\w+)://[^/]+?(?<port>:\d+)?(/|$)", RegexOptions.Compiled);
            Match match = re.Match(url);
            return match.Success ? match.Result("${proto}${port}") : "";
        }

        /// <summary>
        /// 移除文本中的HTML标签。
        /// </summary>
        /// <param name="_string">输入文本。</param>
        /// <returns>去除HTML标签后的文本。</returns>
        public static string RemoveHtml(string _string)
        {
            // build regular expression that finds all tags
            string regx = "<[^>]+>";
            string myStr = Regex.Replace(_string, regx, "");
            return myStr;
        }

        /// <summary>
        /// 判断字符是否数字。
        /// </summary>
        /// <param name="_string">输入的字符串。</param>
        /// <returns>是数字返回true，否则返回false。</returns>
        public static bool CheckIsNumber(string _string)
        {
            if (_string == null || _string.Length <= 0)
            {
                return false;
            }
            bool _bool = true;
            try
            {
                Decimal.Parse(_string);
            }
            catch
            {
                _bool = false;
            }
            return _bool;
        }

        /// <summary>
        /// 从字符串中获得子字符串，该子字符串由字符串中的所有中文组成。
        /// </summary>
        /// <param name="_string">输入的字符串。</param>
        /// <returns>进行筛选后的字符串。</returns>
        public static string KeepChinese(string _string)
        {
            Regex reg = new Regex(@"[\u4e00-\u9fa5]");
            string chineseStr = "";
            MatchCollection mc = reg.Matches(_string);
            for (int i = 0; i < mc.Count; i++)
            {
                chineseStr += mc[i].Value;
            }
            return chineseStr;
        }

        /// <summary>
        /// 判断字符是否中文
        /// </summary>
        /// <param name="_string">输入的字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool CheckIsChinese(string _string)
        {
            Regex reg = new Regex(@"[\u4e00-\u9fa5]");
            Boolean _bool = true;
            foreach (char c in _string)
            {
                if (!reg.IsMatch(c.ToString()))
                {
                    _bool = false;
                }
            }
            return _bool;
        }

        /// <summary>
        /// 判断是否是有效的UserName。
        /// </summary>
        /// <param name="_string">用户名。</param>
        /// <param name="_min">最小长度。</param>
        /// <param name="_max">最大长度。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidUserName(string _string, int _min, int _max)
        {
            if (_min <= 1 || _min >= _max)
            {
                return false;
            }
            return Regex.IsMatch(_string, "^[a-zA-Z][a-zA-Z0-9_]{" + (_min - 1) + "," + (_max - 1) + "}$");
        }

        /// <summary>
        /// 判断是否是有效的电话号码。
        /// </summary>
        /// <param name="_string">电话号码。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidTel(string _string)
        {
            return Regex.IsMatch(_string, @"^(\d{4}-\d{8}|\d{4}-\d{7}|\d{3}-\d{8})$");
        }

        /// <summary>
        /// 判断是否是有效的手机号码。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidMobile(string _string)
        {
            return Regex.IsMatch(_string, @"^(13[0-9]{9}|15[0-9]{9})$");
        }

        /// <summary>
        /// 判断是否是有效的QQ号码。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidQQ(string _string)
        {
            return Regex.IsMatch(_string, @"^[1-9][0-9]{4,}$");
        }

        /// <summary>
        /// 判断是邮政编码是否是有效。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidPostCode(string _string)
        {
            return Regex.IsMatch(_string, @"^[1-9]\d{5}$");
        }

        /// <summary>
        /// 判断身份证是否有效。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsValidIDCard(string _string)
        {
            return Regex.IsMatch(_string, @"^(\d{15}|\d{18})$");
        }

        /// <summary>
        /// 判断是否是正整数。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsPlusInt(string _string)
        {
            return Regex.IsMatch(_string, @"^[1-9]\d*$");
        }

        /// <summary>
        /// 判断是否是负整数。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsMinusInt(string _string)
        {
            return Regex.IsMatch(_string, @"^-[1-9]\d*$");
        }

        /// <summary>
        /// 判断是否是整数。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsInt(string _string)
        {
            return Regex.IsMatch(_string, @"^(0|-?[1-9]\d*)$");
        }

        /// <summary>
        /// 判断字符是否是由A到Z和a到z的字母组成。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsLetters(string _string)
        {
            return Regex.IsMatch(_string, @"^[A-Za-z]+$");
        }

        /// <summary>
        /// 判断字符是否是全部是由大写字母组成。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsUpperLetters(string _string)
        {
            return Regex.IsMatch(_string, @"^[A-Z]+$");
        }

        /// <summary>
        /// 判断字符是否是全部是由小写字母组成。
        /// </summary>
        /// <param name="_string">字符串。</param>
        /// <returns>判断结果。</returns>
        public static bool IsLowerLetters(string _string)
        {
            return Regex.IsMatch(_string, @"^[a-z]+$");
        }

    }
}
