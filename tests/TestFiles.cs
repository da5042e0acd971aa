using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SCRIBBLELib.Tests {
    
    /// <summary>Image files the tests write into a folder of their own.</summary>
    internal sealed class TestFiles {
        
        public readonly string Folder = Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "viewer-tests-" + Guid.NewGuid().ToString("N"))).FullName;
        
        public string Path(string name) {
            return System.IO.Path.Combine(Folder, name);
        }
        
        /// <summary>Writes an image of one colour, in the type its extension names.</summary>
        public string Solid(string name, int width, int height, Color color) {
            return Write(name, Filled(width, height, color));
        }
        
        public string Write(string name, Bitmap bitmap) {
            string path = Path(name);
            string type = System.IO.Path.GetExtension(name).ToLowerInvariant();
            bitmap.Save(path, type == ".png" ? ImageFormat.Png : type == ".jpg" ? ImageFormat.Jpeg : type == ".bmp" ? ImageFormat.Bmp : ImageFormat.Tiff);
            return path;
        }
        
        /// <summary>A TIFF file of the pages given, in their order.</summary>
        public string Pages(string name, params Bitmap[] pages) {
            string arguments = "";
            for (int i = 0; i < pages.Length; i++) {
                arguments += "\"" + Write(name + i + ".tif", pages[i]) + "\" ";
            }
            Process tiffcp = Process.Start(new ProcessStartInfo("tiffcp", arguments + "\"" + Path(name) + "\"") { UseShellExecute = false, RedirectStandardError = true });
            tiffcp.StandardError.ReadToEnd();
            tiffcp.WaitForExit();
            return Path(name);
        }
        
        public static Bitmap Filled(int width, int height, Color color) {
            return Filled(width, height, color, Rectangle.Empty, color);
        }
        
        /// <summary>An image of one colour with a block of another.</summary>
        public static Bitmap Filled(int width, int height, Color color, Rectangle block, Color blockColor) {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Brush brush = new SolidBrush(blockColor)) {
                graphics.Clear(color);
                graphics.FillRectangle(brush, block);
            }
            return bitmap;
        }
        
        /// <summary>The viewer's current image, saved as PNG and read back.</summary>
        public Bitmap Current(ImageViewerClass viewer) {
            string path = Path(Guid.NewGuid().ToString("N") + ".png");
            return viewer.Save(path, "PNG") == 0 ? Open(path) : null;
        }
        
        /// <summary>Reads an image file without keeping it open.</summary>
        public static Bitmap Open(string path) {
            return new Bitmap(new MemoryStream(File.ReadAllBytes(path)));
        }
        
        /// <summary>Whether two colours differ by at most tolerance in each channel.</summary>
        public static bool Near(Color expected, Color actual, int tolerance = 8) {
            return Math.Abs(expected.R - actual.R) <= tolerance && Math.Abs(expected.G - actual.G) <= tolerance && Math.Abs(expected.B - actual.B) <= tolerance;
        }
        
        public static uint Ole(Color color) {
            return (uint)ColorTranslator.ToOle(color);
        }
    }
}
