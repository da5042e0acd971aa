// Stand-in for the native control (see ViewerControl.cs): OCR and searchable PDF, handed to
// Debian's tesseract with its English data. A scan runs in the background and writes hOCR with a
// box and a confidence for each character (-c hocr_char_boxes=1), read once the scan ends.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
        /// <summary>An hOCR line, word or character element: its class, its title and its text.</summary>
        private static readonly Regex HocrElement = new Regex("class='(ocr_line|ocr_header|ocr_caption|ocr_textfloat|ocrx_word|ocrx_cinfo)'[^>]*?title=[\"']([^\"']*)[\"'][^>]*>([^<]*)");
        
        private static readonly Regex CharacterTitle = new Regex(@"x_bboxes (\d+) (\d+) (\d+) (\d+); x_conf ([\d.]+)");
        
        private Rectangle? ocrRect;
        
        private Process scan;
        
        private string scanFolder;
        
        /// <summary>Where the scanned region lies in the image, to give boxes in image pixels.</summary>
        private Point scanOrigin;
        
        private List<RecognizedCharacter> recognized = new List<RecognizedCharacter>();
        
        private string recognizedText = "";
        
        private sealed class RecognizedCharacter {
            public int Code, Left, Top, Right, Bottom, Confidence, Line, Spaces;
        }
        
        public void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight) {
            ocrRect = new Rectangle(iLeft, iTop, iWidth, iHeight);
        }
        
        /// <summary>Starts tesseract on the OCR region of the current image (all of it until set), ending a scan that still runs.</summary>
        public short OCRStartScan(short iDictionaryType, string strDictionaryPath) {
            string[] language = Language(iDictionaryType, strDictionaryPath);
            if (image == null || language == null) {
                return -1;
            }
            Rectangle whole = new Rectangle(Point.Empty, image.Size);
            Rectangle area = Rectangle.Intersect(ocrRect ?? whole, whole);
            if (area.Width <= 0 || area.Height <= 0) {
                return -1;
            }
            OCRStopScan();
            Recognized();
            scanFolder = NewFolder();
            scanOrigin = area.Location;
            string page = Path.Combine(scanFolder, "page.png");
            using (Bitmap part = new Bitmap(area.Width, area.Height)) {
                using (Graphics graphics = Graphics.FromImage(part)) {
                    graphics.DrawImage(image, new Rectangle(Point.Empty, area.Size), area, GraphicsUnit.Pixel);
                }
                part.Save(page, ImageFormat.Png);
            }
            try {
                scan = Start("tesseract", new[] { page, Path.Combine(scanFolder, "page") }.Concat(language).Concat(new[] { "-c", "hocr_char_boxes=1", "hocr" }));
                return 0;
            }
            catch (Exception) {
                Directory.Delete(scanFolder, true);
                return -1;
            }
        }
        
        public bool OCRIsRecognizing() {
            return scan != null && !scan.HasExited;
        }
        
        /// <summary>Ends a running scan, which then has no results.</summary>
        public void OCRStopScan() {
            if (OCRIsRecognizing()) {
                scan.Kill();
                scan.WaitForExit();
            }
        }
        
        /// <summary>The recognized lines joined by CR LF.</summary>
        public string OCRGetRecognizedText() {
            Recognized();
            return recognizedText;
        }
        
        public bool OCRSaveRecognizedText(string strTextFile) {
            try {
                File.WriteAllText(strTextFile, OCRGetRecognizedText());
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        /// <summary>The number of recognized characters, spaces not counted.</summary>
        public int OCRGetRecognizedCharCount() {
            return Recognized().Count;
        }
        
        public int OCRGetRecognizedCharCode(int iCharIndex) {
            return Character(iCharIndex, character => character.Code);
        }
        
        public int OCRGetRecognizedCharLeft(int iCharIndex) {
            return Character(iCharIndex, character => character.Left);
        }
        
        public int OCRGetRecognizedCharTop(int iCharIndex) {
            return Character(iCharIndex, character => character.Top);
        }
        
        public int OCRGetRecognizedCharRight(int iCharIndex) {
            return Character(iCharIndex, character => character.Right);
        }
        
        public int OCRGetRecognizedCharBottom(int iCharIndex) {
            return Character(iCharIndex, character => character.Bottom);
        }
        
        /// <summary>The confidence from 0 to 100.</summary>
        public int OCRGetRecognizedCharConfidence(int iCharIndex) {
            return Character(iCharIndex, character => character.Confidence);
        }
        
        /// <summary>The character's line, counted from 0.</summary>
        public int OCRGetRecognizedCharLine(int iCharIndex) {
            return Character(iCharIndex, character => character.Line);
        }
        
        /// <summary>The spaces after the character: 1 at the end of a word that another follows on its line.</summary>
        public int OCRGetRecognizedCharSpaces(int iCharIndex) {
            return Character(iCharIndex, character => character.Spaces);
        }
        
        /// <summary>tesseract's PDF of the current image with its text laid invisibly over it.</summary>
        public short OCR2SearchablePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            return image == null ? (short)-1 : SearchablePdf(strPDFFile, iDictionaryType, strDictionaryPath, new[] { image });
        }
        
        /// <summary>One searchable PDF of every page of the loaded file.</summary>
        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            if (loadedData == null) {
                return -1;
            }
            return SearchablePdf(strPDFFile, iDictionaryType, strDictionaryPath, Enumerable.Range(1, totalPages).Select(page => Page(loadedData, page, out _)));
        }
        
        /// <summary>tesseract's arguments for a dictionary type (0 is English) and path; null for another type.</summary>
        private static string[] Language(short iDictionaryType, string strDictionaryPath) {
            if (iDictionaryType != 0) {
                return null;
            }
            return string.IsNullOrEmpty(strDictionaryPath) ? new[] { "-l", "eng" } : new[] { "-l", "eng", "--tessdata-dir", strDictionaryPath };
        }
        
        private static short SearchablePdf(string pdf, short iDictionaryType, string strDictionaryPath, IEnumerable<Bitmap> pages) {
            string[] language = Language(iDictionaryType, strDictionaryPath);
            if (language == null || pdf == null) {
                return -1;
            }
            string folder = NewFolder();
            try {
                string list = Path.Combine(folder, "pages.txt");
                File.WriteAllLines(list, pages.Select((page, index) => {
                    string file = Path.Combine(folder, index + ".png");
                    page.Save(file, ImageFormat.Png);
                    return file;
                }).ToArray());
                string output = Path.Combine(folder, "searchable");
                if (!Run("tesseract", new[] { list, output }.Concat(language).Concat(new[] { "pdf" }))) {
                    return -1;
                }
                File.Copy(output + ".pdf", pdf, true);
                return 0;
            }
            catch (Exception) {
                return -1;
            }
            finally {
                Directory.Delete(folder, true);
            }
        }
        
        private int Character(int iCharIndex, Func<RecognizedCharacter, int> value) {
            List<RecognizedCharacter> characters = Recognized();
            return iCharIndex >= 0 && iCharIndex < characters.Count ? value(characters[iCharIndex]) : -1;
        }
        
        /// <summary>The last scan's characters: waits for it to end, and reads its hOCR once.</summary>
        private List<RecognizedCharacter> Recognized() {
            if (scan != null) {
                scan.WaitForExit();
                string hocr = Path.Combine(scanFolder, "page.hocr");
                Read(scan.ExitCode == 0 && File.Exists(hocr) ? File.ReadAllText(hocr) : "");
                scan.Dispose();
                scan = null;
                Directory.Delete(scanFolder, true);
            }
            return recognized;
        }
        
        private void Read(string hocr) {
            List<StringBuilder> lines = new List<StringBuilder>();
            recognized = new List<RecognizedCharacter>();
            RecognizedCharacter wordEnd = null;
            foreach (Match element in HocrElement.Matches(hocr)) {
                Match box = CharacterTitle.Match(element.Groups[2].Value);
                string text = WebUtility.HtmlDecode(element.Groups[3].Value);
                if (element.Groups[1].Value == "ocrx_word") {
                    if (wordEnd != null) {
                        wordEnd.Spaces = 1;
                        lines[lines.Count - 1].Append(' ');
                    }
                }
                else if (element.Groups[1].Value != "ocrx_cinfo") {
                    lines.Add(new StringBuilder());
                    wordEnd = null;
                }
                else if (box.Success && text.Length > 0) {
                    lines[lines.Count - 1].Append(text);
                    wordEnd = new RecognizedCharacter {
                        Code = char.ConvertToUtf32(text, 0),
                        Left = scanOrigin.X + int.Parse(box.Groups[1].Value),
                        Top = scanOrigin.Y + int.Parse(box.Groups[2].Value),
                        Right = scanOrigin.X + int.Parse(box.Groups[3].Value),
                        Bottom = scanOrigin.Y + int.Parse(box.Groups[4].Value),
                        Confidence = (int)Math.Round(double.Parse(box.Groups[5].Value, CultureInfo.InvariantCulture)),
                        Line = lines.Count - 1,
                    };
                    recognized.Add(wordEnd);
                }
            }
            recognizedText = string.Join("\r\n", lines.Select(line => line.ToString()));
        }
    }
}
