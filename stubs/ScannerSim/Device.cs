// Stand-in for a scanner device (FS36, FS39, FS56, FS76, FV or the IB100 control box): a small working
// replacement written from ScanHelper's callers. This file holds one device's state and its pictures.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace ScannerSim
{
    internal class Setting
    {
        public string Tag, Group, Type, Values, Default, Current;

        public string Field(char op)
        {
            return op == '?' ? Current : op == '^' ? Default : Values;
        }

        // Classic frames carry Block values as hex digits ("0D" for CR), as the item pages take them.
        public string ClassicField(char op)
        {
            string v = Field(op);
            return Type == "Block" && op != '*' ? string.Concat(v.Select(c => ((int)c).ToString("X2"))) : v;
        }

        public static string FromHex(string hex)
        {
            return new string(Enumerable.Range(0, hex.Length / 2).Select(i => (char)Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray());
        }
    }

    internal class Device
    {
        public const string EmptyLogic = "L00P00E00O00R00000000";
        public readonly string Model, Code;
        public readonly Dictionary<string, Setting> Settings = new Dictionary<string, Setting>();
        public readonly Device Child;
        public string Logic = EmptyLogic;

        // Settings start from the DevSettings rows (Block defaults are hex there, raw bytes here).
        public Device(string model, string dataFile, string code, Device child)
        {
            Model = model;
            Code = code;
            Child = child;
            foreach (XElement e in XDocument.Load(dataFile).Root.Elements("DevSettings"))
            {
                if ((string)e.Attribute("Group") == "Reserved")
                {
                    continue;
                }
                var s = new Setting { Tag = (string)e.Attribute("Tag"), Group = (string)e.Attribute("Group"), Type = (string)e.Attribute("Type"), Values = (string)e.Attribute("Values") ?? "", Default = (string)e.Attribute("Default") ?? "" };
                if (s.Type == "Block")
                {
                    s.Default = Setting.FromHex(s.Default);
                }
                s.Current = s.Default;
                Settings[(string)e.Attribute("FullTag")] = s;
            }
        }

        public bool Classic { get { return Model == "FS36" || Model == "FS56" || Model == "FS76"; } }
        public bool Info { get { return Model != "FS36"; } }
        public int Width { get { return Model == "FV" ? 1280 : Model == "FS39" ? 832 : 640; } }
        public int Height { get { return Model == "FV" ? 1024 : Model == "FS39" ? 640 : 480; } }

        public string Get(string tag)
        {
            Setting s;
            return Settings.TryGetValue(tag, out s) ? s.Current : null;
        }

        // The identity: the only answers that are not settings.
        public string Identity(string tag)
        {
            switch (tag)
            {
                case "INFTYP": return Model == "Control" ? "IB100" : Model;
                case "INFFMW": return "V1.0.0";
                case "INFDEC": return "V1.0.0";
                case "INFENG": return Width + "x" + Height;
            }
            return null;
        }

        public string RevInfo()
        {
            return "Type: " + Model + "\r\nFirmware: V100\r\nEngine: " + Width + "x" + Height + "\r\n";
        }

        // Info-framed read: 06 TAG value CR, or 15 TAG CR for a tag the device does not have.
        public string Read(string tag)
        {
            string v = Identity(tag) ?? Get(tag);
            if (v == null)
            {
                return "\x15" + tag + "\r";
            }
            if (tag == "EDTRPO")
            {
                v = new string('\xFF', Math.Max(1, 4 - v.Length)) + v;
            }
            return "\x06" + tag + v + "\r";
        }

        // Stores a value or runs a command: 06 done, 15 value out of range, 05 unknown tag.
        public char Set(string tag, string value)
        {
            if (tag == "DEFALT" || tag == "DEFOVR" || tag == "PRMRST")
            {
                Restore(null);
                return '\x06';
            }
            Setting s;
            if (!Settings.TryGetValue(tag, out s))
            {
                return '\x05';
            }
            if (s.Type == "Command")
            {
                return tag.EndsWith("DFT") ? Restore(s.Tag) : '\x06';
            }
            if (!InRange(s.Values, value))
            {
                return '\x15';
            }
            s.Current = value;
            if (tag.StartsWith("ALL"))
            {
                foreach (var o in Settings.Where(o => o.Value.Group == s.Group && o.Key.EndsWith("EAN") == tag.EndsWith("EAN")))
                {
                    o.Value.Current = value;
                }
            }
            return '\x06';
        }

        char Restore(string tag)
        {
            foreach (Setting s in Settings.Values.Where(s => tag == null || s.Tag == tag))
            {
                s.Current = s.Default;
            }
            if (tag == null || tag == "IOL")
            {
                Logic = EmptyLogic;
            }
            return '\x06';
        }

        static bool InRange(string values, string v)
        {
            int dash = values.Length > 0 ? values.IndexOf('-', 1) : -1, n;
            if (values == "")
            {
                return true;
            }
            if (dash < 0)
            {
                return values.Split('|').Contains(v);
            }
            return int.TryParse(v, out n) && n >= int.Parse(values.Substring(0, dash)) && n <= int.Parse(values.Substring(dash + 1));
        }

        // What a trigger reads: the code with the data-format prefix and suffix, or nothing while QR reading is off.
        public string ScanText()
        {
            if (Get(Classic ? "QRCENA" : "QRMEAN") == "0")
            {
                return null;
            }
            return (Get("EDTPEN") == "1" ? Get("EDTPRE") : "") + Code + (Get("EDTSEN") == "1" ? Get("EDTSUF") : "");
        }

        // The camera's view, one grey byte per pixel: the code as a QR symbol from ZXing's BarcodeWriter, on a grey
        // whose level follows the average-grey setting; symbol is where it lies.
        public byte[] Scene(int w, int h, out Rectangle symbol)
        {
            var grey = (byte)Math.Max(16, Math.Min(255, int.Parse(Get(Model == "FV" ? "OPTWTV" : "DECWTV"))));
            int size = Math.Min(w, h) / 2;
            var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = size, Height = size, Margin = 1 } };
            BitMatrix m = writer.Encode(Code);
            byte[] px = Enumerable.Repeat(grey, w * h).ToArray();
            symbol = new Rectangle((w - m.Width) / 2, (h - m.Height) / 2, m.Width, m.Height);
            for (int y = 0; y < m.Height; y++)
            {
                for (int x = 0; x < m.Width; x++)
                {
                    px[(symbol.Y + y) * w + symbol.X + x] = m[x, y] ? (byte)0 : (byte)255;
                }
            }
            return px;
        }

        // An image file of the scene, turned clockwise by quarter turns, as BMP or as JPEG of the given quality.
        public byte[] Picture(int quarterTurns, bool bmp, long quality)
        {
            int w = Width, h = Height;
            Rectangle r;
            byte[] px = Scene(w, h, out r);
            for (int t = 0; t < (quarterTurns & 3); t++)
            {
                var turned = new byte[px.Length];
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        turned[x * h + (h - 1 - y)] = px[y * w + x];
                    }
                }
                px = turned;
                int k = w;
                w = h;
                h = k;
            }
            using (var b = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            using (var ms = new MemoryStream())
            {
                BitmapData data = b.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
                var row = new byte[data.Stride];
                for (int y = 0; y < h; y++)
                {
                    for (int x = 0; x < w; x++)
                    {
                        row[3 * x] = row[3 * x + 1] = row[3 * x + 2] = px[y * w + x];
                    }
                    System.Runtime.InteropServices.Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, data.Stride);
                }
                b.UnlockBits(data);
                if (bmp)
                {
                    b.Save(ms, ImageFormat.Bmp);
                }
                else
                {
                    var p = new EncoderParameters(1);
                    p.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                    b.Save(ms, ImageCodecInfo.GetImageEncoders().First(e => e.FormatID == ImageFormat.Jpeg.Guid), p);
                }
                return ms.ToArray();
            }
        }
    }
}
