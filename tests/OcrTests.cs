/*
 * Checks text recognition on the viewer's current image. It covers a background scan with polling,
 * reading the result as a string or per character, and limiting recognition to a rectangle. It
 * also checks writing searchable PDFs, which pdftotext reads back. Test pages carry large black
 * sans-serif text on white so recognition is predictable. The failure test covers calls with no
 * image, an out-of-range first argument, a folder without recognition data, and character indexes
 * outside the result.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace SCRIBBLELib.Tests {
    
    public class OcrTests {
        
        private readonly TestFiles files = new TestFiles();
        
        /// <summary>Two lines of large black text, from x = 100, on a white page.</summary>
        private static Bitmap Text(string line1, string line2) {
            Bitmap page = TestFiles.Filled(600, 180, Color.White);
            using (Graphics graphics = Graphics.FromImage(page))
            using (Font font = new Font(FontFamily.GenericSansSerif, 40, GraphicsUnit.Pixel)) {
                graphics.DrawString(line1, font, Brushes.Black, 100, 20);
                graphics.DrawString(line2, font, Brushes.Black, 100, 100);
            }
            return page;
        }
        
        private ImageViewerClass Viewer() {
            ImageViewerClass viewer = new ImageViewerClass();
            // Each test gets one page holding HELLO WORLD above OCR TEST.
            viewer.LoadMultiPage(files.Write("text.png", Text("HELLO WORLD", "OCR TEST")), 1);
            return viewer;
        }
        
        [Fact]
        public void RecognisesTextInTheBackground() {
            ImageViewerClass viewer = Viewer();
            // StartScan returns 0 at once, and the loop polls every 20 ms until OCRIsRecognizing
            // turns false.
            Assert.Equal(0, viewer.OCRStartScan(0, ""));
            while (viewer.OCRIsRecognizing()) {
                System.Threading.Thread.Sleep(20);
            }
            // Recognised lines are joined with CR LF, and the saved text file holds the same
            // string.
            Assert.Equal("HELLO WORLD\r\nOCR TEST", viewer.OCRGetRecognizedText());
            Assert.True(viewer.OCRSaveRecognizedText(files.Path("text.txt")));
            Assert.Equal("HELLO WORLD\r\nOCR TEST", File.ReadAllText(files.Path("text.txt")));
            // The rectangle is x 0, y 90, 600 wide and 90 high, which is the lower half of the 600
            // by 180 page.
            viewer.OCRSetRect(0, 90, 600, 90);
            Assert.Equal(0, viewer.OCRStartScan(0, "/usr/share/tesseract-ocr/5/tessdata"));
            // Stopping a scan that has just started must leave OCRIsRecognizing false.
            viewer.OCRStopScan();
            Assert.False(viewer.OCRIsRecognizing());
            Assert.Equal(0, viewer.OCRStartScan(0, null));
            // With the rectangle still set, only the second line comes back.
            Assert.Equal("OCR TEST", viewer.OCRGetRecognizedText());
        }
        
        [Fact]
        public void GivesEachCharactersCodeLineSpacesAndBox() {
            ImageViewerClass viewer = Viewer();
            // The rectangle covers x 80 to 580 and y 10 to 170, the same bounds every character
            // box is checked against below.
            viewer.OCRSetRect(80, 10, 500, 160);
            viewer.OCRStartScan(0, "");
            // 17 counts letters only: HELLOWORLD is 10 and OCRTEST is 7, with no entries for
            // spaces or line breaks.
            Assert.Equal(17, viewer.OCRGetRecognizedCharCount());
            Assert.Equal("HELLOWORLDOCRTEST", new string(Enumerable.Range(0, 17).Select(i => (char)viewer.OCRGetRecognizedCharCode(i)).ToArray()));
            Assert.Equal(Enumerable.Repeat(0, 10).Concat(Enumerable.Repeat(1, 7)), Enumerable.Range(0, 17).Select(viewer.OCRGetRecognizedCharLine));
            // A spaces value of 1 marks the character a space follows: index 4 is the O ending
            // HELLO and index 12 is the R of OCR.
            Assert.Equal(new[] { 4, 12 }, Enumerable.Range(0, 17).Where(i => viewer.OCRGetRecognizedCharSpaces(i) == 1));
            Assert.All(Enumerable.Range(0, 17), i => {
                // Each box must lie inside the rectangle and be at least one pixel wide and high,
                // with a confidence between 50 and 100.
                Assert.InRange(viewer.OCRGetRecognizedCharLeft(i), 80, viewer.OCRGetRecognizedCharRight(i) - 1);
                Assert.InRange(viewer.OCRGetRecognizedCharRight(i), 81, 580);
                Assert.InRange(viewer.OCRGetRecognizedCharTop(i), 10, viewer.OCRGetRecognizedCharBottom(i) - 1);
                Assert.InRange(viewer.OCRGetRecognizedCharBottom(i), 11, 170);
                Assert.InRange(viewer.OCRGetRecognizedCharConfidence(i), 50, 100);
            });
            // Character 10, the first of the second line, must start below where character 0 ends.
            Assert.True(viewer.OCRGetRecognizedCharTop(10) > viewer.OCRGetRecognizedCharBottom(0));
        }
        
        /// <summary>The words of each page of a PDF, as pdftotext reads them.</summary>
        private static string[] PdfPages(string pdf) {
            // The - argument sends the text to standard output, which is read to the end before
            // splitting.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Pages are split at form feeds and whitespace inside each page is collapsed to single
            // spaces. Empty entries, such as the one after the last form feed, are dropped.
            return pdftotext.StandardOutput.ReadToEnd().Split('\f').Select(page => string.Join(" ", page.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries))).Where(page => page != "").ToArray();
        }
        
        [Fact]
        public void WritesSearchablePdfs() {
            ImageViewerClass viewer = new ImageViewerClass();
            // Page 2 is current after this load.
            viewer.LoadMultiPage(files.Pages("two.tif", Text("FIRST", "ONE"), Text("SECOND", "TWO")), 2);
            // The single-page call writes only the current page, while the multipage call writes
            // every page of the loaded file.
            Assert.Equal(0, viewer.OCR2SearchablePDF(files.Path("one.pdf"), 0, ""));
            Assert.Equal(new[] { "SECOND TWO" }, PdfPages(files.Path("one.pdf")));
            Assert.Equal(0, viewer.OCR2SearchableMultipagePDF(files.Path("all.pdf"), 0, ""));
            Assert.Equal(new[] { "FIRST ONE", "SECOND TWO" }, PdfPages(files.Path("all.pdf")));
        }
        
        [Fact]
        public void FailsWithoutAnImageOrDictionaryAndPastTheCount() {
            ImageViewerClass viewer = new ImageViewerClass();
            Assert.Equal(-1, viewer.OCRStartScan(0, ""));
            Assert.Equal(-1, viewer.OCR2SearchablePDF(files.Path("none.pdf"), 0, ""));
            Assert.Equal(-1, viewer.OCR2SearchableMultipagePDF(files.Path("none.pdf"), 0, ""));
            viewer = Viewer();
            // With a one-page image, 1 is past the count while 0 succeeds.
            Assert.Equal(-1, viewer.OCRStartScan(1, ""));
            Assert.Equal(-1, viewer.OCR2SearchablePDF(files.Path("none.pdf"), 1, ""));
            // The test folder holds images but no recognition data, so using it as the data path
            // fails.
            Assert.Equal(-1, viewer.OCR2SearchablePDF(files.Path("none.pdf"), 0, files.Folder));
            Assert.Equal(0, viewer.OCRStartScan(0, ""));
            // Valid character indexes run from 0 to count - 1; the count itself and -1 both return
            // -1.
            Assert.Equal(-1, viewer.OCRGetRecognizedCharCode(viewer.OCRGetRecognizedCharCount()));
            Assert.Equal(-1, viewer.OCRGetRecognizedCharLeft(-1));
        }
    }
}
