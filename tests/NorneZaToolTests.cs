using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Web;
using NorneZa.Tool.Expression;
using NorneZa.Tool.IO;
using NorneZa.Tool.String;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class NorneZaToolTests
    {
        [Fact]
        public void RegularExpressionValidatesAndRewrites()
        {
            Assert.True(RegularExpression.IsValidEmail("li.lei@example.com"));
            Assert.False(RegularExpression.IsValidEmail("li.lei@example"));
            Assert.True(RegularExpression.IsValidMobile("13912345678"));
            Assert.True(RegularExpression.IsValidTel("010-12345678"));
            Assert.True(RegularExpression.IsMinusInt("-3"));
            Assert.False(RegularExpression.IsPlusInt("0"));
            Assert.True(RegularExpression.CheckIsChinese("中文"));
            Assert.False(RegularExpression.CheckIsChinese("中a"));
            Assert.Equal("中文", RegularExpression.KeepChinese("a中b文"));
            Assert.Equal("2026-12-31", RegularExpression.MDYToYMD("12/31/2026"));
            Assert.Equal("http:8080", RegularExpression.UrlExtension("http://host:8080/x"));
            Assert.Equal("http:8080", RegularExpression.UrlExtension("http://host:8080"));
            Assert.Equal("", RegularExpression.UrlExtension("host/x"));
            Assert.True(RegularExpression.IsInt("0"));
            Assert.Equal("abc", RegularExpression.CleanInput("a b<c>"));
        }

        [Fact]
        public void ValidatorsMatchTheWholeString()
        {
            Assert.False(RegularExpression.IsValidMobile("x13912345678"));
            Assert.False(RegularExpression.IsValidTel("010-123456789"));
            Assert.True(RegularExpression.IsValidQQ("10001"));
            Assert.False(RegularExpression.IsValidQQ("qq10001"));
            Assert.True(RegularExpression.IsValidPostCode("100080"));
            Assert.False(RegularExpression.IsValidPostCode("1000801"));
            Assert.True(RegularExpression.IsValidIDCard("110101199001011234"));
            Assert.False(RegularExpression.IsValidIDCard("11010119900101123456"));
        }

        [Fact]
        public void IsValidUserNameGuardsItsBounds()
        {
            Assert.True(RegularExpression.IsValidUserName("abcd", 4, 16));
            Assert.False(RegularExpression.IsValidUserName("abc", 4, 16));
            Assert.False(RegularExpression.IsValidUserName("1abcd", 4, 16));
            Assert.False(RegularExpression.IsValidUserName("ab", 1, 16));
            Assert.False(RegularExpression.IsValidUserName("abcd", 4, 4));
        }

        [Fact]
        public void StringToolsHelpers()
        {
            Assert.Equal("加粗", StringTools.RemoveHtml("<b>加粗</b>"));
            Assert.True(StringTools.CheckIsNumber("120"));
            Assert.False(StringTools.CheckIsNumber("-1"));
            Assert.Equal("new", StringTools.ReplaceToAnother(" old ", "old", "new"));
        }

        [Fact]
        public void CutStringKeepsWithinBounds()
        {
            Assert.Equal("ell", StringTools.CutString("hello", 1, 3));
            Assert.Equal("lo", StringTools.CutString("hello", 3, 10));
            Assert.Equal("", StringTools.CutString("hello", -1, 3));
            Assert.Equal("", StringTools.CutString("hello", 5, 1));
            Assert.Equal("", StringTools.CutString("hello", 0, 0));
        }

        [Fact]
        public void AddZeroPadsWithAndWithoutDot()
        {
            Assert.Equal("00012", StringTools.AddZero("12"));
            Assert.Equal("12", StringTools.AddZero("12", 1));
            Assert.Equal("12000", StringTools.AddZeroR("12"));
            Assert.Equal("12.00", StringTools.AddZeroToString("12", 2));
            Assert.Equal("1.500", StringTools.AddZeroToString("1.5", 3));
        }

        [Fact]
        public void LevelStringsCountCodeLevels()
        {
            Assert.Equal("", StringTools.getLevelShow("00001"));
            Assert.Equal("----", StringTools.getLevelShow("000010000100001"));
            Assert.Equal("|", StringTools.GetLevelString("0000100001", 5, "|"));
            Assert.Equal("", StringTools.GetLevelString(null, 5, "|"));
        }

        [Fact]
        public void IsSqlSafeRejectsSqlCharacters()
        {
            Assert.True(StringTools.IsSqlSafe("abc 中文"));
            foreach (string bad in new[] { "'", "-", "=", "%", "(", "," })
                Assert.False(StringTools.IsSqlSafe("a" + bad + "b"));
        }

        [Fact]
        public void SecurityHashesKnownValuesAndNothingForEmpty()
        {
            NorneZa.Tool.Security.Security security = new NorneZa.Tool.Security.Security();
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", security.MD5Encode("abc"));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", security.SHA1Encode("abc"));
            Assert.Null(security.MD5Encode(""));
            Assert.Null(security.SHA1Encode(null));
        }

        [Fact]
        public void DesRoundTrip()
        {
            NorneZa.Tool.Security.Security security = new NorneZa.Tool.Security.Security();
            string cipher = security.DESEncrypt("密码 secret");
            Assert.NotEqual("密码 secret", cipher);
            Assert.Equal("密码 secret", new NorneZa.Tool.Security.Security().DESDecrypt(cipher));
        }

        [Fact]
        public void LogWritesByModeToTheGivenPath()
        {
            // Relative: setLogFilePath maps a path starting with "/" through the web request.
            string path = Path.GetRandomFileName();
            Log.setLogFilePath(path);
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Log.setLogType(0);
                Log.WriteLog("to console");
                Log.setLogType(1);
                Log.WriteLog("to file");
                Log.setLogType(2);
                Log.WriteLog("dropped");
                Log.setLogType(1);
                new Log().Dispose();
                Log.WriteLog("after dispose");
            }
            finally
            {
                Console.SetOut(console);
                Log.setLogType(1);
            }
            Assert.Equal("to console" + Environment.NewLine, output.ToString());
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite), Encoding.GetEncoding("gb2312")))
            {
                string text = reader.ReadToEnd();
                Assert.Contains("to file", text);
                Assert.DoesNotContain("dropped", text);
                Assert.Contains("after dispose", text);
            }
        }

        [Fact]
        public void FailedLogWriteLeavesLoggingToOtherThreads()
        {
            string path = Path.GetRandomFileName();
            Log.setLogType(1);
            Log.setLogFilePath(Path.Combine("missing", path));
            Assert.ThrowsAny<IOException>(() => Log.WriteLog("lost"));
            Log.setLogFilePath(path);
            Thread other = new Thread(() => Log.WriteLog("from another thread"));
            other.IsBackground = true;
            other.Start();
            Assert.True(other.Join(5000));
            Assert.Contains("from another thread", File.ReadAllText(path, Encoding.GetEncoding("gb2312")));
        }

        [Fact]
        public void LogFileSettingGivesThePathWhenNoneWasGiven()
        {
            // A new domain starts with Log's static state unset, whatever ran here before.
            File.Delete("test.log");
            Assert.Equal(Path.GetFullPath("test.log"), WriteLogInNewDomain(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            Assert.Contains("by the setting", File.ReadAllText("test.log", Encoding.GetEncoding("gb2312")));
            // Without the setting, the default path stays.
            string path = WriteLogInNewDomain("none.config");
            Assert.Equal(Path.GetFullPath(@"c:\solrirenehr.log"), path);
            File.Delete(path);
        }

        private static string WriteLogInNewDomain(string configurationFile)
        {
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ConfigurationFile = configurationFile;
            AppDomain domain = AppDomain.CreateDomain("log", null, setup);
            try
            {
                domain.DoCallBack(WriteLogWithoutPath);
                return (string)domain.GetData("path");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void WriteLogWithoutPath()
        {
            Log.setLogType(1);
            Log.WriteLog("by the setting");
            AppDomain.CurrentDomain.SetData("path", Path.GetFullPath(Log.getLogFilePath()));
        }

        [Fact]
        public void SetLogFilePathKeepsPreviousPathWhenUnmapped()
        {
            Log.setLogFilePath("kept.log");
            Log.setLogFilePath("/web/site.log");
            Assert.Equal("kept.log", Log.getLogFilePath());
        }

        [Fact]
        public void BrowserInfoReadsTheRequest()
        {
            HttpContext.Current = new HttpContext(new NorneZa.Tool.Example.Program.AgentRequest(
                "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8.1) Gecko/20061010 Firefox/2.0"));
            try
            {
                BrowserInfo.Client client = BrowserInfo.GetBrowseInfo();
                Assert.Equal("Firefox2", client.Type);
                Assert.Equal("WinXP", client.Platform);
                Assert.Equal(2, client.MajorVersion);
                Assert.Equal("127.0.0.1", client.IP);
                Assert.True(client.IsCookies);
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
