/*
 * Covers moving images into and out of the viewer by routes other than files: a COM stream, a
 * database field object, file and HTTP URLs, OLE pictures, bitmap handles and the clipboard. It
 * also checks EXIF tags read from a hand-built JPEG and kept through a TIFF save. Further tests
 * cover the empty selection that crop calls reject, scroll positions clamped to the zoomed image,
 * and printing with no printer. Field and ReadOnlyStream are visible to COM so the control can
 * take them as arguments. Results are read back by saving the current image through
 * TestFiles.Current.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using Xunit;

namespace SCRIBBLELib.Tests {
    
    /// <summary>A database field as the control reaches it: an object with a Value.</summary>
    [ComVisible(true)]
    public class Field {
        /// <summary>
        /// ReadBinary reads image bytes from Value and WriteBinary stores a byte array in it; a
        /// null Value makes ReadBinary fail.
        /// </summary>
        public object Value { get; set; }
    }
    
    /// <summary>A COM stream around a caller's bytes; the control only reads it.</summary>
    [ComVisible(true)]
    public class ReadOnlyStream : IStream {
        /// <summary>
        /// Its position advances with each Read, so the stream is consumed once, from start to end.
        /// </summary>
        private readonly MemoryStream data;
        public ReadOnlyStream(byte[] bytes) { data = new MemoryStream(bytes); }
        /// <summary>
        /// Copies up to cb bytes into pv and writes the count actually read through pcbRead; a
        /// count of 0 marks the end of the data.
        /// </summary>
        public void Read(byte[] pv, int cb, IntPtr pcbRead) { Marshal.WriteInt32(pcbRead, data.Read(pv, 0, cb)); }
        public void Write(byte[] pv, int cb, IntPtr pcbWritten) { throw new NotSupportedException(); }
        /// <summary>
        /// Seeking, writing, copying and cloning throw NotSupportedException, so the control is
        /// expected to read only sequentially.
        /// </summary>
        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition) { throw new NotSupportedException(); }
        public void SetSize(long libNewSize) { throw new NotSupportedException(); }
        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) { throw new NotSupportedException(); }
        /// <summary>
        /// Commit, Revert and the region locks do nothing, because the stream is never written.
        /// </summary>
        public void Commit(int grfCommitFlags) { }
        public void Revert() { }
        public void LockRegion(long libOffset, long cb, int dwLockType) { }
        public void UnlockRegion(long libOffset, long cb, int dwLockType) { }
        /// <summary>
        /// Stat fills in only the byte length; every other STATSTG field stays at its default.
        /// </summary>
        public void Stat(out STATSTG pstatstg, int grfStatFlag) { pstatstg = new STATSTG { cbSize = data.Length }; }
        public void Clone(out IStream ppstm) { throw new NotSupportedException(); }
    }
    
    public class TransferTests {
        
        private readonly TestFiles files = new TestFiles();
        
        [Fact]
        public void LoadsFromAStreamAndADatabaseField() {
            byte[] png = File.ReadAllBytes(files.Solid("page.png", 70, 30, Color.Blue));
            ImageViewerClass viewer = new ImageViewerClass();
            Assert.True(viewer.LoadFromStream(new ReadOnlyStream(png)));
            Assert.Equal(new Size(70, 30), files.Current(viewer).Size);
            // The field carries the raw PNG bytes of a 12 by 34 image, which replaces the 70 by 30
            // one.
            Assert.True(viewer.ReadBinary(new Field { Value = File.ReadAllBytes(files.Solid("field.png", 12, 34, Color.Red)) }));
            Assert.Equal(new Size(12, 34), files.Current(viewer).Size);
            // An empty field and bytes that are not an image both fail, and the 12 by 34 image
            // stays loaded.
            Assert.False(viewer.ReadBinary(new Field()));
            Assert.False(viewer.ReadBinary(new Field { Value = Encoding.ASCII.GetBytes("no image") }));
            Assert.Equal(new Size(12, 34), files.Current(viewer).Size);
        }
        
        [Fact]
        public void LoadsFromFileAndHttpUrls() {
            string file = files.Pages("two.tif", TestFiles.Filled(40, 20, Color.Red), TestFiles.Filled(30, 10, Color.Blue));
            ImageViewerClass viewer = new ImageViewerClass();
            // A file URI is accepted with a page number, here page 2, the 30 by 10 blue page.
            Assert.True(viewer.LoadImageFromURL(new Uri(file).AbsoluteUri, 2));
            Assert.Equal(new Size(30, 10), files.Current(viewer).Size);
            // Port 0 makes the system pick a free port; the listener is stopped at once so that
            // HttpListener can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            using (HttpListener server = new HttpListener()) {
                server.Prefixes.Add(url);
                server.Start();
                // The first request gets the TIFF bytes for /two.tif, or a 404 for any other path.
                // The handler then accepts exactly one more request and aborts its response.
                server.BeginGetContext(result => {
                    HttpListenerContext context = server.EndGetContext(result);
                    if (context.Request.Url.AbsolutePath == "/two.tif") {
                        byte[] bytes = File.ReadAllBytes(file);
                        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                    else {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                    server.BeginGetContext(r => server.EndGetContext(r).Response.Abort(), null);
                }, null);
                Assert.True(viewer.LoadImageFromURL(url + "two.tif", 1));
                Assert.Equal(new Size(40, 20), files.Current(viewer).Size);
                // This second request reaches the aborting handler, so the load sees a dropped
                // connection and fails.
                Assert.False(viewer.LoadImageFromURL(url + "missing.tif", 1));
            }
            // A file URI to a missing file fails too.
            Assert.False(viewer.LoadImageFromURL(new Uri(files.Path("missing.tif")).AbsoluteUri, 1));
        }
        
        [Fact]
        public void HandsTheImageToOtherCode() {
            Bitmap source = TestFiles.Filled(48, 24, Color.Red);
            // A single blue pixel at (3, 4) on red checks that a round trip keeps pixel positions,
            // not just the size.
            source.SetPixel(3, 4, Color.Blue);
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Write("page.png", source), 1);
            Field field = new Field();
            // WriteBinary puts encoded image bytes in Value, which Bitmap can then decode.
            Assert.True(viewer.WriteBinary(field));
            Assert.Equal(new Size(48, 24), new Bitmap(new MemoryStream((byte[])field.Value)).Size);
            stdole.StdPicture picture = viewer.Copy2PictureBox();
            // The picture's size is in HIMETRIC units, 2540 per inch: 48 pixels at 96 dpi is half
            // an inch, 1270, and 24 pixels is 635.
            Assert.Equal(1270, picture.Width);
            Assert.Equal(635, picture.Height);
            ImageViewerClass second = new ImageViewerClass();
            second.ImportFromPictureBox(picture);
            Bitmap imported = files.Current(second);
            Assert.Equal(new Size(48, 24), imported.Size);
            Assert.Equal(Color.Blue.ToArgb(), imported.GetPixel(3, 4).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), imported.GetPixel(4, 4).ToArgb());
            // A loaded image gives a nonzero bitmap handle, while an empty viewer gives 0.
            Assert.NotEqual(0, viewer.Copy2HBITMAP());
            Assert.Equal(0, new ImageViewerClass().Copy2HBITMAP());
            Assert.True(viewer.Copy2Clipboard());
            ImageViewerClass pasted = new ImageViewerClass();
            Assert.True(pasted.PasteFromClipboard());
            imported = files.Current(pasted);
            Assert.Equal(new Size(48, 24), imported.Size);
            Assert.Equal(Color.Blue.ToArgb(), imported.GetPixel(3, 4).ToArgb());
            // With DISPLAY removed from the process environment, both clipboard calls are expected
            // to fail.
            Environment.SetEnvironmentVariable("DISPLAY", null);
            Assert.False(viewer.Copy2Clipboard());
            Assert.False(viewer.PasteFromClipboard());
        }
        
        /// <summary>A JPEG whose EXIF block (APP1) holds one tag, Make = "TestCam".</summary>
        private string JpegWithExif() {
            byte[] jpeg = File.ReadAllBytes(files.Solid("plain.jpg", 16, 16, Color.Gray));
            byte[] make = Encoding.ASCII.GetBytes("TestCam\0");
            MemoryStream exif = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(exif);
            // The APP1 body starts with Exif and two nulls, then a little-endian TIFF header (II
            // and 42), then the first IFD's offset, 8, counted from the II.
            writer.Write(Encoding.ASCII.GetBytes("Exif\0\0II*\0"));
            writer.Write(8);
            // One IFD entry holds tag 0x010F (Make), type 2 (ASCII) and a count of 8 bytes
            // including the null. Its value sits at offset 26: 8 header bytes, 2 for the entry
            // count, 12 for the entry and 4 for the next-IFD offset of 0.
            writer.Write((short)1);
            writer.Write((short)0x010F);
            writer.Write((short)2);
            writer.Write(make.Length);
            writer.Write(26);
            writer.Write(0);
            writer.Write(make);
            byte[] app1 = exif.ToArray();
            // The FF E1 marker is followed by a big-endian length that counts its own two bytes,
            // so a 40-byte body gives 42.
            byte[] header = { 0xFF, 0xE1, (byte)((app1.Length + 2) >> 8), (byte)(app1.Length + 2) };
            // The segment is placed straight after the two-byte start-of-image marker, ahead of
            // the rest of the original JPEG.
            File.WriteAllBytes(files.Path("exif.jpg"), jpeg.Take(2).Concat(header).Concat(app1).Concat(jpeg.Skip(2)).ToArray());
            return files.Path("exif.jpg");
        }
        
        private static string TagValue(ImageViewerClass viewer, string name) {
            // A linear search over tag names yields -1 when none matches, which TagValue turns
            // into null.
            short index = (short)Enumerable.Range(0, viewer.GetExifTagsCount()).Where(i => viewer.GetExifTagsName((short)i) == name).DefaultIfEmpty(-1).First();
            return index < 0 ? null : viewer.GetExifTagsValue(index);
        }
        
        [Fact]
        public void ReadsAndSetsExifTagsKeptInATif() {
            ImageViewerClass viewer = new ImageViewerClass();
            Assert.Equal(0, viewer.GetExifTagsCount());
            // Without a loaded image there are no tags to set.
            Assert.False(viewer.SetExifStringValue("Artist", "Ann"));
            viewer.LoadMultiPage(JpegWithExif(), 1);
            Assert.Equal("TestCam", TagValue(viewer, "Make"));
            // XResolution is not in the hand-built block, yet it is expected, shown as the
            // rational 72/1.
            Assert.Equal("72/1", TagValue(viewer, "XResolution"));
            // A lowercase artist succeeds, so names are matched without regard to case; a name
            // that is no known tag fails.
            Assert.True(viewer.SetExifStringValue("artist", "Ann"));
            Assert.False(viewer.SetExifStringValue("NoSuchTag", "x"));
            // An index equal to the count is past the end and gives an empty name.
            Assert.Equal("", viewer.GetExifTagsName(viewer.GetExifTagsCount()));
            // Saving as TIF and reading the file back in a new viewer shows that both the set
            // Artist and the original Make survive.
            Assert.Equal(0, viewer.Save(files.Path("tagged.tif"), "TIF"));
            ImageViewerClass reader = new ImageViewerClass();
            reader.LoadMultiPage(files.Path("tagged.tif"), 1);
            Assert.Equal("Ann", TagValue(reader, "Artist"));
            Assert.Equal("TestCam", TagValue(reader, "Make"));
        }
        
        [Fact]
        public void HasNoSelectionToCrop() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Solid("page.png", 40, 20, Color.Red), 1);
            int left = 1, top = 2, width = 3, height = 4;
            // After clearing, the selection reads back as all zeros, overwriting the 1, 2, 3, 4
            // placed in the variables.
            viewer.ClearSelectionRect();
            viewer.GetSelectionRect(ref left, ref top, ref width, ref height);
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { left, top, width, height });
            // With no selection every crop call fails (false, -1, a 0 handle, false), and the 40
            // by 20 image stays unchanged.
            Assert.False(viewer.Crop());
            Assert.Equal(-1, viewer.Crop2ImageFile(files.Path("crop.png"), "PNG"));
            Assert.Equal(0, viewer.Crop2HBITMAP());
            Assert.False(viewer.Crop2Clipboard());
            Assert.Equal(new Size(40, 20), files.Current(viewer).Size);
        }
        
        [Fact]
        public void KeepsScrollPositionsWithinTheZoomedImage() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Solid("page.png", 40, 20, Color.Red), 1);
            // Positions are clamped to the image: on 40 by 20, 30 stays and 50 becomes 20.
            viewer.SetScrollBarPos(30, 50);
            Assert.Equal(new short[] { 30, 20 }, new[] { viewer.GetHorzScrollBarPos(), viewer.GetVertScrollBarPos() });
            // One ZoomIn doubles the image to 80 by 40, as the limits reached below show.
            viewer.ZoomIn();
            viewer.SetScrollBarPos(70, 35);
            // From 70, HScroll(1) moves one step to 71 and HScroll(3) reaches the 80 limit.
            // HScroll(2) then HScroll(0) come back to 69, and HScroll(6) then HScroll(0) stop at
            // 0.
            viewer.HScroll(1);
            Assert.Equal(71, viewer.GetHorzScrollBarPos());
            viewer.HScroll(3);
            Assert.Equal(80, viewer.GetHorzScrollBarPos());
            viewer.HScroll(2);
            viewer.HScroll(0);
            Assert.Equal(69, viewer.GetHorzScrollBarPos());
            viewer.HScroll(6);
            viewer.HScroll(0);
            Assert.Equal(0, viewer.GetHorzScrollBarPos());
            // VScroll(7) goes to 40, the end of the zoomed height.
            viewer.VScroll(7);
            Assert.Equal(40, viewer.GetVertScrollBarPos());
            viewer.ZoomOut();
            viewer.Redraw();
            // Zooming out halves the height back to 20, and the redraw pulls the position of 40
            // down to it.
            Assert.Equal(20, viewer.GetVertScrollBarPos());
            // Four doublings make the 3000-pixel width 48000, more than a short holds. Moving to
            // the end and back one step gives 32766, one below short.MaxValue.
            viewer.LoadMultiPage(files.Solid("wide.png", 3000, 10, Color.Red), 1);
            for (int i = 0; i < 4; i++) {
                viewer.ZoomIn();
            }
            viewer.HScroll(7);
            viewer.HScroll(0);
            Assert.Equal(32766, viewer.GetHorzScrollBarPos());
        }
        
        [Fact]
        public void PrintingFailsWithoutAPrinter() {
            ImageViewerClass viewer = new ImageViewerClass();
            // PrintImage fails with no image and still fails once one is loaded, with no printer
            // to print to; an unknown printer name fails as well.
            Assert.Equal(-1, viewer.PrintImage(false));
            viewer.LoadMultiPage(files.Solid("page.png", 40, 20, Color.Red), 1);
            Assert.Equal(-1, viewer.PrintImage(false));
            Assert.Equal(-1, viewer.PrintImage2Printer("No Such Printer"));
        }
    }
}
