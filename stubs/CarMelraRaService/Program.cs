// Stand-in for the platform's web service CarMelraRaService, which can't be had here: a small
// SOAP 1.1 server on http://127.0.0.1:18080/CarMelraRaService.asmx for the web methods that the
// program's proxy calls. It keeps in memory what the shops upload (members by mobile number,
// which is also their login account; orders by shop and order id), answers GetUserInfo from the
// uploaded members and GetActiveList from notices.json beside it. A plain GET answers 200.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace CarMelraRaService
{
    internal static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private static readonly Dictionary<string, XElement> Members = new Dictionary<string, XElement>();
        private static readonly Dictionary<string, XElement> Orders = new Dictionary<string, XElement>();
        private static readonly Dictionary<int, DateTime> LastOrderUpload = new Dictionary<int, DateTime>();

        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18080/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("CarMelraRaService stand-in on " + prefix + "CarMelraRaService.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                    Reply(context, 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + WebUtility.HtmlEncode(e.Message) + "</faultstring></soap:Fault>");
                }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                Reply(context, 200, null);
                return;
            }
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string method = call.Name.LocalName;
            string result = Invoke(method, call);
            Console.WriteLine(method + " -> " + result);
            Reply(context, 200, new XElement(Tempuri + (method + "Response"), new XElement(Tempuri + (method + "Result"), result)).ToString());
        }

        private static string Arg(XElement call, string name)
        {
            return (string)call.Element(Tempuri + name);
        }

        private static string Field(XElement entity, string name)
        {
            return (string)entity.Element(Tempuri + name) ?? "";
        }

        private static string Invoke(string method, XElement call)
        {
            lock (Members)
            {
                switch (method)
                {
                    case "GetActiveList":
                        return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "notices.json"));
                    case "GetUserInfo":
                        XElement member;
                        return Members.TryGetValue(Arg(call, "LoginUserID") ?? "", out member) ? MemberJson(member) : "";
                    case "Upload_UserList":
                    case "Upload_UserListByMobile":
                        foreach (XElement user in call.Element(Tempuri + "list").Elements())
                            Members[Field(user, "MobileTel")] = user;
                        return "true";
                    case "Upload_Order":
                        foreach (XElement order in call.Element(Tempuri + "list").Elements())
                        {
                            int shop = int.Parse(Field(order, "Business_Info_ID"));
                            Orders[shop + "/" + Field(order, "Order_ID")] = order;
                            LastOrderUpload[shop] = DateTime.Now;
                        }
                        return "true";
                    case "Upload_OrderDel":
                        foreach (string id in Arg(call, "OrderIDList").Split(','))
                            Orders.Remove(Arg(call, "Business_Info_ID") + "/" + id);
                        return "true";
                    case "GetMaxOrderDate":
                        DateTime last;
                        LastOrderUpload.TryGetValue(int.Parse(Arg(call, "Business_Info_ID")), out last);
                        return (last == DateTime.MinValue ? new DateTime(1900, 1, 1) : last).ToString("yyyy-MM-dd HH:mm:ss");
                    case "GetMaxRechargeMoneyDate":
                        // The program uploads no recharges, so there is none to date.
                        return new DateTime(1900, 1, 1).ToString("yyyy-MM-dd HH:mm:ss");
                    default:
                        throw new InvalidOperationException("no web method " + method);
                }
            }
        }

        /// <summary>An uploaded member in the names of the program's User_ListEnt.</summary>
        private static string MemberJson(XElement user)
        {
            JObject json = new JObject();
            foreach (string name in new[] { "MelraRaID", "UserName", "Tel", "MobileTel", "Email", "Address", "UserMemo", "CarNo", "CarBrand", "CarItem", "CarColor" })
                json[name] = Field(user, name);
            json["Sex"] = Field(user, "Sex") == "true";
            json["ClassID"] = int.Parse(Field(user, "ClassID"));
            json["CarKm"] = int.Parse(Field(user, "CarKm"));
            DateTime born;
            json["Born"] = DateTime.TryParse(Field(user, "Born"), out born) ? born : new DateTime(1900, 1, 1);
            json["LoginUserID"] = Field(user, "MobileTel");
            return json.ToString(Newtonsoft.Json.Formatting.None);
        }

        private static void Reply(HttpListenerContext context, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body == null ? "CarMelraRaService" :
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = body == null ? "text/plain; charset=utf-8" : "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
