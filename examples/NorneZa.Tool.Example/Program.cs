using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using NorneZa.Tool.Expression;
using NorneZa.Tool.IO;
using NorneZa.Tool.String;

namespace NorneZa.Tool.Example
{
    /// <summary>
    /// NorneZa.Tool.Example.exe TEXT [USER-AGENT]: runs the library's jobs on TEXT and prints what they return.
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            string text = args.Length > 0 ? args[0] : "";
            Console.WriteLine("IsValidEmail: " + RegularExpression.IsValidEmail(text));
            Console.WriteLine("IsValidUserName(4, 16): " + RegularExpression.IsValidUserName(text, 4, 16));
            Console.WriteLine("IsValidMobile: " + RegularExpression.IsValidMobile(text));
            Console.WriteLine("IsInt: " + RegularExpression.IsInt(text));
            Console.WriteLine("CheckIsNumber: " + RegularExpression.CheckIsNumber(text));
            Console.WriteLine("CheckIsChinese: " + RegularExpression.CheckIsChinese(text));
            Console.WriteLine("KeepChinese: " + RegularExpression.KeepChinese(text));
            Console.WriteLine("CleanInput: " + RegularExpression.CleanInput(text));
            Console.WriteLine("MDYToYMD: " + RegularExpression.MDYToYMD(text));
            Console.WriteLine("RemoveHtml: " + StringTools.RemoveHtml(text));
            Console.WriteLine("CutString(0, 5): " + StringTools.CutString(text, 0, 5));
            Console.WriteLine("IsSqlSafe: " + StringTools.IsSqlSafe(text));
            Console.WriteLine("AddZero: " + StringTools.AddZero(text));
            Console.WriteLine("AddZeroToString(2): " + StringTools.AddZeroToString(text, 2));
            Console.WriteLine("getLevelShow: " + StringTools.getLevelShow(text));

            Security.Security security = new Security.Security();
            Console.WriteLine("MD5: " + security.MD5Encode(text));
            Console.WriteLine("SHA1: " + security.SHA1Encode(text));
            string cipher = security.DESEncrypt(text);
            Console.WriteLine("DES: " + cipher + " -> " + security.DESDecrypt(cipher));

            Log.setLogType(0);
            Log.WriteLog("Log to console: " + text);
            Log.setLogType(1);
            Log.WriteLog("Log to file: " + text);
            Console.WriteLine("Log file: " + Path.GetFullPath(Log.getLogFilePath()));

            if (args.Length > 1)
            {
                // The ASP.NET host's part: a request carrying the User-Agent and the remote address.
                HttpContext.Current = new HttpContext(new AgentRequest(args[1]));
                BrowserInfo.Client client = BrowserInfo.GetBrowseInfo();
                Console.WriteLine("Browser: " + client.Type + " " + client.Version + " on " + client.Platform + " from " + client.IP
                    + ", cookies " + client.IsCookies + ", mobile " + client.IsMobileDevice);
            }
        }

        public class AgentRequest : SimpleWorkerRequest
        {
            private string agent;

            public AgentRequest(string agent) : base("/", "", "", "", TextWriter.Null)
            {
                this.agent = agent;
            }

            public override string GetKnownRequestHeader(int index)
            {
                return index == HeaderUserAgent ? agent : base.GetKnownRequestHeader(index);
            }

            public override string GetRemoteAddress()
            {
                return "127.0.0.1";
            }
        }
    }
}
