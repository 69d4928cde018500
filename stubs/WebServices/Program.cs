// Stand-in for the vendor's web services that the shop program calls over HTTP:
//   user/login.php, user/update.php, user/reg.php   the sign-in and licence service: a licence server, so it always refuses;
//   wxpay/do/barpay.php, wxpay/do/jy_orderquery.php, alipay/f2fpay/barpay.php   WeChat Pay / Alipay: unpaid;
//   youzan/qrtrades.php, youzan/qrcode.php   Youzan collection: the shop's trades (given as below), its collection QR code;
//   tm/index.php?code=   the barcode lookup, answered from barcodes.txt (compiled in), "not found" otherwise.
// It listens on 127.0.0.1 and is reached as an HTTP proxy: start the program with http_proxy=http://127.0.0.1:<port>.
// Usage: mono webservices-standin.exe <port> [--control]   (port 0 picks a free port; the first line printed is
// "listening on 127.0.0.1:<port>"). Each request is printed as "request <method> <host><path> <form data>".
// Only the process that started it can make a payment answer paid: with --control, the stdin line
// "paid <auth_code>" makes the next payment call with that payment code answer paid (acknowledged with
// "ok paid <auth_code>"); the line "trade<TAB>appId<TAB>qr_name<TAB>pay_date<TAB>real_price<TAB>payer_nick<TAB>status"
// adds a trade to that appId's Youzan list (acknowledged with "ok trade <appId>"); the stand-in ends when its
// stdin closes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ZXing;
using ZXing.Common;

namespace WebServicesStandIn
{
    internal static class Program
    {
        private const string Refusal = "帐号未授权！";
        private const string Unpaid = "订单未支付！";
        private static readonly HashSet<string> PaidCodes = new HashSet<string>();
        private static readonly List<string[]> Trades = new List<string[]>();
        private static readonly Dictionary<string, string> Barcodes = new Dictionary<string, string>();
        private static readonly object Lock = new object();

        private static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || args.Length > 2 || !int.TryParse(args[0], out port) || (args.Length == 2 && args[1] != "--control"))
            {
                Console.Error.WriteLine("usage: mono webservices-standin.exe <port> [--control]");
                return 2;
            }
            LoadBarcodes();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            if (args.Length == 2)
            {
                new Thread(ReadCommands) { IsBackground = true }.Start();
            }
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void LoadBarcodes()
        {
            using (Stream s = typeof(Program).Assembly.GetManifestResourceStream("barcodes.txt"))
            using (StreamReader r = new StreamReader(s, Encoding.UTF8))
            {
                string line;
                while ((line = r.ReadLine()) != null)
                {
                    string[] f = line.Split('\t');
                    if (line.StartsWith("#") || f.Length < 5) continue;
                    Barcodes[f[0]] = "{\"goodsName\":" + Json(f[1]) + ",\"trademark\":" + Json(f[2]) + ",\"price\":" + Json(f[3]) + ",\"spec\":" + Json(f[4]) + "}";
                }
            }
        }

        private static void ReadCommands()
        {
            string line;
            TextReader input = new StreamReader(Console.OpenStandardInput(), Encoding.UTF8);
            while ((line = input.ReadLine()) != null)
            {
                string[] w = line.Trim().Split(' '), t = line.Split('\t');
                if (w.Length == 2 && w[0] == "paid")
                {
                    lock (Lock) PaidCodes.Add(w[1]);
                    Say("ok paid " + w[1]);
                }
                if (t.Length == 7 && t[0] == "trade")
                {
                    lock (Lock) Trades.Add(t);
                    Say("ok trade " + t[1]);
                }
            }
            Environment.Exit(0);
        }

        private static void Say(string line)
        {
            lock (Console.Out)
            {
                Console.WriteLine(line);
                Console.Out.Flush();
            }
        }

        private static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    string head = ReadHead(stream);
                    if (head == null) return;
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] first = lines[0].Split(' ');
                    string method = first[0], target = first.Length > 1 ? first[1] : "/", host = "";
                    int length = 0;
                    bool expect = false;
                    foreach (string l in lines)
                    {
                        int c = l.IndexOf(':');
                        if (c < 0) continue;
                        string name = l.Substring(0, c).Trim().ToLowerInvariant(), value = l.Substring(c + 1).Trim();
                        if (name == "content-length") int.TryParse(value, out length);
                        else if (name == "host") host = value;
                        else if (name == "expect" && value.ToLowerInvariant() == "100-continue") expect = true;
                    }
                    // A proxy request names the whole address ("POST http://host/path HTTP/1.1").
                    if (target.StartsWith("http://"))
                    {
                        Uri uri = new Uri(target);
                        host = uri.Host;
                        target = uri.PathAndQuery;
                    }
                    if (expect && length > 0)
                    {
                        byte[] cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                        stream.Write(cont, 0, cont.Length);
                    }
                    // Only a body sized by Content-Length is read. A chunked request body
                    // (Transfer-Encoding: chunked) leaves length at 0, so its form values never
                    // reach Answer, and its chunks are left unread on the socket.
                    byte[] body = new byte[length];
                    for (int read = 0; read < length;)
                    {
                        int n = stream.Read(body, read, length - read);
                        if (n <= 0) break;
                        read += n;
                    }
                    string path = target, query = "";
                    int q = target.IndexOf('?');
                    if (q >= 0)
                    {
                        path = target.Substring(0, q);
                        query = target.Substring(q + 1);
                    }
                    string form = Encoding.UTF8.GetString(body);
                    Say("request " + method + " " + host + target + " " + form);
                    Dictionary<string, string> values = Form(query + "&" + form);
                    string type = "text/html; charset=utf-8";
                    // The answer depends on the path alone, and host only reaches the printed
                    // line, so nothing is forwarded as a real proxy would. A CONNECT request,
                    // whose target is host:port, gets no tunnel: it falls to the "not found" text
                    // with status 200.
                    byte[] answer = Answer(path, values, ref type);
                    // No Content-Length: the answer ends where the connection closes, which Mono's HttpWebRequest
                    // sees and frees the connection even when the caller never closes the response.
                    byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + type + "\r\nConnection: close\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    stream.Write(answer, 0, answer.Length);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        private static byte[] Answer(string path, Dictionary<string, string> values, ref string type)
        {
            string text;
            switch (path)
            {
                case "/user/login.php":
                case "/user/update.php":
                case "/user/reg.php":
                    text = Refusal;
                    break;
                case "/wxpay/do/barpay.php":
                case "/wxpay/do/jy_orderquery.php":
                    text = TakePaid(values) ? "SUCCESS" : Unpaid;
                    break;
                case "/alipay/f2fpay/barpay.php":
                    text = TakePaid(values) ? "支付成功" : Unpaid;
                    break;
                case "/youzan/qrtrades.php":
                    List<string> rows = new List<string>();
                    lock (Lock)
                        foreach (string[] t in Trades)
                            if (t[1] == Get(values, "appId"))
                                rows.Add("{\"qr_name\":" + Json(t[2]) + ",\"pay_date\":" + Json(t[3]) + ",\"real_price\":" + Json(t[4]) +
                                    ",\"payer_nick\":" + Json(t[5]) + ",\"status\":" + Json(t[6]) + "}");
                    text = "[" + string.Join(",", rows) + "]";
                    break;
                case "/youzan/qrcode.php":
                    type = "image/png";
                    return QrCode("http://user.payhost.example/youzan/pay.php?appId=" + Get(values, "appId"));
                case "/tm/index.php":
                    string code = Get(values, "code");
                    text = Barcodes.ContainsKey(code) ? Barcodes[code] : "not found";
                    break;
                default:
                    text = "not found";
                    break;
            }
            return Encoding.UTF8.GetBytes(text);
        }

        private static bool TakePaid(Dictionary<string, string> values)
        {
            lock (Lock) return PaidCodes.Remove(Get(values, "auth_code"));
        }

        private static byte[] QrCode(string text)
        {
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 200, Height = 200 } };
            using (Bitmap bmp = writer.Write(text))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        private static string ReadHead(NetworkStream stream)
        {
            List<byte> bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                bytes.Add((byte)b);
                int n = bytes.Count;
                if (n >= 4 && bytes[n - 4] == '\r' && bytes[n - 3] == '\n' && bytes[n - 2] == '\r' && bytes[n - 1] == '\n')
                    return Encoding.ASCII.GetString(bytes.ToArray(), 0, n - 4);
            }
            return null;
        }

        private static Dictionary<string, string> Form(string data)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string pair in data.Split('&'))
            {
                int e = pair.IndexOf('=');
                if (e <= 0) continue;
                values[pair.Substring(0, e)] = Uri.UnescapeDataString(pair.Substring(e + 1).Replace('+', ' '));
            }
            return values;
        }

        private static string Get(Dictionary<string, string> values, string name)
        {
            string v;
            return values.TryGetValue(name, out v) ? v : "";
        }

        private static string Json(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
