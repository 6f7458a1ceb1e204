/*
 * Gathers a snapshot of the current web request's client into a Client value. GetBrowseInfo reads
 * the address, host name and URL from HttpContext.Current.Request, then copies each capability
 * flag from that request's Browser object into the matching field. It is one static call with no
 * stored state, so it needs a live HTTP context on the calling thread; without one,
 * HttpContext.Current is null and the first access throws NullReferenceException. The Client
 * constructor takes the same 26 values in field order, for callers that build a record themselves.
 */
using System;

namespace NorneZa.Tool.IO
{
    /// <summary>
    /// Only a holder for the nested Client struct and the static reader; an instance carries no
    /// data.
    /// </summary>
    public class BrowserInfo
    {
        public BrowserInfo()
        {
            
        }

        /// <summary>
        /// 客户端结构体。
        /// </summary>
        public struct Client
        {
            //IP
            public string IP;
            //MAC
            public string MAC;
            //URL
            public string Url;
            //主机名
            public string HostName;
            public string Type;
            public string Version;
            public int MajorVersion;
            public double MinorVersion;
            public string Platform;
            public bool IsBeta;
            public bool IsCrawler;
            public bool IsAOL;
            public bool IsWin16;
            public bool IsWin32;
            public bool IsFrames;
            public bool IsTables;
            public bool IsCookies;
            public bool IsVBScript;
            public bool IsJavaScript;
            public bool IsJavaApplets;
            public bool IsActiveXControls;
            public bool IsCanSendMail;
            public bool IsCDF;
            public string InputType;
            public bool IsColor;
            public bool IsMobileDevice;

            /// <summary>
            /// Takes all 26 values by position, and a struct constructor must assign every field,
            /// so none are left to defaults. Argument order must match the parameter list exactly,
            /// because most neighbours share a type and a swap still compiles.
            /// </summary>
            public Client(string _IP, string _MAC, string _Url, string _HostName, string _Type, string _Version, int _MajorVersion, double _MinorVersion, string _Platform, bool _IsBeta, bool _IsCrawler, bool _IsAOL, bool _IsWin16, bool _IsWin32, bool _IsFrames, bool _IsTables, bool _IsCookies, bool _IsVBScript, bool _IsJavaScript, bool _IsJavaApplets, bool _IsActiveXControls, bool _IsCanSendMail, bool _IsCDF, string _InputType, bool _IsColor, bool _IsMobileDevice)
            {
                this.IP = _IP;
                this.MAC = _MAC;
                this.Url = _Url;
                this.HostName = _HostName;

                this.Type = _Type;
                this.Version = _Version;
                this.MajorVersion = _MajorVersion;
                this.MinorVersion = _MinorVersion;
                this.Platform = _Platform;
                this.IsBeta = _IsBeta;
                this.IsCrawler = _IsCrawler;
                this.IsAOL = _IsAOL;
                this.IsWin16 = _IsWin16;
                this.IsWin32 = _IsWin32;
                this.IsFrames = _IsFrames;
                this.IsTables = _IsTables;
                this.IsCookies = _IsCookies;
                this.IsVBScript = _IsVBScript;
                this.IsJavaApplets = _IsJavaApplets;
                this.IsJavaScript = _IsJavaScript;
                this.IsActiveXControls = _IsActiveXControls;
                this.IsCanSendMail = _IsCanSendMail;
                this.IsCDF = _IsCDF;
                this.InputType = _InputType;
                this.IsColor = _IsColor;
                this.IsMobileDevice = _IsMobileDevice;
            }
        }
        
        /// <summary>
        /// 获取客户端信息。
        /// </summary>
        /// <returns>客户端信息结构体。</returns>
        public static Client GetBrowseInfo()
        {
            //客户端
            Client myclient = new Client();
            // Capability values come from the browser definition that ASP.NET matched to the
            // request's user agent, so they state what that definition declares rather than what
            // the client has shown it can do.
            System.Web.HttpBrowserCapabilities myBrowser = System.Web.HttpContext.Current.Request.Browser;
            // MAC is never filled here, so in the returned value it stays null.
            myclient.IP = System.Web.HttpContext.Current.Request.UserHostAddress;
            myclient.Url = System.Web.HttpContext.Current.Request.Url.ToString();
            myclient.HostName = System.Web.HttpContext.Current.Request.UserHostName;
            myclient.Type = myBrowser.Type;
            myclient.Version = myBrowser.Version;
            myclient.MajorVersion = myBrowser.MajorVersion;
            myclient.MinorVersion = myBrowser.MinorVersion;
            myclient.Platform = myBrowser.Platform;
            myclient.IsBeta = myBrowser.Beta;
            myclient.IsCrawler = myBrowser.Crawler;
            myclient.IsAOL = myBrowser.AOL;
            myclient.IsWin16 = myBrowser.Win16;
            myclient.IsWin32 = myBrowser.Win32;
            myclient.IsFrames = myBrowser.Frames;
            myclient.IsTables = myBrowser.Tables;
            myclient.IsCookies = myBrowser.Cookies;
            myclient.IsVBScript = myBrowser.VBScript;
            myclient.IsJavaScript = myBrowser.JavaScript;
            myclient.IsJavaApplets = myBrowser.JavaApplets;
            myclient.IsActiveXControls = myBrowser.ActiveXControls;
            myclient.IsCanSendMail = myBrowser.CanSendMail;
            myclient.IsCDF = myBrowser.CDF;
            myclient.InputType = myBrowser.InputType;
            myclient.IsColor = myBrowser.IsColor;
            myclient.IsMobileDevice = myBrowser.IsMobileDevice;
            // Client is a struct, so the caller receives a copy; changing its fields affects no
            // later call, which rebuilds it from the request.
            return myclient;
        }
    }
}
