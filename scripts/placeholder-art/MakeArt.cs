// Writes the program's placeholder art: the .resx files its forms and resource classes read
// (plain coloured images with a caption, image lists, the window icon) and icon-wt.ico.
// Run by scripts/placeholder-art/make.sh under Mono; the outputs are committed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;

static class MakeArt
{
    /// <summary>
    /// Back fills the inactive captions and the two background images. Dark fills the active
    /// captions and draws every border, the inactive caption text and the icon's edge pixels.
    /// </summary>
    static readonly Color Back = Color.FromArgb(236, 238, 244);
    static readonly Color Dark = Color.FromArgb(68, 79, 88);

    static void Main(string[] args)
    {
        // Both arguments are required: with fewer than two, indexing args throws before any file
        // is written. No directory is created here, so every output folder must already exist.
        string src = args[0];          // TaldeRel/src
        string icoOut = args[1];       // where icon-wt.ico goes

        // The icon is built once, and the same bytes go to icon-wt.ico and to frmMainNew.resx as
        // $this.Icon, so the two match.
        byte[] ico = IconBytes();
        File.WriteAllBytes(icoOut, ico);

        // The menu buttons: plain variant when active, "P" variant when not (frmMainNew.MenuImageAsyn).
        var menu = new[]
        {
            new { Name = "Settings", Text = "Ayarlar", W = 106, H = 64 },
            new { Name = "Printer", Text = "Yazıcı", W = 118, H = 66 },
            new { Name = "FileTransfer", Text = "Dosya Transferi", W = 161, H = 64 },
            new { Name = "CashPrinter", Text = "Yazarkasa", W = 128, H = 65 },
            new { Name = "Log", Text = "Log", W = 78, H = 66 },
            new { Name = "Sign", Text = "İmza", W = 100, H = 66 },
            new { Name = "Enterance", Text = "Giriş", W = 93, H = 72 },
        };

        var main = new Resx();
        main.ImageList("imgTab.ImageStream", 8);
        main.ImageList("imgMenuHover.ImageStream", 5);
        // pictureBox2 takes the inactive Giriş box, and that is why the loop below skips Enterance
        // rather than adding an EnteranceButton image.
        main.Image("pictureBox2.Image", Caption(93, 72, "Giriş", false));
        foreach (var m in menu)
            if (m.Name != "Enterance")
                main.Image(m.Name + "Button.Image", Caption(m.W, m.H, m.Text, false));
        main.Icon("$this.Icon", ico);
        main.Save(Path.Combine(src, "frmMainNew.resx"));

        var menuResx = new Resx();
        foreach (var m in menu)
        {
            // Each menu entry gives two keys of the same size: its own name for the dark, active
            // box and P plus its name for the light one.
            menuResx.Image(m.Name, Caption(m.W, m.H, m.Text, true));
            menuResx.Image("P" + m.Name, Caption(m.W, m.H, m.Text, false));
        }
        menuResx.Image("Imzali", Mark(Color.SeaGreen));
        menuResx.Image("Imzasiz", Mark(Color.Firebrick));
        menuResx.Image("None", Mark(Color.Silver));
        menuResx.Image("login", Caption(93, 72, "Giriş", true));
        menuResx.Image("logo", Caption(234, 62, "TaldeRel", false));
        menuResx.Image("Test", Caption(93, 72, "Test", false));
        menuResx.Save(Path.Combine(src, "Resources", "MenuResx.resx"));

        var props = new Resx();
        props.Image("logo", Caption(234, 62, "TaldeRel", false));
        props.Image("signing_small", Caption(196, 152, "İmzalanıyor...", false));
        props.Save(Path.Combine(src, "Properties", "Resources.resx"));

        var sign = new Resx();
        sign.Image("Gonder.Image", Caption(24, 24, "»", true));
        sign.Image("picSett.Image", Caption(30, 30, "⚙", true));
        sign.ImageList("imgList.ImageStream", 3);
        sign.Image("$this.BackgroundImage", Plain(8, 8, Back));
        sign.Save(Path.Combine(src, "Controls", "SignControl.resx"));

        var signSett = new Resx();
        signSett.Image("btnSave.Image", Caption(24, 24, "✓", true));
        signSett.Image("$this.BackgroundImage", Plain(8, 8, Back));
        signSett.Save(Path.Combine(src, "frmSignSettings.resx"));
    }

    static Bitmap Plain(int w, int h, Color c)
    {
        // Format32bppArgb keeps an alpha channel. Plain fills every pixel with an opaque colour,
        // while Mark leaves the pixels it doesn't paint transparent.
        var b = new Bitmap(w, h, PixelFormat.Format32bppArgb);
        using (var g = Graphics.FromImage(b)) g.Clear(c);
        return b;
    }

    // A box with a caption; active ones are dark with white text.
    static Bitmap Caption(int w, int h, string text, bool active)
    {
        var b = Plain(w, h, active ? Dark : Back);
        // The font is at most 10 pixels: h / 2.5 gives 9.6 for the 24-pixel buttons, while a
        // 64-pixel box gives 25.6, which is capped at 10.
        using (var g = Graphics.FromImage(b))
        using (var f = new Font(FontFamily.GenericSansSerif, Math.Min(10f, h / 2.5f), FontStyle.Bold, GraphicsUnit.Pixel))
        using (var br = new SolidBrush(active ? Color.White : Dark))
        using (var pen = new Pen(Dark))
        {
            // DrawRectangle also paints its right and bottom edges, so w - 1 and h - 1 keep the
            // one-pixel border inside the bitmap.
            g.DrawRectangle(pen, 0, 0, w - 1, h - 1);
            var fmt = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawString(text, f, br, new RectangleF(0, 0, w, h), fmt);
        }
        return b;
    }

    // A 16x16 round mark for the signing grid.
    static Bitmap Mark(Color c)
    {
        var b = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
        // The disc is inset two pixels on each side, giving a 12-pixel circle centred in the 16x16
        // square, with transparent corners.
        using (var g = Graphics.FromImage(b))
        using (var br = new SolidBrush(c))
            g.FillEllipse(br, 2, 2, 12, 12);
        return b;
    }

    static byte[] Png(Image img)
    {
        using (var ms = new MemoryStream())
        {
            img.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
    }

    // A 16x16 32-bit icon: one directory entry holding a bottom-up BGRA bitmap and an empty AND mask.
    static byte[] IconBytes()
    {
        const int n = 16;
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        // For 16x16 at 32 bits, the XOR data is 16*16*4 = 1024 bytes. The AND mask is 16*4 = 64
        // bytes: 16 rows of one bit per pixel, padded to 32 bits. So size = 40 + 1024 + 64 = 1128.
        int xor = n * n * 4, and = n * 4, size = 40 + xor + and;
        // ICONDIR: reserved 0, type 1 for an icon, and one image.
        w.Write((short)0); w.Write((short)1); w.Write((short)1);
        // ICONDIRENTRY: width and height 16, no palette, and a reserved byte.
        w.Write((byte)n); w.Write((byte)n); w.Write((byte)0); w.Write((byte)0);
        // One plane, 32 bits per pixel, the 1128-byte image size, and offset 22, just past the
        // 6-byte directory and the 16-byte entry.
        w.Write((short)1); w.Write((short)32); w.Write(size); w.Write(6 + 16);
        // BITMAPINFOHEADER: header size 40, width 16 and height 32. The height is doubled because
        // an icon counts the XOR image and the AND mask together.
        w.Write(40); w.Write(n); w.Write(n * 2); w.Write((short)1); w.Write((short)32);
        // No compression and an image size of 1088, followed by zero resolution and colour-count
        // fields.
        w.Write(0); w.Write(xor + and); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
        // Rows are written bottom-up: y starts at 15, so the picture's last row comes first and y
        // = 0 ends up at the top.
        for (int y = n - 1; y >= 0; y--)
            for (int x = 0; x < n; x++)
            {
                bool edge = x == 0 || y == 0 || x == n - 1 || y == n - 1;
                // The white shape is a bar across rows 3 to 4 (columns 3 to 12) and a stem down
                // columns 7 to 8 (rows 3 to 12). It sits inside a one-pixel Dark frame on a blue
                // field.
                bool letter = (y >= 3 && y <= 4 && x >= 3 && x <= 12) || (x >= 7 && x <= 8 && y >= 3 && y <= 12);
                Color c = edge ? Dark : letter ? Color.White : Color.FromArgb(46, 134, 193);
                w.Write(c.B); w.Write(c.G); w.Write(c.R); w.Write((byte)255);
            }
        // An all-zero AND mask shows every pixel, so what is visible depends only on the alpha
        // bytes, which are all 255 here.
        w.Write(new byte[and]);
        return ms.ToArray();
    }

    /// <summary>
    /// Collects named entries in the order they are added and writes them as one resx document in
    /// Save. Names are not checked, so adding a name twice writes two data elements.
    /// </summary>
    class Resx
    {
        readonly List<KeyValuePair<string, string[]>> items = new List<KeyValuePair<string, string[]>>();

        void Add(string name, string type, string mime, byte[] data)
        {
            // Each entry holds its type, mimetype and base64 value at indexes 0, 1 and 2, the
            // order Save reads them in.
            items.Add(new KeyValuePair<string, string[]>(name, new[] { type, mime, Convert.ToBase64String(data) }));
        }

        public void Image(string name, Bitmap b)
        {
            // The value is PNG data under the bytearray mimetype, and the type attribute names
            // Bitmap as the class to build from those bytes.
            Add(name, "System.Drawing.Bitmap, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "application/x-microsoft.net.object.bytearray.base64", Png(b));
        }

        public void Icon(string name, byte[] ico)
        {
            Add(name, "System.Drawing.Icon, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "application/x-microsoft.net.object.bytearray.base64", ico);
        }

        // Mono's ImageListStreamer writes its data only when its image array and size are set,
        // as they are after a read; here they are set directly.
        public void ImageList(string name, int count)
        {
            var list = new System.Windows.Forms.ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            var images = new Image[count];
            for (int i = 0; i < count; i++)
            {
                // The red value is 46 + 25 * i, running from 46 up to 221 for the eighth image. A
                // count of 10 or more pushes red past 255, and FromArgb throws.
                images[i] = Plain(16, 16, Color.FromArgb(255, 46 + i * 25, 134, 193));
                list.Images.Add(images[i]);
            }
            ImageListStreamer s = list.ImageStream;
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // These are Mono's private field names. Where they don't exist, GetField returns null
            // and SetValue throws.
            typeof(ImageListStreamer).GetField("images", flags).SetValue(s, images);
            typeof(ImageListStreamer).GetField("image_size", flags).SetValue(s, new Size(16, 16));
            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, s);
                // The null type means no type attribute is written. The binary.base64 mimetype
                // carries BinaryFormatter output, which records its own type.
                Add(name, null, "application/x-microsoft.net.object.binary.base64", ms.ToArray());
            }
        }

        public void Save(string path)
        {
            // The file is written as UTF-8 without a byte-order mark.
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var x = XmlWriter.Create(path, settings))
            {
                x.WriteStartElement("root");
                Header(x, "resmimetype", "text/microsoft-resx");
                Header(x, "version", "2.0");
                Header(x, "reader", "System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                Header(x, "writer", "System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
                foreach (var item in items)
                {
                    x.WriteStartElement("data");
                    x.WriteAttributeString("name", item.Key);
                    // Only ImageList entries have a null type, so only they lack the type
                    // attribute.
                    if (item.Value[0] != null) x.WriteAttributeString("type", item.Value[0]);
                    x.WriteAttributeString("mimetype", item.Value[1]);
                    x.WriteElementString("value", Wrap(item.Value[2]));
                    x.WriteEndElement();
                }
                x.WriteEndElement();
            }
        }

        static void Header(XmlWriter x, string name, string value)
        {
            x.WriteStartElement("resheader");
            x.WriteAttributeString("name", name);
            x.WriteElementString("value", value);
            x.WriteEndElement();
        }

        static string Wrap(string b64)
        {
            var sb = new StringBuilder("\n");
            // Splits the base64 text into lines of at most 80 characters, each indented by eight
            // spaces, and ends with four spaces so the closing value tag is indented. For example,
            // 200 characters become lines of 80, 80 and 40. An empty string gives just a newline
            // and the four spaces.
            for (int i = 0; i < b64.Length; i += 80)
                sb.Append("        ").Append(b64, i, Math.Min(80, b64.Length - i)).Append('\n');
            return sb.Append("    ").ToString();
        }
    }
}
