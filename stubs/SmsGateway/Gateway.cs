// Stand-in for the SMS gateway web service (namespace http://service.nineorange.com) that
// SMSClient.ZalredexWebservice.BusinessServiceClient calls: SOAP 1.1 over HTTP on 127.0.0.1, its 14 operations,
// written from that client. Answers: a task id (> 0) or -1 refused account, -2 bad mobile/text, -3 bad time, -4 no such task.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace SmsGateway
{
    public class Gateway
    {
        static readonly XNamespace Ns = "http://service.nineorange.com";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        class Sms { public int Task; public string Account, Mobile, Text; public DateTime At; }

        readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        readonly Dictionary<string, string> mobiles = new Dictionary<string, string>();
        readonly List<Sms> sent = new List<Sms>();
        readonly HttpListener listener = new HttpListener();
        int lastTask;

        /// <param name="accounts">帐号:密码[:手机号]，多个用 ; 分隔</param>
        public Gateway(int port, string accounts)
        {
            foreach (string a in accounts.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = a.Split(':');
                passwords[f[0]] = f[1];
                mobiles[f[0]] = f.Length > 2 ? f[2] : null;
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                string op = "", result;
                int status = 200;
                try
                {
                    XElement body = XDocument.Load(ctx.Request.InputStream).Descendants(Soap + "Body").Elements().First();
                    op = body.Name.LocalName;
                    Func<string, string> arg = n => body.Elements().Where(e => e.Name.LocalName == n).Select(e => e.Value).FirstOrDefault() ?? "";
                    lock (sent) result = Answer(op, arg);
                }
                catch (Exception ex)
                {
                    status = 500;
                    result = ex.Message;
                }
                XElement answer = status == 200
                    ? new XElement(Ns + (op + "Response"), new XElement(Ns + (op == "sendAudio" || op == "sendGjBatchMessage" ? "return" : op + "Return"), result))
                    : new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", result));
                byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName), new XElement(Soap + "Body", answer)).ToString(SaveOptions.DisableFormatting));
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        string Answer(string op, Func<string, string> arg)
        {
            string account = arg("account"), pwd;
            if (op == "modifyPassword")
            {
                if (!passwords.TryGetValue(account, out pwd) || pwd != arg("oldPassword")) return "-1";
                if (arg("newPassword") == "") return "-2";
                passwords[account] = arg("newPassword");
                return "1";
            }
            if (!passwords.TryGetValue(account, out pwd) || pwd != arg("password")) return "-1";
            switch (op)
            {
                case "validateUser": return "1";
                case "getUserInfo": return account + "," + sent.Count(m => m.Account == account);
                case "getReceipt":
                    int task = int.Parse(arg("taskID"));
                    List<Sms> of = sent.Where(m => m.Task == task && m.Account == account).ToList();
                    return of.Count == 0 ? "-4" : string.Join(";", of.Select(m => m.Mobile + "," + (m.At <= DateTime.Now ? "DELIVRD" : "WAITING")));
                case "getReceivedMsg":
                    int from = int.Parse(arg("param"));
                    return string.Join(";", sent.Select((m, i) => new { m, id = i + 1 })
                        .Where(x => x.id > from && x.m.Mobile == mobiles[account] && x.m.At <= DateTime.Now)
                        .Select(x => x.id + "," + x.m.Account + "," + x.m.Text));
                case "sendMessage":
                case "sendBatchMessage": return Send(account, "", arg("destmobile"), arg("msgText"), false);
                case "sendTimelyMessage":
                case "sendBatchMessageTimelyExt":
                case "sendGjBatchMessage":
                case "sendAudio": return Send(account, arg("sendDateTime"), arg("destmobile"), arg("msgText"), false);
                case "sendPersonalMessages": return Send(account, "", arg("destMobiles"), arg("msgContents"), true);
                case "gxmt": return Send(account, arg("sendDateTime"), arg("destmobiles"), arg("msgTexts"), true);
                case "sendMmsMessages": return Send(account, "", arg("phones"), arg("mmsString"), false);
            }
            throw new InvalidOperationException("no operation " + op);
        }

        // 手机号用 , 分隔；个性短信（personal）的内容用 | 分隔，与手机号一一对应
        string Send(string account, string when, string mobileList, string text, bool personal)
        {
            DateTime at = DateTime.Now;
            if (when != "" && !DateTime.TryParse(when, out at)) return "-3";
            string[] to = mobileList.Split(','), texts = personal ? text.Split('|') : null;
            if (text == "" || to.Any(m => m == "" || !m.All(char.IsDigit)) || personal && texts.Length != to.Length) return "-2";
            lastTask++;
            for (int i = 0; i < to.Length; i++)
            {
                sent.Add(new Sms { Task = lastTask, Account = account, Mobile = to[i], Text = personal ? texts[i] : text, At = at });
            }
            return lastTask.ToString();
        }
    }
}
