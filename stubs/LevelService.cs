// Stand-in for the elevation web service that Util.getElevetion posts to, which cannot be reached
// here. It listens on loopback only, on a free port, and answers a form POST of appid and p, where
// p holds latitude,longitude pairs, with "<level>", one elevation a pair separated by single
// spaces, and "</level>". Each elevation is that of the nearest of a few sample points.
// Util keeps its URL: a caller reaches this stand-in by pointing the web proxy at it
// (WebRequest.DefaultWebProxy in a test, http_proxy=http://127.0.0.1:PORT/ for a program under Mono).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace kawauso
{
    class LevelService : IDisposable
    {
        // 緯度、経度、標高(m)
        static readonly double[,] samples = {
            { 35.3606, 138.7274, 3776 },    // 富士山
            { 35.6743, 138.2385, 3193 },    // 北岳
            { 35.6251, 139.2436, 599 },     // 高尾山
        };

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly int Port;

        public LevelService()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Answer(client.GetStream());
                    }
                }
            }
            catch (SocketException)
            {
                // Dispose stopped the listener
            }
        }

        void Answer(NetworkStream stream)
        {
            // ヘッダは空行まで一文字ずつ読みます
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                head.Append((char)stream.ReadByte());
            }
            int length = 0;
            foreach (string line in head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None))
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                {
                    length = int.Parse(line.Substring("Content-Length:".Length).Trim());
                }
                else if (line.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase))
                {
                    Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                }
            }
            byte[] body = new byte[length];
            for (int read = 0; read < length; )
            {
                read += stream.Read(body, read, length - read);
            }

            List<string> levels = new List<string>();
            foreach (string field in Encoding.ASCII.GetString(body).Split('&'))
            {
                if (!field.StartsWith("p="))
                {
                    continue;
                }
                string[] numbers = Uri.UnescapeDataString(field.Substring(2).Replace('+', ' ')).Split(',');
                for (int i = 0; i + 1 < numbers.Length; i += 2)
                {
                    levels.Add(Nearest(double.Parse(numbers[i], CultureInfo.InvariantCulture), double.Parse(numbers[i + 1], CultureInfo.InvariantCulture)));
                }
            }
            string reply = "<level>" + string.Join(" ", levels) + "</level>";
            Write(stream, "HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + Encoding.UTF8.GetByteCount(reply) + "\r\nConnection: close\r\n\r\n" + reply);
        }

        static string Nearest(double lat, double lng)
        {
            int best = 0;
            for (int i = 1; i < samples.GetLength(0); i++)
            {
                if (Math.Pow(samples[i, 0] - lat, 2) + Math.Pow(samples[i, 1] - lng, 2) < Math.Pow(samples[best, 0] - lat, 2) + Math.Pow(samples[best, 1] - lng, 2))
                {
                    best = i;
                }
            }
            return samples[best, 2].ToString(CultureInfo.InvariantCulture);
        }

        static void Write(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
