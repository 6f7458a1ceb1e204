using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;

namespace StockMarket.Identity
{
    /// <summary>
    /// 当前用户与软件的信息，读取App.config的appSettings
    /// </summary>
    public static class OwnerInfo
    {
        public static string LoginName = ConfigurationManager.AppSettings["LoginName"];
        public static string GetPwd = ConfigurationManager.AppSettings["GetPwd"];
        public static string UserName = ConfigurationManager.AppSettings["UserName"];
        public static string SkinName = ConfigurationManager.AppSettings["SkinName"];
        public static string SoftName = ConfigurationManager.AppSettings["SoftName"];
        public static string SysNotice = ConfigurationManager.AppSettings["SysNotice"];
        public static string VersionInfo = ConfigurationManager.AppSettings["VersionInfo"];
        public static string TopAd = ConfigurationManager.AppSettings["TopAd"];
        /// <summary>
        /// 自动提示的刷新间隔(秒)
        /// </summary>
        public static int RefreshInterval = Convert.ToInt32(ConfigurationManager.AppSettings["RefreshInterval"]);
        /// <summary>
        /// 剩余天数，只由服务器AcceptOwnerInfo的回答设置
        /// </summary>
        public static int HasDays = 0;

        /// <summary>
        /// 本机的IPv4地址
        /// </summary>
        public static string GetIp()
        {
            foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                    return address.ToString();
            }
            return "";
        }
    }
}
