// Stand-in for the merchant payment server (see ../shared/server-api.md): a small HTTP server that
// holds one merchant account and computes every reply from the requests before it, in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;

namespace Stand_in_server
{
    public partial class Server
    {
        public const string DOWNLOAD_PATH = "/download/BraraVel.exe";

        public readonly string base_url;
        // the merchant account
        public string user_name;
        public string password;
        public string store_name;
        public string mobile;
        // the newest client version and its file, when one was given
        public string new_version_sn;
        public byte[] new_version_file;

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Func<Dictionary<string, string>, object>> routes =
            new Dictionary<string, Func<Dictionary<string, string>, object>>();
        private readonly object state_lock = new object();
        private string access_token;
        // the /api paths asked, in order
        public readonly List<string> requested = new List<string>();
        // path -> how many of its next requests fail (HTTP 500), as on a network in trouble
        public readonly Dictionary<string, int> failing = new Dictionary<string, int>();

        public Server(int port, string user_name, string password, string store_name, string mobile)
        {
            this.base_url = "http://127.0.0.1:" + port;
            this.user_name = user_name;
            this.password = password;
            this.store_name = store_name;
            this.mobile = mobile;
            listener.Prefixes.Add(base_url + "/");
            routes["/api/auth"] = auth;
            routes["/api/clientVersion"] = client_version;
            add_account_routes();
            add_member_routes();
            add_trade_routes();
            add_shift_routes();
            add_pay_routes();
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(on_context, null);
        }

        // each request is answered on the pool; no thread waits on the listener
        private void on_context(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(on_context, null);
            }
            catch (Exception)
            {
                // stopped
                return;
            }
            handle(ctx);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            byte[] body;
            try
            {
                if (path == DOWNLOAD_PATH && new_version_file != null)
                {
                    ctx.Response.ContentType = "application/octet-stream";
                    body = new_version_file;
                }
                else if (path.StartsWith(QR_PATH))
                {
                    // the QR code's image, or its link opened by a customer's phone
                    lock (state_lock)
                    {
                        body = qr_request(path, ctx.Response);
                    }
                }
                else if (failing.ContainsKey(path) && failing[path]-- > 0)
                {
                    ctx.Response.StatusCode = 500;
                    body = new byte[0];
                }
                else if (routes.ContainsKey(path))
                {
                    Dictionary<string, string> paras = read_paras(ctx.Request);
                    object reply;
                    lock (state_lock)
                    {
                        requested.Add(path);
                        reply = routes[path](paras);
                    }
                    ctx.Response.ContentType = "application/json;charset=UTF-8";
                    body = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(reply));
                    Console.WriteLine(path + " " + ctx.Request.HttpMethod + " -> " + Encoding.UTF8.GetString(body));
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    body = new byte[0];
                }
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(path + " failed: " + e.Message);
                ctx.Response.Abort();
            }
        }

        // the query and a URL-encoded k=v&k=v body; each part of a multipart upload by its name,
        // its file as "file" (the bytes in Latin-1)
        private static Dictionary<string, string> read_paras(HttpListenerRequest request)
        {
            Dictionary<string, string> paras = new Dictionary<string, string>();
            string text = request.Url.Query.TrimStart('?');
            if (request.HasEntityBody && request.ContentType.StartsWith("multipart"))
            {
                MemoryStream upload = new MemoryStream();
                request.InputStream.CopyTo(upload);
                Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
                string boundary = "\r\n--" + request.ContentType.Substring(request.ContentType.IndexOf("boundary=") + 9);
                foreach (string part in latin1.GetString(upload.ToArray()).Split(new[] { boundary }, StringSplitOptions.None))
                {
                    int head = part.IndexOf("\r\n\r\n");
                    Match name = Regex.Match(head < 0 ? "" : part.Substring(0, head), "name=\"([^\"]*)\"(;filename=)?");
                    if (name.Success)
                    {
                        string value = part.Substring(head + 4);
                        paras[name.Groups[2].Success ? "file" : name.Groups[1].Value] = name.Groups[2].Success ? value : Encoding.UTF8.GetString(latin1.GetBytes(value));
                    }
                }
            }
            else if (request.HasEntityBody)
            {
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    text = text + "&" + reader.ReadToEnd();
                }
            }
            foreach (string pair in text.Split('&'))
            {
                int eq = pair.IndexOf('=');
                if (eq > 0)
                {
                    paras[pair.Substring(0, eq)] = WebUtility.UrlDecode(pair.Substring(eq + 1));
                }
            }
            return paras;
        }

        public static string para(Dictionary<string, string> paras, string key)
        {
            return paras.ContainsKey(key) ? paras[key] : "";
        }

        public static Dictionary<string, object> reply(int code, string msg, object data)
        {
            Dictionary<string, object> rt = new Dictionary<string, object>();
            rt["code"] = code;
            rt["msg"] = msg;
            rt["data"] = data;
            return rt;
        }

        // yuan as typed ("12.5") to fen as the replies carry them ("1250")
        public static long yuan_to_fen(string yuan)
        {
            decimal d;
            return decimal.TryParse(yuan, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? (long)Math.Round(d * 100) : -1;
        }

        private object auth(Dictionary<string, string> paras)
        {
            if (para(paras, "username") != user_name || para(paras, "password") != password)
            {
                return reply(10001, "用户名或密码错误", null);
            }
            access_token = Guid.NewGuid().ToString("N");
            // a login opens the cashier's shift
            shift_start_count = orders.Count;
            Dictionary<string, object> token = new Dictionary<string, object>();
            token["access_token"] = access_token;
            token["storeId"] = "1";
            token["storeName"] = store_name;
            return reply(0, "登录成功", token);
        }

        private object client_version(Dictionary<string, string> paras)
        {
            if (new_version_sn == null || para(paras, "currentVersionSN") == new_version_sn)
            {
                return reply(0, "已是最新版本", null);
            }
            Dictionary<string, object> info = new Dictionary<string, object>();
            info["versionSN"] = new_version_sn;
            info["versionDesc"] = "版本 " + new_version_sn;
            info["forceUpdate"] = 0;
            info["clientType"] = para(paras, "clientType");
            info["downloadUrl"] = base_url + DOWNLOAD_PATH;
            // in MB, as the update program reads it
            info["fileSize"] = (new_version_file.Length / 1048576.0).ToString("0.#########", CultureInfo.InvariantCulture);
            return reply(0, "有新版本", info);
        }

        // Stand_in_server.exe port user_name password store_name mobile [version=SN file=PATH] [orders=JSON] [coupons=CODE,CODE]
        public static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("Stand_in_server.exe port user_name password store_name mobile [version=SN file=PATH] [orders=JSON] [coupons=CODE,CODE]");
                return;
            }
            Server server = new Server(int.Parse(args[0]), args[1], args[2], args[3], args[4]);
            for (int i = 5; i < args.Length; i++)
            {
                string key = args[i].Substring(0, args[i].IndexOf('=') + 1), value = args[i].Substring(key.Length);
                if (key == "version=") server.new_version_sn = value;
                if (key == "file=") server.new_version_file = File.ReadAllBytes(value);
                // orders to start with: a JSON array of orders in the shape the payments create
                if (key == "orders=") server.orders.AddRange(new JavaScriptSerializer().Deserialize<List<Order>>(File.ReadAllText(value)));
                // coupons it holds, of no member
                if (key == "coupons=") foreach (string code in value.Split(',')) server.coupons[code] = "";
            }
            server.Start();
            Console.WriteLine("stand-in server on " + server.base_url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
