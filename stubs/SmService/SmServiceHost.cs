// Stand-in for SMC's content server, which can't be had: a small working replacement that answers
// the six SOAP 1.1 document/literal calls of SMC.SuperService.SmService over HttpListener, from the
// users, kinds, news and help links of an XML data file (SmService.xml). Reads are kept in memory.
// Remaining days stand for a paid subscription: every user has "0" unless a test calls SetDays,
// and a user with 0 days gets no news.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SmServiceStub
{
    public class SmServiceHost
    {
        private static readonly XNamespace Ns = "http://tempuri.org/";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly XElement data;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, int> days = new Dictionary<string, int>();
        private readonly HashSet<string> reads = new HashSet<string>();

        public SmServiceHost(string dataFile)
        {
            data = XElement.Load(dataFile);
        }

        /// <summary>
        /// SmService.exe [url] [data file]: the url defaults to the one in SMC's App.config.
        /// </summary>
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/SmService.asmx";
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmService.xml");
            new SmServiceHost(file).Start(url);
            Console.WriteLine("SmService stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string url)
        {
            listener.Prefixes.Add(new Uri(url).GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            Thread thread = new Thread(Serve);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        /// <summary>
        /// Sets a user's remaining days; only a test's own call does this.
        /// </summary>
        public void SetDays(string loginName, int value)
        {
            lock (days)
                days[loginName] = value;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                        new XElement(Soap + "Body", new XElement(Ns + (call.Name.LocalName + "Response"), Answer(call))));
                    byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private object Answer(XElement call)
        {
            string method = call.Name.LocalName;
            string login = (string)call.Element(Ns + "loginName");
            XElement user = data.Elements("User").FirstOrDefault(u => (string)u.Element("LoginName") == login
                && (string)u.Element("Password") == (string)call.Element(Ns + "getPwd"));
            IEnumerable<XElement> news = user == null || Days(login) == 0 ? Enumerable.Empty<XElement>()
                : data.Elements("News").OrderByDescending(n => (DateTime)n.Element("Dt_Pub"));
            switch (method)
            {
                case "AcceptKinds":
                    return Result(method, user == null ? null : data.Elements("Kind").Select(k => Copy(k, "Kind")));
                case "AcceptHelpLink":
                    return Result(method, user == null ? null : data.Elements("HelpLink").Select(k => Copy(k, "HelpLink")));
                case "AcceptOwnerInfo":
                    if (user == null)
                        return Result(method, null);
                    return Result(method, new[] { Days(login).ToString(), (string)user.Element("UserName"), (string)user.Element("Password") }
                        .Select(s => new XElement(Ns + "string", s)));
                case "AcceptNewsList":
                    int curPage = (int)call.Element(Ns + "curPage");
                    int pageSize = (int)call.Element(Ns + "pageSize");
                    List<XElement> list = news.Where(n => (long)n.Element("Num_KindId") == (long)call.Element(Ns + "kindId")).ToList();
                    return new object[] {
                        Result(method, list.Skip((curPage - 1) * pageSize).Take(pageSize)
                            .Select(n => Copy(n, "NewsOver", new XElement(Ns + "Num_LogID", IsRead(login, n) ? 1 : 0)))),
                        new XElement(Ns + "result", list.Count),
                        new XElement(Ns + "totalCount", (list.Count + pageSize - 1) / pageSize) };
                case "FinishReadNews":
                    if (user != null)
                        lock (reads)
                            reads.Add(login + "/" + (long)call.Element(Ns + "newsId"));
                    return null;
                case "AcceptLastNews":
                    return Result(method, news.Where(n => !IsRead(login, n)).Select(n => Copy(n, "News")));
                default:
                    throw new NotSupportedException(method);
            }
        }

        private int Days(string login)
        {
            int value;
            lock (days)
                days.TryGetValue(login, out value);
            return value;
        }

        private bool IsRead(string login, XElement news)
        {
            lock (reads)
                return reads.Contains(login + "/" + (string)news.Element("Num_ID"));
        }

        private static XElement Result(string method, IEnumerable<XElement> items)
        {
            return new XElement(Ns + (method + "Result"), items == null ? null : items.ToList());
        }

        private static XElement Copy(XElement item, string name, params XElement[] extra)
        {
            return new XElement(Ns + name, item.Elements().Select(e => new XElement(Ns + e.Name.LocalName, e.Value)), extra);
        }
    }
}
