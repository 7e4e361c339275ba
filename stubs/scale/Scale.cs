// STAND-IN for a label-printing scale, which cannot be had here. It listens on 127.0.0.1 (port
// 5002 by default) and speaks the protocol of the SDK stand-in (stubs/sdk/AclasSDK.c):
//   D <command> <name> <length>  keeps the sent file as <folder>/<command>/<name>
//   U <command> <name> 0         sends that file back (nothing when there is none)
//   E 17 - 0                     erases the PLU data (<folder>/16)
//   P 55 - 0                     answers with the scale's country type
// It can also ask LS2's online-sell listener (127.0.0.1:5003) for a PLU, as a scale does when a
// PLU it does not hold is called up; it prints the answer and keeps the sale in its journal
// (<folder>/53/53_item.txt, 53_total.txt, 53_pay.txt), which an upload of command 53 fetches.
//
//   mono scale.exe [folder] [country type] [port]     then type "ask <PLU number>" or "quit"
// (with no input, as in the background, it serves until it is stopped)
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ScaleStandIn
{
    public class Scale
    {
        readonly string folder;
        readonly int port;
        readonly int countryType;
        TcpListener listener;

        public Scale(string folder, int port, int countryType)
        {
            this.folder = folder;
            this.port = port;
            this.countryType = countryType;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        void Serve()
        {
            try
            {
                while (true)
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        try { Answer(client.GetStream()); }
                        catch (IOException) { }
                    }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static string ReadLine(Stream s)
        {
            StringBuilder sb = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
                sb.Append((char)b);
            return sb.ToString();
        }

        static void Send(Stream s, string head, byte[] body)
        {
            byte[] h = Encoding.ASCII.GetBytes(head + "\n");
            s.Write(h, 0, h.Length);
            if (body != null)
                s.Write(body, 0, body.Length);
        }

        void Answer(Stream s)
        {
            string[] head = ReadLine(s).Split(' ');
            if (head.Length < 4)
            {
                Send(s, "ERR bad request", null);
                return;
            }
            byte[] body = new byte[int.Parse(head[3])];
            for (int got = 0, n; got < body.Length; got += n)
                if ((n = s.Read(body, got, body.Length - got)) <= 0)
                    return;
            string dir = Path.Combine(folder, head[1]);
            string name = Path.GetFileName(head[2] == "-" ? "data" : head[2]);
            switch (head[0])
            {
                case "P":
                    Send(s, "OK " + countryType.ToString().Length, Encoding.ASCII.GetBytes(countryType.ToString()));
                    break;
                case "E":
                    if (Directory.Exists(Path.Combine(folder, "16")))
                        Directory.Delete(Path.Combine(folder, "16"), true);
                    Send(s, "OK 0", null);
                    break;
                case "D":
                    Directory.CreateDirectory(dir);
                    File.WriteAllBytes(Path.Combine(dir, name), body);
                    Send(s, "OK 0", null);
                    break;
                case "U":
                    byte[] data = File.Exists(Path.Combine(dir, name)) ? File.ReadAllBytes(Path.Combine(dir, name)) : new byte[0];
                    Send(s, "OK " + data.Length, data);
                    break;
                default:
                    Send(s, "ERR unknown request " + head[0], null);
                    break;
            }
        }

        /// <summary>
        /// Asks the program's online-sell listener for a PLU and returns its answer; an answer
        /// with a PLU line is printed and kept in the journal. Throws when the listener is off.
        /// </summary>
        public string AskPlu(string pluNo)
        {
            string answer;
            using (TcpClient client = new TcpClient("127.0.0.1", 5003))
            {
                Stream s = client.GetStream();
                byte[] q = Encoding.UTF8.GetBytes(pluNo + "\n");
                s.Write(q, 0, q.Length);
                byte[] body = new byte[int.Parse(ReadLine(s))];
                for (int got = 0, n; got < body.Length; got += n)
                    if ((n = s.Read(body, got, body.Length - got)) <= 0)
                        break;
                answer = Encoding.UTF8.GetString(body);
            }
            string[] lines = answer.Split('\n');
            if (lines.Length > 1)
                Print(lines[1].Split('\t'));
            return answer;
        }

        void Print(string[] plu)
        {
            double price = double.Parse(plu[12], CultureInfo.InvariantCulture) / 100;
            Console.WriteLine("LABEL  PLU " + plu[0] + "  " + plu[4] + "  " + price.ToString("0.00", CultureInfo.InvariantCulture));
            string dir = Path.Combine(folder, "53");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, "53_item.txt"), plu[0] + "\t" + plu[4] + "\t" + plu[12] + "\n");
            int count = File.ReadAllLines(Path.Combine(dir, "53_item.txt")).Length;
            double sum = 0;
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "53_item.txt")))
                sum += double.Parse(line.Split('\t')[2], CultureInfo.InvariantCulture);
            File.WriteAllText(Path.Combine(dir, "53_total.txt"), count + "\t" + sum.ToString(CultureInfo.InvariantCulture) + "\n");
            File.WriteAllText(Path.Combine(dir, "53_pay.txt"), "cash\t" + sum.ToString(CultureInfo.InvariantCulture) + "\n");
        }

        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : "scaledata";
            Scale scale = new Scale(folder, args.Length > 2 ? int.Parse(args[2]) : 5002, args.Length > 1 ? int.Parse(args[1]) : 0);
            scale.Start();
            Console.WriteLine("Scale stand-in on 127.0.0.1:" + scale.port + ", keeping its data in " + Path.GetFullPath(folder));
            string line;
            while ((line = Console.ReadLine()) != "quit")
                if (line == null)
                    Thread.Sleep(Timeout.Infinite);
                else if (line.StartsWith("ask "))
                {
                    try { Console.WriteLine(scale.AskPlu(line.Substring(4).Trim())); }
                    catch (SocketException e) { Console.WriteLine("refused: " + e.Message); }
                }
            scale.Stop();
        }
    }
}
