// Stand-in for the Neodynamic Barcode Professional control (commercial, not to be had here), with only the members
// ItemBarcode uses. The linear symbologies are encoded by ZXing.Net; Industrial 2 of 5, POSTNET and the 2-/5-digit
// EAN/UPC supplements, which ZXing.Net does not write, are encoded here. No licence check: the licence properties
// are plain settable values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZXing;
using ZXing.OneD;

namespace Neodynamic.WinControls.BarcodeProfessional
{
    public enum Symbology { Code39, Industrial2of5, Interleaved2of5, Codabar, Code93, UpcA, UpcE, Ean13, Ean8, UccEan128, Postnet, Code128 }

    public enum Supplement { None, Digits2, Digits5 }

    public enum Code128 { A, B, C }

    public class BarcodeProfessional : Control
    {
        public static string LicenseOwner { get; set; }
        public static string LicenseKey { get; set; }

        public string Code { get; set; }
        public Symbology Symbology { get; set; }
        public Supplement EanUpcSupplement { get; set; }
        public string EanUpcSupplementCode { get; set; }
        public Code128 Code128CharSet { get; set; }
        public bool AddChecksum { get; set; }
        public bool DisplayCode { get; set; }
        public bool DisplayStartStopChar { get; set; }
        public Border3DStyle BorderStyle { get; set; }

        // Module values: 0 space, 1 bar, 2 short bar (POSTNET half bar), 3 supplement bar (leaves room for its digits above).
        const byte Space = 0, Bar = 1, ShortBar = 2, SupplementBar = 3;

        // Industrial 2 of 5 / POSTNET digit patterns: five elements, '1' wide (2 of 5) or full height (POSTNET).
        static readonly string[] TwoOfFive = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };
        static readonly string[] Postnet = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };
        // EAN odd-parity (set A) digit codes; even parity (set B) is the complement, reversed.
        static readonly string[] EanOdd = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
        static readonly string[] Supplement5Parity = { "BBAAA", "BABAA", "BAABA", "BAAAB", "ABBAA", "AABBA", "AAABB", "ABABA", "ABAAB", "AABAB" };

        /// <summary>Draws the barcode into a bitmap of sizeInInches at dpi: bars stretched to the full width, the code under them when DisplayCode.</summary>
        public Image GetBarcodeImage(float dpi, SizeF sizeInInches)
        {
            string text;
            List<byte> modules = Encode(Code, out text);
            int mainModules = modules.Count;
            string supplementText = null;
            if (EanUpcSupplement != Supplement.None && (Symbology == Symbology.Ean13 || Symbology == Symbology.Ean8 || Symbology == Symbology.UpcA || Symbology == Symbology.UpcE))
            {
                supplementText = EanUpcSupplementCode;
                for (int i = 0; i < 9; i++) modules.Add(Space);
                modules.AddRange(EncodeSupplement(supplementText, EanUpcSupplement == Supplement.Digits2 ? 2 : 5));
            }

            int width = (int)Math.Round(sizeInInches.Width * dpi), height = (int)Math.Round(sizeInInches.Height * dpi);
            // The font in pixels at dpi, so the code prints at its point size whatever resolution Graphics assumes.
            Font font = new Font(Font.FontFamily, Font.SizeInPoints * dpi / 72f, Font.Style, GraphicsUnit.Pixel);
            float textHeight = DisplayCode ? Font.GetHeight(dpi) : 0;
            int barsHeight = (int)(height - textHeight);
            if (width < modules.Count || barsHeight <= 0)
                throw new ArgumentException("Image too small for the barcode.");

            Bitmap bmp = new Bitmap(width, height);
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                int n = modules.Count;
                for (int i = 0; i < n; i++)
                {
                    if (modules[i] == Space) continue;
                    int x0 = (int)Math.Round((double)i * width / n), x1 = (int)Math.Round((double)(i + 1) * width / n);
                    int top = modules[i] == ShortBar ? barsHeight * 6 / 10 : modules[i] == SupplementBar ? (int)textHeight : 0;
                    int bottom = modules[i] == SupplementBar ? height : barsHeight;
                    g.FillRectangle(Brushes.Black, x0, top, x1 - x0, bottom - top);
                }
                if (DisplayCode)
                {
                    StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
                    float mainWidth = (float)mainModules * width / n;
                    g.DrawString(text, font, Brushes.Black, new RectangleF(0, barsHeight, mainWidth, textHeight), center);
                    if (supplementText != null)
                        g.DrawString(supplementText, font, Brushes.Black, new RectangleF(mainWidth, 0, width - mainWidth, textHeight), center);
                }
            }
            return bmp;
        }

        // Encodes code for Symbology; text is the human-readable line. Throws on input the symbology cannot encode.
        List<byte> Encode(string code, out string text)
        {
            if (string.IsNullOrEmpty(code))
                throw new ArgumentException("Empty code.");
            text = code;
            switch (Symbology)
            {
                case Symbology.Industrial2of5:
                    return Industrial2of5(code);
                case Symbology.Postnet:
                    return EncodePostnet(code);
                case Symbology.Code39:
                    if (DisplayStartStopChar) text = "*" + code + "*";
                    return ZXingModules(code, BarcodeFormat.CODE_39, null);
                case Symbology.Codabar:
                    string full = "ABCD".IndexOf(char.ToUpper(code[0])) >= 0 ? code : "A" + code + "A";
                    text = DisplayStartStopChar ? full : full.Substring(1, full.Length - 2);
                    return ZXingModules(full, BarcodeFormat.CODABAR, null);
                case Symbology.Code93:
                    return ZXingModules(code, BarcodeFormat.CODE_93, null);
                case Symbology.Interleaved2of5:
                    return ZXingModules(code, BarcodeFormat.ITF, null);
                case Symbology.Code128:
                case Symbology.UccEan128:
                    var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.FORCE_CODE_SET, Code128CharSet.ToString() } };
                    if (Symbology == Symbology.UccEan128)
                    {
                        // GS1-128: FNC1 first; the brackets around application identifiers are shown, not encoded.
                        hints[EncodeHintType.GS1_FORMAT] = true;
                        code = code.Replace("(", "").Replace(")", "");
                    }
                    return ZXingModules(code, BarcodeFormat.CODE_128, hints);
                case Symbology.Ean13:
                    text = WithCheckDigit(code, 13);
                    return ZXingModules(code, BarcodeFormat.EAN_13, null);
                case Symbology.Ean8:
                    text = WithCheckDigit(code, 8);
                    return ZXingModules(code, BarcodeFormat.EAN_8, null);
                case Symbology.UpcA:
                    text = WithCheckDigit(code, 12);
                    return ZXingModules(code, BarcodeFormat.UPC_A, null);
                default: // UpcE: 7/8 digits as UPC-E, or an 11/12-digit UPC-A number that zero-suppresses to it
                    if (code.Length == 11 || code.Length == 12)
                        code = CompressUpcA(code);
                    if (code.Length == 7 || code.Length == 8)
                        text = code.Substring(0, 7) + WithCheckDigit(UPCEReader.convertUPCEtoUPCA(code.Substring(0, 7)), 12).Substring(11);
                    return ZXingModules(code, BarcodeFormat.UPC_E, null);
            }
        }

        static List<byte> ZXingModules(string code, BarcodeFormat format, Dictionary<EncodeHintType, object> hints)
        {
            if (hints == null) hints = new Dictionary<EncodeHintType, object>();
            hints[EncodeHintType.MARGIN] = 0;
            var matrix = new MultiFormatWriter().encode(code, format, 0, 1, hints);
            var modules = new List<byte>(matrix.Width);
            for (int x = 0; x < matrix.Width; x++)
                modules.Add(matrix[x, 0] ? Bar : Space);
            return modules;
        }

        static void RequireDigits(string code)
        {
            foreach (char c in code)
                if (c < '0' || c > '9')
                    throw new ArgumentException("Only digits can be encoded: " + code);
        }

        // Appends the EAN/UPC check digit when the code is one digit short of fullLength.
        static string WithCheckDigit(string code, int fullLength)
        {
            if (code.Length != fullLength - 1) return code;
            RequireDigits(code);
            int sum = 0;
            for (int i = 0; i < code.Length; i++)
                sum += (code[code.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return code + (char)('0' + (10 - sum % 10) % 10);
        }

        // UPC-A number system + 5-digit manufacturer + 5-digit product (+ check) to UPC-E by zero suppression.
        static string CompressUpcA(string code)
        {
            RequireDigits(code);
            string m = code.Substring(1, 5), p = code.Substring(6, 5), check = code.Substring(11);
            string middle;
            if ((m.EndsWith("000") || m.EndsWith("100") || m.EndsWith("200")) && p.StartsWith("00"))
                middle = m.Substring(0, 2) + p.Substring(2, 3) + m[2];
            else if (m.EndsWith("00") && p.StartsWith("000"))
                middle = m.Substring(0, 3) + p.Substring(3, 2) + "3";
            else if (m.EndsWith("0") && p.StartsWith("0000"))
                middle = m.Substring(0, 4) + p[4] + "4";
            else if (p.StartsWith("0000") && p[4] >= '5')
                middle = m + p[4];
            else
                throw new ArgumentException("UPC-A number cannot be zero-suppressed to UPC-E: " + code);
            return code[0] + middle + check;
        }

        // Industrial 2 of 5: digits in the bars only (wide = 3 modules), every space narrow; start wide-wide-narrow, stop wide-narrow-wide.
        static List<byte> Industrial2of5(string code)
        {
            RequireDigits(code);
            var modules = new List<byte>();
            string bars = "110";
            foreach (char c in code) bars += TwoOfFive[c - '0'];
            bars += "101";
            foreach (char b in bars)
            {
                for (int i = 0; i < (b == '1' ? 3 : 1); i++) modules.Add(Bar);
                modules.Add(Space);
            }
            modules.RemoveAt(modules.Count - 1);
            return modules;
        }

        // POSTNET: ZIP (5), ZIP+4 (9) or delivery point (11) digits, check digit bringing the sum to a multiple of 10, full-height frame bars.
        List<byte> EncodePostnet(string code)
        {
            RequireDigits(code);
            if (code.Length != 5 && code.Length != 9 && code.Length != 11)
                throw new ArgumentException("POSTNET takes 5, 9 or 11 digits: " + code);
            int sum = 0;
            foreach (char c in code) sum += c - '0';
            string digits = AddChecksum ? code + (char)('0' + (10 - sum % 10) % 10) : code;
            string bars = "1";
            foreach (char c in digits) bars += Postnet[c - '0'];
            bars += "1";
            var modules = new List<byte>();
            foreach (char b in bars)
            {
                modules.Add(b == '1' ? Bar : ShortBar);
                modules.Add(Space);
            }
            modules.RemoveAt(modules.Count - 1);
            return modules;
        }

        // EAN/UPC add-on: start 1011, digits in set A/B by the parity pattern, 01 between digits.
        static List<byte> EncodeSupplement(string code, int length)
        {
            if (code == null || code.Length != length)
                throw new ArgumentException("Supplement must have " + length + " digits.");
            RequireDigits(code);
            string parity;
            if (length == 2)
                parity = new[] { "AA", "AB", "BA", "BB" }[int.Parse(code) % 4];
            else
            {
                int sum = 0;
                for (int i = 0; i < 5; i++) sum += (code[i] - '0') * (i % 2 == 0 ? 3 : 9);
                parity = Supplement5Parity[sum % 10];
            }
            string bits = "1011";
            for (int i = 0; i < length; i++)
            {
                string odd = EanOdd[code[i] - '0'];
                if (parity[i] == 'B')
                {
                    char[] even = new char[7];
                    for (int j = 0; j < 7; j++) even[j] = odd[6 - j] == '1' ? '0' : '1';
                    odd = new string(even);
                }
                bits += (i > 0 ? "01" : "") + odd;
            }
            var modules = new List<byte>();
            foreach (char b in bits) modules.Add(b == '1' ? SupplementBar : Space);
            return modules;
        }
    }
}
