/*
 * Exercises loading one page of a multi-page TIFF into ImageViewerClass and writing the current
 * image back out through Save, SaveBySize and CreateThumbnail. Each test builds its input with
 * TestFiles, calls the viewer, then reopens the written file to check its size, format and pixel
 * colours. Viewer calls report success as 0 and failure as -1. A failed load or save is expected
 * to leave the loaded image as it was.
 */
using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace SCRIBBLELib.Tests {
    
    public class LoadSaveTests {
        
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test writes into a fresh
        /// temporary folder of its own.
        /// </summary>
        private readonly TestFiles files = new TestFiles();
        
        /// <summary>
        /// Page 1 is 40 by 20 red and page 2 is 30 by 10 blue; the distinct sizes show which page a
        /// later save came from.
        /// </summary>
        private string TwoPages() {
            return files.Pages("two.tif", TestFiles.Filled(40, 20, Color.Red), TestFiles.Filled(30, 10, Color.Blue));
        }
        
        [Fact]
        public void LoadsAPageOfAMultiPageFileAndCountsItsPages() {
            ImageViewerClass viewer = new ImageViewerClass();
            Assert.Equal(0, viewer.GetTotalPage());
            // Page numbers start at 1, so 2 picks the blue page; the total count only becomes 2
            // once a file is loaded.
            Assert.Equal(0, viewer.LoadMultiPage(TwoPages(), 2));
            Assert.Equal(2, viewer.GetTotalPage());
            Assert.Equal(0, viewer.Save(files.Path("page2.png"), "png"));
            Bitmap saved = TestFiles.Open(files.Path("page2.png"));
            Assert.Equal(new Size(30, 10), saved.Size);
            Assert.True(TestFiles.Near(Color.Blue, saved.GetPixel(5, 5)));
        }
        
        [Fact]
        public void SavesInTheTypeGiven() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(TwoPages(), 1);
            // The type name is matched whatever its case, since JPEG, Bmp, png and PNG all succeed
            // across these tests.
            Assert.Equal(0, viewer.Save(files.Path("out.jpg"), "JPEG"));
            Assert.Equal(0, viewer.Save(files.Path("out.bmp"), "Bmp"));
            Bitmap jpeg = TestFiles.Open(files.Path("out.jpg"));
            Assert.Equal(ImageFormat.Jpeg, jpeg.RawFormat);
            // JPEG is lossy, so the red pixel gets a wider tolerance of 24 per channel instead of
            // the default 8.
            Assert.True(TestFiles.Near(Color.Red, jpeg.GetPixel(20, 10), 24));
            Assert.Equal(ImageFormat.Bmp, TestFiles.Open(files.Path("out.bmp")).RawFormat);
        }
        
        [Fact]
        public void SavesBySize() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(TwoPages(), 1);
            // The 40 by 20 page comes out exactly 17 by 9, so SaveBySize stretches to the size
            // given instead of keeping the 2:1 shape.
            Assert.Equal(0, viewer.SaveBySize(files.Path("small.png"), "PNG", 17, 9));
            Assert.Equal(new Size(17, 9), TestFiles.Open(files.Path("small.png")).Size);
        }
        
        [Fact]
        public void CreatesAThumbnailFittedOnTheBackground() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(TwoPages(), 1);
            // Ole turns Lime into the OLE colour value that the background argument takes.
            Assert.Equal(0, viewer.CreateThumbnail(files.Path("thumb.png"), "png", 30, 30, TestFiles.Ole(Color.Lime)));
            Bitmap thumbnail = TestFiles.Open(files.Path("thumb.png"));
            Assert.Equal(new Size(30, 30), thumbnail.Size);
            // Fitting 40 by 20 into 30 by 30 scales by 0.75 to 30 by 15, centred with about 7 rows
            // of background above and below. So y = 2 and y = 27 land in the lime bands and y = 15
            // in the red.
            Assert.Equal(Color.Lime.ToArgb(), thumbnail.GetPixel(15, 2).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), thumbnail.GetPixel(15, 15).ToArgb());
            Assert.Equal(Color.Lime.ToArgb(), thumbnail.GetPixel(15, 27).ToArgb());
        }
        
        [Fact]
        public void AFailedLoadKeepsTheCurrentImage() {
            ImageViewerClass viewer = new ImageViewerClass();
            string file = TwoPages();
            // A missing file returns -1 and leaves the page count at 0.
            Assert.Equal(-1, viewer.LoadMultiPage(files.Path("missing.tif"), 1));
            Assert.Equal(0, viewer.GetTotalPage());
            viewer.LoadMultiPage(file, 2);
            // Page 0 and page 3 lie outside the two loaded pages; after both fail, the saved image
            // must still be the 30 by 10 page 2.
            Assert.Equal(-1, viewer.LoadMultiPage(file, 0));
            Assert.Equal(-1, viewer.LoadMultiPage(file, 3));
            Assert.Equal(0, viewer.Save(files.Path("kept.png"), "png"));
            Assert.Equal(new Size(30, 10), TestFiles.Open(files.Path("kept.png")).Size);
        }
        
        [Fact]
        public void SavingFailsForAnUnknownTypeOrWithoutAnImage() {
            // Constructing ImageViewer is expected to yield an ImageViewerClass.
            Assert.IsType<ImageViewerClass>(new ImageViewer());
            ImageViewerClass viewer = new ImageViewerClass();
            Assert.Equal(-1, viewer.Save(files.Path("none.png"), "png"));
            Assert.Equal(-1, viewer.SaveBySize(files.Path("none.png"), "png", 10, 10));
            Assert.Equal(-1, viewer.CreateThumbnail(files.Path("none.png"), "png", 10, 10, 0));
            viewer.LoadMultiPage(TwoPages(), 1);
            // An unknown type fails before anything is written, so no out.xyz exists afterwards.
            Assert.Equal(-1, viewer.Save(files.Path("out.xyz"), "XYZ"));
            Assert.False(System.IO.File.Exists(files.Path("out.xyz")));
        }
    }
}
