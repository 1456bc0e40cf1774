// Stand-in for the OCR/scanner reader (App.config "OcrReaderExe"), which the expense page starts
// (src/CtlExpenditure.Persistence.cs ReceiptRead, CtlExpenditure.ReceiptOcr.cs ReceiptReadAutoCut1St and
// ReceiptReadDigicame; FrmMain ToolStripMenuScannerSelect_Click). There is no scanner, camera or
// OCR engine here, so:
//  - the scanner is a folder of receipt images: $KAKEIBO_SCANNER_DIR, else "scanner" beside this
//    program; the camera is another folder: $KAKEIBO_CAMERA_DIR, else "camera" beside this
//    program. Scanning copies every image there (by name order) and leaves the folder as it is;
//  - an image is "read" by finding the text a reader would have read on it: the .txt file beside
//    the image (same name, extension .txt), else the .txt beside an image with the same bytes in
//    the scanner folder, the camera folder, the image's own folder or the folder last chosen
//    with /filesplit. With no text, the receipt
//    reads as empty (the user types it in);
//  - the file the user would choose in an open-file dialog (/fileinput, /filesplit) is
//    $KAKEIBO_OCR_INPUT_FILE when set, else the dialog is shown.
//
// Switches (KakeiboConst.cs fileInput..pfuImgInput):
//   /selectscanner                                     choose the scanner: ends at once (0)
//   /multipagescan "<pool>" <name> <interval>          scan every image of the scanner folder into
//   /multipagescansplit "<pool>" <name> <interval>     the pool; "split" (cutting several receipts
//                                                      apart) is not done: one image = one receipt
//   /digicameimage "<pool>" <name> [<interval>]        every image of the camera folder into the pool
//   /filesplit "<pool>" <name>                         the chosen image file into the pool
//   /imageinput "<image>" "<x.tif>" "<x.csv>"          read the receipt on <image>
//   /fileinput "<x.tif>" "<x.csv>"                     read the receipt on the chosen image file
// Into the pool, images (.jpg .jpeg .bmp .png; .jpeg is stored as .jpg) are named <name>.<ext>,
// <name>_1.<ext>, ... with write times one second apart in scan order (the program takes the
// oldest first). The interval (seconds between sheets) is not used.
// Reading writes <x.tif> (the image as TIFF) and <x.csv> in Shift_JIS (code page 932), CRLF, the
// layout CtlExpenditure.DispOCR reads:
//   社名,<v> / 店舗名,<v> / 住所,<v> / 電話番号,<v> / 日付,<v> / 時間,<v> / 合計,<v>
//   ＃商品名,個数,価格
//   <品名>,<個数>,<価格>      (one line per item)
//
// The receipt text (.txt, UTF-8) is lines of key=value; blank lines and lines starting with '#'
// are skipped; keys: 社名 店舗名 住所 電話番号 日付 (e.g. 2024/05/01) 時間 (e.g. 12:34) 合計 (digits
// only), and 明細 = <品名>,<個数>,<価格> once per item, in order. Values go to the .csv as they are, so
// they must hold no comma (the .csv has no quoting).
//
// Exit codes (CtlExpenditure): 0 done; 1 cancelled or nothing chosen; 2 reader error (no scanner or
// camera folder, no image in it, an image that can't be read): the program offers Retry/Cancel;
// 3 wrong switch or arguments (KakeiboConst.OCRAppError.PARAMERROR).
// Paths may come with '\' (the program builds them so); on Linux they are read with '/'.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

static class OcrReader
{
    private const int OK = 0;
    private const int CANCEL = 1;
    private const int READERROR = 2;
    private const int PARAMERROR = 3;

    private static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".bmp", ".png" };
    private static readonly string[] headerKeys = { "社名", "店舗名", "住所", "電話番号", "日付", "時間", "合計" };

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            return Fail(PARAMERROR, "no switch");
        }
        string sw = args[0].Trim().ToLowerInvariant();
        switch (sw)
        {
            case "/selectscanner":
                return OK;
            case "/multipagescan":
            case "/multipagescansplit":
                if (args.Length < 3)
                {
                    return Fail(PARAMERROR, "usage: " + sw + " \"<pool>\" <name> <interval>");
                }
                return Scan(Folder("KAKEIBO_SCANNER_DIR", "scanner"), Local(args[1]), args[2]);
            case "/digicameimage":
                if (args.Length < 3)
                {
                    return Fail(PARAMERROR, "usage: " + sw + " \"<pool>\" <name> [<interval>]");
                }
                return Scan(Folder("KAKEIBO_CAMERA_DIR", "camera"), Local(args[1]), args[2]);
            case "/filesplit":
            {
                if (args.Length < 3)
                {
                    return Fail(PARAMERROR, "usage: /filesplit \"<pool>\" <name>");
                }
                string pool = Local(args[1]);
                if (!Directory.Exists(pool))
                {
                    return Fail(PARAMERROR, "no folder " + pool);
                }
                string file = ChooseFile();
                if (file == null)
                {
                    return CANCEL;
                }
                CopyToPool(new string[] { file }, pool, args[2]);
                // the folder chosen is searched later for the text, when the pool copy is read
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, chosenFolderFile),
                    Path.GetDirectoryName(Path.GetFullPath(file)));
                return OK;
            }
            case "/imageinput":
                if (args.Length < 4)
                {
                    return Fail(PARAMERROR, "usage: /imageinput \"<image>\" \"<x.tif>\" \"<x.csv>\"");
                }
                return Read(Local(args[1]), Local(args[2]), Local(args[3]));
            case "/fileinput":
            {
                if (args.Length < 3)
                {
                    return Fail(PARAMERROR, "usage: /fileinput \"<x.tif>\" \"<x.csv>\"");
                }
                string file = ChooseFile();
                if (file == null)
                {
                    return CANCEL;
                }
                return Read(file, Local(args[1]), Local(args[2]));
            }
            default:
                return Fail(PARAMERROR, "unknown switch " + args[0]);
        }
    }

    private static int Fail(int code, string message)
    {
        Console.Error.WriteLine("OcrReader: " + message);
        return code;
    }

    /// <summary>A path as this system writes it.</summary>
    private static string Local(string path)
    {
        return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
    }

    /// <summary>Where /filesplit notes the folder of the chosen file.</summary>
    private const string chosenFolderFile = "ocr-chosen-folder.txt";

    /// <summary>The folder standing in for a device: the variable's value, else a folder beside this program.</summary>
    private static string Folder(string variable, string name)
    {
        string dir = Environment.GetEnvironmentVariable(variable);
        if (string.IsNullOrEmpty(dir))
        {
            dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
        }
        return dir;
    }

    private static bool IsImage(string file)
    {
        return Array.IndexOf(imageExtensions, Path.GetExtension(file).ToLowerInvariant()) >= 0;
    }

    private static List<string> Images(string dir)
    {
        List<string> list = new List<string>();
        if (Directory.Exists(dir))
        {
            foreach (string f in Directory.GetFiles(dir))
            {
                if (IsImage(f))
                {
                    list.Add(f);
                }
            }
        }
        list.Sort(StringComparer.Ordinal);
        return list;
    }

    /// <summary>Scanner or camera: every image of the device folder into the pool.</summary>
    private static int Scan(string device, string pool, string name)
    {
        if (!Directory.Exists(pool))
        {
            return Fail(PARAMERROR, "no folder " + pool);
        }
        if (!Directory.Exists(device))
        {
            return Fail(READERROR, "no device: folder " + device + " is missing");
        }
        List<string> images = Images(device);
        if (images.Count == 0)
        {
            return Fail(READERROR, "no paper: no image in " + device);
        }
        CopyToPool(images, pool, name);
        return OK;
    }

    private static void CopyToPool(IList<string> files, string pool, string name)
    {
        DateTime first = DateTime.Now.AddSeconds(-files.Count);
        for (int i = 0; i < files.Count; i++)
        {
            string ext = Path.GetExtension(files[i]).ToLowerInvariant();
            if (ext == ".jpeg")
            {
                ext = ".jpg";
            }
            string dst = Path.Combine(pool, name + ext);
            for (int n = 1; File.Exists(dst); n++)
            {
                dst = Path.Combine(pool, name + "_" + n + ext);
            }
            File.Copy(files[i], dst);
            File.SetLastWriteTime(dst, first.AddSeconds(i));
        }
    }

    /// <summary>The image file the user chooses, or null.</summary>
    private static string ChooseFile()
    {
        string file = Environment.GetEnvironmentVariable("KAKEIBO_OCR_INPUT_FILE");
        if (!string.IsNullOrEmpty(file))
        {
            return File.Exists(Local(file)) ? Local(file) : null;
        }
        Application.EnableVisualStyles();
        using (OpenFileDialog dlg = new OpenFileDialog())
        {
            dlg.Title = "レシート画像ファイルを開く";
            dlg.Filter = "画像ファイル (*.jpg;*.jpeg;*.bmp;*.png)|*.jpg;*.jpeg;*.bmp;*.png";
            return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : null;
        }
    }

    /// <summary>Reads the receipt on an image: writes the image as TIFF and the text as the .csv.</summary>
    private static int Read(string image, string tif, string csv)
    {
        if (!File.Exists(image))
        {
            return Fail(READERROR, "no image " + image);
        }
        try
        {
            // copied to a plain 32-bit bitmap first: not every pixel format can be saved as TIFF
            using (Image img = Image.FromFile(image))
            using (Bitmap bmp = new Bitmap(img))
            {
                bmp.Save(tif, ImageFormat.Tiff);
            }
        }
        catch (Exception ex)
        {
            return Fail(READERROR, "can't read image " + image + ": " + ex.Message);
        }

        Dictionary<string, string> header = new Dictionary<string, string>();
        List<string> items = new List<string>();
        string text = FindText(image);
        if (text != null)
        {
            foreach (string raw in File.ReadAllLines(text, Encoding.UTF8))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line[0] == '#' || eq <= 0)
                {
                    continue;
                }
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                if (key == "明細")
                {
                    items.Add(value);
                }
                else
                {
                    header[key] = value;
                }
            }
        }

        StringBuilder sb = new StringBuilder();
        foreach (string key in headerKeys)
        {
            string value;
            header.TryGetValue(key, out value);
            sb.Append(key).Append(',').Append(value ?? "").Append("\r\n");
        }
        sb.Append("＃商品名,個数,価格\r\n");
        foreach (string item in items)
        {
            sb.Append(item).Append("\r\n");
        }
        File.WriteAllText(csv, sb.ToString(), Encoding.GetEncoding(932));
        return OK;
    }

    /// <summary>The .txt holding what a reader reads on the image, or null.</summary>
    private static string FindText(string image)
    {
        string beside = Path.ChangeExtension(image, ".txt");
        if (File.Exists(beside))
        {
            return beside;
        }
        byte[] bytes = File.ReadAllBytes(image);
        string chosen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, chosenFolderFile);
        string[] dirs = {
            Folder("KAKEIBO_SCANNER_DIR", "scanner"),
            Folder("KAKEIBO_CAMERA_DIR", "camera"),
            Path.GetDirectoryName(Path.GetFullPath(image)),
            File.Exists(chosen) ? File.ReadAllText(chosen) : null
        };
        foreach (string dir in dirs)
        {
            if (dir == null)
            {
                continue;
            }
            foreach (string other in Images(dir))
            {
                string txt = Path.ChangeExtension(other, ".txt");
                if (File.Exists(txt) && new FileInfo(other).Length == bytes.Length
                    && SameBytes(bytes, File.ReadAllBytes(other)))
                {
                    return txt;
                }
            }
        }
        return null;
    }

    private static bool SameBytes(byte[] a, byte[] b)
    {
        if (a.Length != b.Length)
        {
            return false;
        }
        for (int i = 0; i < a.Length; i++)
        {
            if (a[i] != b[i])
            {
                return false;
            }
        }
        return true;
    }
}
