// Stand-in for a scanner device (FS36, FS39, FS56, FS76, FV or the IB100 control box): a small working
// replacement written from ScanHelper's callers. This file holds the links (UDP search, TCP, serial line)
// and the framing; every answer is computed from the request and the device state.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace ScannerSim
{
    internal class Session
    {
        static readonly object Gate = new object();
        static readonly string[] RawTags = { "TRAIPA", "TRAMSK", "TRAGTW", "TRADNS" };
        readonly Device dev;
        readonly Action<byte[]> output;
        readonly bool tcp;
        readonly List<byte> buf = new List<byte>();
        int logicLen;
        Device logicDev;
        volatile bool streaming;
        public volatile bool Alive = true;

        public Session(Device device, Action<byte[]> write, bool isTcp)
        {
            dev = device;
            output = write;
            tcp = isTcp;
        }

        public static byte[] Bytes(string s)
        {
            return s.Select(c => c > 255 ? (byte)0xFF : (byte)c).ToArray();
        }

        void Send(string s)
        {
            Send(Bytes(s));
        }

        void Send(byte[] b)
        {
            lock (output)
            {
                output(b);
            }
        }

        string Text(int start, int count)
        {
            return new string(buf.Skip(start).Take(count).Select(b => (char)b).ToArray());
        }

        public void Feed(byte[] data, int n)
        {
            lock (Gate)
            {
                buf.AddRange(data.Take(n));
                while (buf.Count > 0 && Step())
                {
                }
            }
        }

        // Handles one frame from the front of the buffer; false while the frame is incomplete.
        bool Step()
        {
            if (logicLen > 0)
            {
                if (buf.Count < logicLen)
                {
                    return false;
                }
                logicDev.Logic = Text(0, logicLen);
                buf.RemoveRange(0, logicLen);
                logicLen = 0;
                Send("\x06\r");
                return true;
            }
            byte b0 = buf[0];
            if ((b0 == 0x02 || b0 == 0x7F) && buf.Count >= 3 && buf[2] == 0x0D)
            {
                string head = Text(3, 6);
                int end = buf[1] == 'M' && RawTags.Contains(head) ? (buf.Count > 13 ? 13 : -1)
                        : buf[1] == 'M' && head == "EDTRPO" ? buf.LastIndexOf(3) : buf.IndexOf(3, 3);
                if (end < 0)
                {
                    return false;
                }
                string body = Text(3, end - 3);
                char type = (char)buf[1];
                buf.RemoveRange(0, end + 1);
                InfoFrame(b0, type, body);
                return true;
            }
            if (b0 == 0x16 && buf.Count >= 3 && buf[2] == 0x0D && buf[1] == 'M')
            {
                int end = buf.FindIndex(3, c => c == '.' || c == '!');
                if (end < 0)
                {
                    return false;
                }
                string body = Text(3, end - 3);
                char term = (char)buf[end];
                buf.RemoveRange(0, end + 1);
                ClassicFrame(body, term);
                return true;
            }
            if (b0 == 0x16 && buf.Count >= 3 && buf[2] == 0x0D && (buf[1] == 'T' || buf[1] == 'U'))
            {
                bool on = buf[1] == 'T';
                buf.RemoveRange(0, 3);
                if (on)
                {
                    Trigger();
                }
                return true;
            }
            if (b0 == 0x02 || b0 == 0x7F || b0 == 0x16)
            {
                return buf.Count >= 3 && Drop();
            }
            // raw text: the configured trigger and stop strings; anything else is dropped
            Device d = dev.Model == "Control" ? dev.Child : dev;
            string text = Text(0, buf.Count);
            string[] starts = { d.Get("INSTRI"), "TON" }, stops = { d.Get("INSUTR"), "TOFF" };
            string hit = starts.Concat(stops).FirstOrDefault(s => s != "" && text.StartsWith(s, StringComparison.Ordinal));
            if (hit != null)
            {
                buf.RemoveRange(0, hit.Length);
                if (starts.Contains(hit))
                {
                    Trigger();
                }
                return true;
            }
            return !starts.Concat(stops).Any(s => s.StartsWith(text, StringComparison.Ordinal)) && Drop();
        }

        bool Drop()
        {
            buf.RemoveAt(0);
            return true;
        }

        // Info framing: <02|7F> <R|M|C|G|D> CR <tag><value> ETX; 02 is the scanner (behind a box: its child), 7F the box.
        void InfoFrame(byte addr, char type, string body)
        {
            Device d = addr == 0x7F ? (dev.Model == "Control" ? dev : null)
                     : dev.Model != "Control" ? dev : dev.Get("TRANOD") != "0" ? dev.Child : null;
            if (d == null || !d.Info)
            {
                return;
            }
            string tag = body.StartsWith("LOG") || body.StartsWith("LIM") ? body.Substring(0, 3)
                       : body == "AMION" || body == "ILLON" || body == "CSMON" ? body : body.Substring(0, Math.Min(6, body.Length));
            string value = body.Substring(tag.Length);
            switch (type)
            {
                case 'R':
                    Send(d.Read(tag));
                    break;
                case 'M':
                    char r = d.Set(tag, value);
                    if (!streaming)
                    {
                        Send((r == '\x06' ? "\x06" : "\x15") + "M" + tag + "\r");
                    }
                    break;
                case 'C':
                    Command(d, tag);
                    break;
                case 'G':
                    if (tag == "LOG")
                    {
                        Send("\x06" + d.Logic + "\r");
                    }
                    else if (tag == "LIM" && d.Model == "FV")
                    {
                        Rectangle r2;
                        Send(new byte[] { 0x06 }.Concat(d.Scene(1280, 1024, out r2)).Concat(Bytes("140000")).ToArray());
                    }
                    break;
                case 'D':
                    if (tag == "LOG")
                    {
                        logicLen = Convert.ToInt32(value, 16);
                        logicDev = d;
                        Send("\x06\r");
                    }
                    break;
            }
        }

        void Command(Device d, string tag)
        {
            switch (tag)
            {
                case "PHTSHT":
                    Send(d.Picture(0, false, 90).Concat(Bytes("\x06" + "CPHTSHT\r")).ToArray());
                    return;
                case "CSMON":
                    if (tcp && d.Model == "FV" && !streaming)
                    {
                        streaming = true;
                        new Thread(() => Stream(d)) { IsBackground = true }.Start();
                    }
                    return;
                case "CSMOFF":
                    streaming = false;
                    return;
                case "PRMRST":
                    d.Set(tag, "");
                    break;
                case "AMION": case "AMIOFF": case "ILLON": case "ILLOFF": case "MODHNS": case "MODHN1": case "MODHN2":
                    break;
                default:
                    Send("\x15" + "C" + tag + "\r");
                    return;
            }
            Send("\x06" + "C" + tag + "\r");
        }

        // FV live view: 640 x 512 grey pixels, a 512-byte info block ("MSG", corners/4 and quality in hex, text, FF), 03 04 0D.
        void Stream(Device d)
        {
            while (streaming && Alive)
            {
                Rectangle r;
                byte[] pixels, info = new byte[512];
                string text;
                lock (Gate)
                {
                    pixels = d.Scene(640, 512, out r);
                    text = d.ScanText() == null ? null : d.Code;
                }
                if (text != null)
                {
                    int[] p = { r.Left, r.Top, r.Right, r.Top, r.Right, r.Bottom, r.Left, r.Bottom };
                    string msg = "MSG" + string.Concat(p.Select(v => (v / 4).ToString("X2"))) + (255 - pixels[0]).ToString("X2") + text + "\xFF";
                    Bytes(msg).CopyTo(info, 0);
                }
                if (streaming)
                {
                    Send(pixels.Concat(info).Concat(new byte[] { 0x03, 0x04, 0x0D }).ToArray());
                }
                Thread.Sleep(100);
            }
        }

        // Classic framing: SYN M CR <item>[;<item>...] <.|!>; answers echo each item with its result byte.
        void ClassicFrame(string body, char term)
        {
            Device d = dev.Model == "Control" ? dev.Child : dev;
            if (d == null || !d.Classic)
            {
                return;
            }
            if (body.StartsWith("IMGSHP"))
            {
                Match f = Regex.Match(body, @"(\d+)F"), j = Regex.Match(body, @"(\d+)J"), ir = Regex.Match(body, @"(\d)ir");
                byte[] file = d.Picture(ir.Success ? int.Parse(ir.Groups[1].Value) : 0, f.Success && f.Groups[1].Value == "8", j.Success ? long.Parse(j.Groups[1].Value) : 50);
                Send(file.Concat(Bytes(body + "\x06" + term)).ToArray());
                return;
            }
            Send(string.Join(";", body.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(i => Item(d, i))) + term);
        }

        static string Item(Device d, string item)
        {
            if (item.Length == 1 && "?^*".Contains(item))
            {
                return string.Join(";", d.Settings.Where(s => s.Value.Type != "Command").Select(s => s.Key + s.Value.ClassicField(item[0]) + "\x06"));
            }
            string tag = item.Substring(0, Math.Min(6, item.Length));
            if (item.Length == 7 && "?^*".IndexOf(item[6]) >= 0)
            {
                Setting s;
                return d.Settings.TryGetValue(tag, out s) ? tag + s.ClassicField(item[6]) + "\x06" : tag + "\x05";
            }
            if (item == "REVINF")
            {
                return d.RevInfo() + "REVINF\x06";
            }
            string value = item.Substring(tag.Length);
            Setting block;
            if (d.Settings.TryGetValue(tag, out block) && block.Type == "Block")
            {
                if (!Regex.IsMatch(value, "^([0-9A-Fa-f]{2})*$"))
                {
                    return item + "\x15";
                }
                value = Setting.FromHex(value);
            }
            return item + d.Set(tag, value);
        }

        void Trigger()
        {
            Device d = dev.Model == "Control" ? dev.Child : dev;
            string text = d == null ? null : d.ScanText();
            if (text != null)
            {
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    Thread.Sleep(50);
                    if (Alive)
                    {
                        Send(text);
                    }
                });
            }
        }
    }

    internal static class Program
    {
        static int Main(string[] args)
        {
            var opt = new Dictionary<string, string> { { "--model", "FS39" }, { "--child", "FS39" }, { "--code", "6901234567892" }, { "--serial", null },
                { "--data", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DevSettings.xml") } };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (!opt.ContainsKey(args[i]))
                {
                    Console.Error.WriteLine("usage: ScannerSim [--model FS36|FS39|FS56|FS76|FV|Control] [--child MODEL] [--code TEXT] [--serial PTY] [--data DevSettings.xml]");
                    return 2;
                }
                opt[args[i]] = args[i + 1];
            }
            string model = opt["--model"];
            Device child = model == "Control" ? new Device(opt["--child"], opt["--data"], opt["--code"], null) : null;
            var dev = new Device(model, opt["--data"], opt["--code"], child);

            new Thread(() => Udp(dev)) { IsBackground = true }.Start();
            if (opt["--serial"] != null)
            {
                new Thread(() => Serial(dev, opt["--serial"])) { IsBackground = true }.Start();
            }
            var listener = new TcpListener(IPAddress.Loopback, 4096);
            listener.Start();
            Console.WriteLine("ScannerSim {0}: UDP and TCP on 127.0.0.1:4096{1}", dev.Identity("INFTYP"), opt["--serial"] != null ? ", serial " + opt["--serial"] : "");
            while (true)
            {
                Socket client = listener.AcceptSocket();
                new Thread(() => Tcp(dev, client)) { IsBackground = true }.Start();
            }
        }

        // LAN search: 02 'L' CR answered with 06 <name> CR to the sender's address and port.
        static void Udp(Device dev)
        {
            var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 4096));
            byte[] answer = Session.Bytes("\x06" + dev.Identity("INFTYP") + "\r");
            while (true)
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref from);
                if (request.SequenceEqual(new byte[] { 0x02, 0x4C, 0x0D }))
                {
                    udp.Send(answer, answer.Length, from);
                }
            }
        }

        static void Tcp(Device dev, Socket client)
        {
            client.NoDelay = true;
            var session = new Session(dev, b => client.Send(b), true);
            var data = new byte[65536];
            try
            {
                int n;
                while ((n = client.Receive(data)) > 0)
                {
                    session.Feed(data, n);
                }
            }
            catch (SocketException)
            {
            }
            session.Alive = false;
            client.Close();
        }

        // The device end of a pseudo-terminal pair, opened as plain files (Mono's SerialPort refuses ptys).
        static void Serial(Device dev, string path)
        {
            var input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            var output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            var session = new Session(dev, b => { output.Write(b, 0, b.Length); output.Flush(); }, false);
            var data = new byte[65536];
            while (true)
            {
                int n = input.Read(data, 0, data.Length);
                session.Feed(data, n);
            }
        }
    }
}
