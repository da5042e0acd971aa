// Stand-in for the native control (see ViewerControl.cs): editing the current image, namely
// rotation, drawing, borders, colour depth, blank page detection and backup.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;

namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
        /// <summary>The 16 standard VGA colours, which ConvertTo4bpp keeps.</summary>
        private static readonly Color[] VgaColors = new[] {
            0x000000, 0x800000, 0x008000, 0x808000, 0x000080, 0x800080, 0x008080, 0xC0C0C0,
            0x808080, 0xFF0000, 0x00FF00, 0xFFFF00, 0x0000FF, 0xFF00FF, 0x00FFFF, 0xFFFFFF,
        }.Select(rgb => Color.FromArgb(255, Color.FromArgb(rgb))).ToArray();
        
        private Brush textBrush = new SolidBrush(Color.Black);
        
        private Color? outlineTextBorderColor;
        
        private Color? outlineTextBackColor;
        
        private double blankConfidence;
        
        private Bitmap backup;
        
        public void Rotate90() {
            Turn(RotateFlipType.Rotate90FlipNone);
        }
        
        public void Rotate180() {
            Turn(RotateFlipType.Rotate180FlipNone);
        }
        
        public void Rotate270() {
            Turn(RotateFlipType.Rotate270FlipNone);
        }
        
        /// <summary>Turns the image iValue degrees on its own canvas; the corners it leaves take the background colour.</summary>
        public void Rotate(short iValue) {
            if (image != null) {
                Replace(Turned(iValue, image.Width, image.Height, backgroundColor));
            }
        }
        
        /// <summary>Turns the image by any angle on a canvas grown to hold it.</summary>
        public void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor) {
            if (image == null) {
                return;
            }
            double radians = iAngle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            int width = (int)Math.Round(image.Width * cos + image.Height * sin);
            int height = (int)Math.Round(image.Width * sin + image.Height * cos);
            Replace(Turned(iAngle, width, height, Color.FromArgb(iBgRedColor, iBgGreenColor, iBgBlueColor)));
        }
        
        public void RotateMultiPage(ROTATE_TYPE iRotateType) {
            ROTATE_TYPE? before = RotationOf(currentPage);
            allPagesRotation = iRotateType;
            if (!pageRotations.ContainsKey(currentPage)) {
                TurnBack(before);
                Turn(ToRotateFlip(iRotateType));
            }
        }
        
        public void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType) {
            ROTATE_TYPE? before = RotationOf(iPage);
            pageRotations[iPage] = iRotateType;
            if (iPage == currentPage) {
                TurnBack(before);
                Turn(ToRotateFlip(iRotateType));
            }
        }
        
        public void ClearRotateMultiPageOnly() {
            pageRotations.Clear();
        }
        
        public void DrawText(short iXPos, short iYPos, string strText) {
            if (image == null) {
                return;
            }
            using (Graphics graphics = Graphics.FromImage(Canvas()))
            using (Font font = new Font(FontFamily.GenericSansSerif, 24, GraphicsUnit.Pixel))
            using (GraphicsPath glyphs = new GraphicsPath()) {
                if (outlineTextBackColor.HasValue) {
                    using (Brush back = new SolidBrush(outlineTextBackColor.Value)) {
                        graphics.FillRectangle(back, new RectangleF(new PointF(iXPos, iYPos), graphics.MeasureString(strText, font)));
                    }
                }
                glyphs.AddString(strText, font.FontFamily, (int)font.Style, font.Size, new Point(iXPos, iYPos), StringFormat.GenericDefault);
                graphics.FillPath(textBrush, glyphs);
                if (outlineTextBorderColor.HasValue) {
                    using (Pen border = new Pen(outlineTextBorderColor.Value)) {
                        graphics.DrawPath(border, glyphs);
                    }
                }
            }
        }
        
        public void SetHashBrushValue(short iBrushStyle, uint clrForeColor, uint clrBackColor) {
            textBrush = new HatchBrush((HatchStyle)iBrushStyle, Ole(clrForeColor), Ole(clrBackColor));
        }
        
        public void SetTextureBrushImage(string strImage) {
            Bitmap texture = ReadPage(ReadFile(strImage), 1, out _);
            if (texture != null) {
                textBrush = new TextureBrush(texture);
            }
        }
        
        public void SetOutlineTextBorderColor(uint clrBorder) {
            outlineTextBorderColor = Ole(clrBorder);
        }
        
        public void SetOutlineTextBackColor(uint clrBack) {
            outlineTextBackColor = Ole(clrBack);
        }
        
        /// <summary>Draws an image file at x, y, leaving out its pixels of the transparent colour, with opacity iAlphaValue of 255.</summary>
        public void DrawImage(short iXPos, short iYPos, string strImageFile, uint clrTranColor, short iAlphaValue) {
            Bitmap overlay = ReadPage(ReadFile(strImageFile), 1, out _);
            if (image == null || overlay == null) {
                return;
            }
            using (overlay)
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics graphics = Graphics.FromImage(Canvas())) {
                attributes.SetColorKey(Ole(clrTranColor), Ole(clrTranColor));
                attributes.SetColorMatrix(new ColorMatrix { Matrix33 = iAlphaValue / 255f });
                graphics.DrawImage(overlay, new Rectangle(iXPos, iYPos, overlay.Width, overlay.Height), 0, 0, overlay.Width, overlay.Height, GraphicsUnit.Pixel, attributes);
            }
        }
        
        public void AddBorder(short iBorderWidth, uint clrBorder) {
            if (image != null) {
                Frame(iBorderWidth, rectangle => new SolidBrush(Ole(clrBorder)));
            }
        }
        
        public void AddGradientBorder(short iBorderWidth, uint clrColor1, uint clrColor2, short iGradientMode) {
            if (image != null) {
                Frame(iBorderWidth, rectangle => new LinearGradientBrush(rectangle, Ole(clrColor1), Ole(clrColor2), (LinearGradientMode)iGradientMode));
            }
        }
        
        public void InvertColor() {
            MapPixels(color => Color.FromArgb(color.A, 255 - color.R, 255 - color.G, 255 - color.B));
        }
        
        public void ConvertTo1bpp() {
            MapPixels(color => Luminance(color) >= 128 ? Color.White : Color.Black);
        }
        
        public void ConvertTo4bpp() {
            MapPixels(color => VgaColors.OrderBy(vga => Distance(vga, color)).First());
        }
        
        public void ConvertTo8bpp() {
            MapPixels(color => Color.FromArgb(CubeLevel(color.R), CubeLevel(color.G), CubeLevel(color.B)));
        }
        
        public void ConvertTo8bppGrayScale() {
            MapPixels(color => {
                int gray = (int)Math.Round(Luminance(color));
                return Color.FromArgb(gray, gray, gray);
            });
        }
        
        public void ConvertTo16bppRGB555() {
            MapPixels(color => Color.FromArgb(Bits(color.R, 5), Bits(color.G, 5), Bits(color.B, 5)));
        }
        
        public void ConvertTo16bppRGB565() {
            MapPixels(color => Color.FromArgb(Bits(color.R, 5), Bits(color.G, 6), Bits(color.B, 5)));
        }
        
        public void ConvertTo24bpp() {
            MapPixels(color => Color.FromArgb(255, color));
        }
        
        /// <summary>Opaque, as ConvertTo24bpp: libgdiplus keeps its 32bpp storage either way.</summary>
        public void ConvertTo32bpp() {
            ConvertTo24bpp();
        }
        
        public void ConvertTo32bppARGB() {
            MapPixels(color => color);
        }
        
        /// <summary>Blank when the percentage of near-white pixels reaches iConfidence.</summary>
        public bool BlankPageIsBlank(double iConfidence) {
            if (image == null) {
                return false;
            }
            int white = 0;
            EachPixel(image, ImageLockMode.ReadOnly, color => {
                white += Luminance(color) >= 230 ? 1 : 0;
                return color;
            });
            blankConfidence = 100.0 * white / (image.Width * image.Height);
            return blankConfidence >= iConfidence;
        }
        
        public double BlankPageGetConfidence() {
            return blankConfidence;
        }
        
        public bool BackupCurrentImage() {
            if (image == null) {
                return false;
            }
            backup = new Bitmap(image);
            return true;
        }
        
        public void ResetDefaultImage(bool bReDraw) {
            Replace(backup == null ? null : new Bitmap(backup));
        }
        
        private void Turn(RotateFlipType rotation) {
            if (image != null) {
                Turn(image, rotation);
            }
        }
        
        /// <summary>Undoes a rotation the current page was turned by: a quarter turn by the other, any other type by itself.</summary>
        private void TurnBack(ROTATE_TYPE? rotation) {
            if (rotation.HasValue) {
                RotateFlipType turn = ToRotateFlip(rotation.Value);
                Turn(turn == RotateFlipType.Rotate90FlipNone ? RotateFlipType.Rotate270FlipNone : turn == RotateFlipType.Rotate270FlipNone ? RotateFlipType.Rotate90FlipNone : turn);
            }
        }
        
        /// <summary>The current image turned clockwise about its centre, centred on a canvas of the size and colour given.</summary>
        private Bitmap Turned(double angle, int width, int height, Color background) {
            Bitmap turned = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(turned)) {
                graphics.Clear(background);
                graphics.TranslateTransform(width / 2f, height / 2f);
                graphics.RotateTransform((float)angle);
                graphics.DrawImage(image, -image.Width / 2f, -image.Height / 2f, image.Width, image.Height);
            }
            return turned;
        }
        
        /// <summary>Grows the canvas by width on each side, filled by the brush made for the new canvas' rectangle.</summary>
        private void Frame(int width, Func<Rectangle, Brush> brushFor) {
            Rectangle all = new Rectangle(0, 0, image.Width + 2 * width, image.Height + 2 * width);
            Bitmap framed = new Bitmap(all.Width, all.Height);
            using (Graphics graphics = Graphics.FromImage(framed))
            using (Brush brush = brushFor(all)) {
                graphics.FillRectangle(brush, all);
                graphics.DrawImage(image, width, width, image.Width, image.Height);
            }
            Replace(framed);
        }
        
        private void MapPixels(Func<Color, Color> map) {
            if (image != null) {
                EachPixel(Canvas(), ImageLockMode.ReadWrite, map);
            }
        }
        
        /// <summary>Calls map on every pixel of the bitmap; in ReadWrite mode its results become the pixels.</summary>
        private static void EachPixel(Bitmap bitmap, ImageLockMode mode, Func<Color, Color> map) {
            BitmapData data = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), mode, PixelFormat.Format32bppArgb);
            try {
                int[] pixels = new int[bitmap.Width * bitmap.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                for (int i = 0; i < pixels.Length; i++) {
                    pixels[i] = map(Color.FromArgb(pixels[i])).ToArgb();
                }
                if (mode != ImageLockMode.ReadOnly) {
                    Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
                }
            }
            finally {
                bitmap.UnlockBits(data);
            }
        }
        
        private static double Luminance(Color color) {
            return 0.299 * color.R + 0.587 * color.G + 0.114 * color.B;
        }
        
        private static int Distance(Color a, Color b) {
            return (a.R - b.R) * (a.R - b.R) + (a.G - b.G) * (a.G - b.G) + (a.B - b.B) * (a.B - b.B);
        }
        
        /// <summary>The nearest of the six levels (0, 51, ..., 255) of the 6x6x6 colour cube.</summary>
        private static int CubeLevel(int value) {
            return (int)Math.Round(value / 51.0) * 51;
        }
        
        /// <summary>A channel kept to its top bits, spread back over 0-255.</summary>
        private static int Bits(int value, int bits) {
            int kept = value >> (8 - bits);
            return (kept << (8 - bits)) | (kept >> (2 * bits - 8));
        }
    }
}
