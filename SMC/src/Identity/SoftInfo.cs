using System;

namespace StockMarket.Identity
{
    /// <summary>
    /// 程序集的版本与公钥
    /// </summary>
    public static class SoftInfo
    {
        public static readonly string Version = typeof(SoftInfo).Assembly.GetName().Version.ToString();
        public static readonly string PublicKey = Convert.ToBase64String(typeof(SoftInfo).Assembly.GetName().GetPublicKey());
    }
}
