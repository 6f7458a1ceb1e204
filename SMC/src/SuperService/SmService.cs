using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace SMC.SuperService
{
    /// <summary>
    /// 内容服务器的Web服务代理(SOAP 1.1, document/literal)，地址取App.config的SmService
    /// </summary>
    [WebServiceBinding(Name = "SmServiceSoap", Namespace = "http://tempuri.org/")]
    public class SmService : SoapHttpClientProtocol
    {
        public SmService()
        {
            this.Url = ConfigurationManager.AppSettings["SmService"];
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptKinds")]
        public Kind[] AcceptKinds(string loginName, string getPwd, string version, string publicKey)
        {
            return (Kind[])this.Invoke("AcceptKinds", new object[] { loginName, getPwd, version, publicKey })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptOwnerInfo")]
        public string[] AcceptOwnerInfo(string loginName, string getPwd, string version, string publicKey)
        {
            return (string[])this.Invoke("AcceptOwnerInfo", new object[] { loginName, getPwd, version, publicKey })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptHelpLink")]
        public HelpLink[] AcceptHelpLink(string loginName, string getPwd, string version, string publicKey)
        {
            return (HelpLink[])this.Invoke("AcceptHelpLink", new object[] { loginName, getPwd, version, publicKey })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptNewsList")]
        public NewsOver[] AcceptNewsList(string ip, int curPage, int pageSize, long kindId, string loginName, string getPwd, string version, string publicKey, out int result, out int totalCount)
        {
            object[] results = this.Invoke("AcceptNewsList", new object[] { ip, curPage, pageSize, kindId, loginName, getPwd, version, publicKey });
            result = (int)results[1];
            totalCount = (int)results[2];
            return (NewsOver[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/FinishReadNews")]
        public void FinishReadNews(string ip, long newsId, string loginName, string getPwd, string version, string publicKey)
        {
            this.Invoke("FinishReadNews", new object[] { ip, newsId, loginName, getPwd, version, publicKey });
        }

        [SoapDocumentMethod("http://tempuri.org/AcceptLastNews")]
        public News[] AcceptLastNews(string ip, string loginName, string getPwd, string version, string publicKey)
        {
            return (News[])this.Invoke("AcceptLastNews", new object[] { ip, loginName, getPwd, version, publicKey })[0];
        }
    }

    /// <summary>
    /// 菜单类别：Num_Type 1 信息列表，2 HTML内容，其它为网址
    /// </summary>
    public class Kind
    {
        public long Num_ID;
        public string Vc_KindNo;
        public string Vc_Name;
        public string Vc_ParentNo;
        public int Num_Level;
        public int Num_Type;
        public string Vc_Url;
        public string Vc_Content;
    }

    public class News
    {
        public long Num_ID;
        public long Num_KindId;
        public string Vc_Title;
        public string Vc_Content;
        public DateTime Dt_Pub;
    }

    /// <summary>
    /// 带阅读记录的信息，Num_LogID不为0表示已读
    /// </summary>
    public class NewsOver : News
    {
        public long Num_LogID;
    }

    public class HelpLink
    {
        public string Vc_Name;
        public string Vc_Url;
    }
}
