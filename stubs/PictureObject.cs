// Stand-in for an OLE picture object (stdole.StdPicture) holding a bitmap, as Copy2PictureBox
// returns it, and for Windows GDI's bitmap handles: one table of the process maps int handles to
// bitmaps (libgdiplus' own handles are pointers that do not fit the int of the interop signatures).
using System.Collections.Generic;
using System.Drawing;

namespace SCRIBBLELib.StandIn {
    
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PictureObject : stdole.StdPicture {
        
        private const short PictureTypeBitmap = 1;
        
        /// <summary>A bitmap's HIMETRIC size is taken at the screen's resolution.</summary>
        private const int ScreenDotsPerInch = 96;
        
        private readonly Bitmap bitmap;
        
        public PictureObject(Bitmap bitmap) {
            this.bitmap = bitmap;
            Handle = GdiHandles.Add(bitmap);
        }
        
        public int Handle { get; private set; }
        
        public int hPal { get; set; }
        
        public short Type {
            get { return PictureTypeBitmap; }
        }
        
        /// <summary>The width in HIMETRIC units (0.01 mm).</summary>
        public int Width {
            get { return Himetric(bitmap.Width); }
        }
        
        /// <summary>The height in HIMETRIC units (0.01 mm).</summary>
        public int Height {
            get { return Himetric(bitmap.Height); }
        }
        
        /// <summary>Renders on a Windows device context, which these machines don't have.</summary>
        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, System.IntPtr prcWBounds) {
            throw new System.NotSupportedException("There are no GDI device contexts here.");
        }
        
        private static int Himetric(int pixels) {
            return (int)System.Math.Round(pixels * 2540.0 / ScreenDotsPerInch);
        }
    }
    
    /// <summary>The stand-in's bitmap handles: never 0, which stands for no bitmap.</summary>
    internal static class GdiHandles {
        
        private static readonly Dictionary<int, Bitmap> bitmaps = new Dictionary<int, Bitmap>();
        
        public static int Add(Bitmap bitmap) {
            lock (bitmaps) {
                int handle = bitmaps.Count + 1;
                bitmaps.Add(handle, bitmap);
                return handle;
            }
        }
        
        public static Bitmap Get(int handle) {
            lock (bitmaps) {
                Bitmap bitmap;
                return bitmaps.TryGetValue(handle, out bitmap) ? bitmap : null;
            }
        }
    }
}
