/*
 * Static text helpers for stripping markup, cutting substrings, checking digits and characters,
 * padding with zeros and drawing hierarchy indents from level codes. Each method works only on its
 * arguments, with no shared state. The one-argument AddZero, AddZeroR and getLevelShow overloads
 * fix the width at 5 and pass through to the two-argument forms. Only CheckIsNumber and
 * GetLevelString test for null; the other methods throw on a null string.
 */
using System;
using System.Text.RegularExpressions;
namespace NorneZa.Tool.String
{
    /// <summary>
    /// 字符串处理工具类。
    /// </summary>
    public class StringTools
    {
        public StringTools()
        {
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
            // Deletes every run from '<' to the next '>' and keeps the text between tags; a '<'
            // with no later '>' is left as it is.
            string myStr = Regex.Replace(_string, regx, "");

            return myStr;
        }

        /// <summary>
        /// 从字符串中提取指定长度的字符串。
        /// </summary>
        /// <param name="_string">原始字符串。</param>
        /// <param name="_begin">开始位置。</param>
        /// <param name="_length">长度。</param>
        /// <returns>提取的字符串。</returns>
        public static string CutString(string _string, int _begin, int _length)
        {
            string result = "";
            // A negative start, a start at or past the end, or a length of zero or less returns an
            // empty string instead of letting Substring throw.
            if (!(_begin >= 0 && _begin + 1 <= _string.Length && _length > 0))
            {
                result = "";
            }
            else
            {
                // Clamps the length to what remains. For "abcdef" with start 2 and length 3, four
                // characters remain, so "cde" is returned; with start 4 and length 5 only two
                // remain, giving "ef".
                if (_string.Length - _begin > _length)
                {
                    result = _string.Substring(_begin, _length);
                }
                else
                {
                    result = _string.Substring(_begin, _string.Length - _begin);
                }
            }
            return result;
        }

        /// <summary>
        /// 判断字符串是否是数字的字符串。
        /// </summary>
        /// <param name="_string">待判断的字符串。</param>
        /// <returns>是数字返回true，否则返回false。</returns>
        public static bool CheckIsNumber(string _string)
        {
            if (_string == null || _string.Length == 0)
            {
                return false;
            }
            // Accepts "0" or any run of ASCII digits with at least one non-zero digit, so "007"
            // passes but "00", "-1" and "1.5" fail.
            Regex reg = new Regex(@"^(0|[0-9]*[1-9][0-9]*)$");
            if (!reg.IsMatch(_string))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断字符串是否是安全的。
        /// </summary>
        /// <param name="_string">待判断的字符串。</param>
        /// <returns>警告：true(是安全的) false(不安全)。</returns>
        public static bool IsSqlSafe(string _string)
        {
            // Returns false if any of these 16 characters appears anywhere in the text, whatever
            // surrounds it; every other character, including letters, digits, spaces and
            // semicolons, passes.
            if (_string.Contains("'") == true || _string.Contains("-") == true || _string.Contains("*") == true || _string.Contains("&") == true || _string.Contains("@") == true || _string.Contains("~") == true || _string.Contains(">") == true || _string.Contains("<") == true || _string.Contains("=") == true || _string.Contains("%") == true || _string.Contains("!") == true || _string.Contains("(") == true || _string.Contains(")") == true || _string.Contains(",") == true || _string.Contains("[") == true || _string.Contains("]") == true)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 前导补零
        /// </summary>
        /// <param name="subid">原始字符</param>
        /// <param name="maxlen">补零后总长度</param>
        /// <returns>补零后的字符串</returns>
        public static string AddZero(string subid, int maxlen)
        {
            string subids = subid.ToString();
            // Puts maxlen minus the current length zeros in front: "42" with maxlen 5 gets three
            // and becomes "00042". Input already that long or longer comes back unchanged.
            for (int i = maxlen; i > subid.Length; i--)
            {
                subids = "0" + subids;
            }
            return subids;
        }

        /// <summary>
        /// 前导补零,补到5位
        /// </summary>
        /// <param name="subid">字符窜</param>
        /// <returns>实际的字符窜</returns>
        public static string AddZero(string subid)
        {
            return AddZero(subid, 5);
        }

        /// <summary>
        /// 后补零
        /// </summary>
        /// <param name="subid">字符串</param>
        /// <param name="maxlen">补后的总长度</param>
        /// <returns>实际的字符串</returns>
        public static string AddZeroR(string subid, int maxlen)
        {
            string subids = subid.ToString();
            // Uses the same count as AddZero but appends the zeros, so "42" with maxlen 5 becomes
            // "42000".
            for (int i = maxlen; i > subid.Length; i--)
            {
                subids += "0";
            }
            return subids;
        }

        /// <summary>
        /// 最后一位为底的补0
        /// </summary>
        /// <param name="subid">源</param>
        /// <param name="maxlen">最大为</param>
        /// <returns>结果</returns>
        public static string AddZeroToString(string subid, int maxlen)
        {
            string szero = "";

            string subids = subid.ToString();
            string[] strSplit = subid.Split(new char[] { '.' });
            // With no dot, appends a dot and maxlen zeros, so "3" with maxlen 2 becomes "3.00".
            if (strSplit.Length == 1)
            {
                for (int i = 1; i <= maxlen; i++)
                    szero += "0";
                subids = subids + "." + szero;
            }
            else
            {
                // With a dot, pads the part after the first dot up to maxlen: "3.1" with maxlen 2
                // becomes "3.10". A part already maxlen long or longer gets nothing added.
                for (int i = strSplit[1].Length; i < maxlen; i++)
                    szero += "0";
                subids += szero;
            }

            return subids;

        }

        /// <summary>
        /// 后补零,补到5位
        /// </summary>
        /// <param name="subid">字符窜</param>
        /// <returns>实际的字符窜</returns>
        public static string AddZeroR(string subid)
        {
            return AddZeroR(subid, 5);
        }

        /// <summary>
        /// 根据代码等级生成对应数量的"--"
        /// </summary>
        /// <param name="codes">原始代码</param>
        /// <param name="dislen">每级代码长度</param>
        /// <returns>由"--"组成的层级字符串</returns>
        public static string getLevelShow(string codes, int dislen)
        {
            string words = "";
            // Emits one "--" per full step beyond the first. A 10-character code with dislen 5
            // gives "--", 11 characters give "----", and 5 or fewer give an empty string.
            for (int i = dislen; i < codes.Length; i += dislen)
            {
                words += "--";
            }
            return words;
        }

        /// <summary>
        /// 根据代码等级生成对应数量的"--",每级代码长度为5
        /// </summary>
        /// <param name="codes">原始代码</param>
        /// <returns>由"--"组成的层级字符串</returns>
        public static string getLevelShow(string codes)
        {
            return getLevelShow(codes, 5);
        }

        /// <summary>
        /// 将字符串中某特定内容替换为另一特定内容。
        /// </summary>
        /// <param name="_oldString">源字符串。</param>
        /// <param name="_equalsString">查找被替换的目标字符串。</param>
        /// <param name="_newString">替换新值。</param>
        /// <returns>返回替换后的字符串。</returns>
        public static string ReplaceToAnother(string _oldString, string _equalsString, string _newString)
        {
            // Only the first argument is trimmed before the comparison, which is ordinal and
            // case-sensitive; when the strings differ, the untrimmed original is returned.
            if (_oldString.Trim().Equals(_equalsString)) return _newString; else return _oldString;
        }

        /// <summary>
        /// 得到代码级别的数量图。
        /// </summary>
        /// <param name="_code">部门码。</param>
        /// <param name="_levelCodeLength">部门码位数。</param>
        /// <param name="_splitString">分隔符。</param>
        /// <returns>级别数量图。</returns>
        public static string GetLevelString(string _code, int _levelCodeLength, string _splitString)
        {
            string levelString = "";
            int levelCount = 0;
            if (_code != null)//0级
            {
                // Integer division drops a partial trailing level, so a 7-character code with
                // level length 3 counts as 2 levels. A null code counts as 0 levels, and a level
                // length of 0 throws DivideByZeroException for a non-null code.
                levelCount = _code.Length / _levelCodeLength;
            }
            if (levelCount > 1)
            {
                // Writes one separator fewer than the level count, so a top-level code gets none
                // and a 9-character code with level length 3 gets two.
                for (int i = 1; i < levelCount; i++)
                {
                    levelString += _splitString;
                }
            }
            return levelString;

        }
    }
}
