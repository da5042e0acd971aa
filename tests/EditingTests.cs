using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Xunit;

namespace SCRIBBLELib.Tests {
    
    public class EditingTests {
        
        private readonly TestFiles files = new TestFiles();
        
        /// <summary>A white 40x20 image with a red 4x4 block in its bottom-left corner, loaded.</summary>
        private ImageViewerClass Marked() {
            Bitmap bitmap = TestFiles.Filled(40, 20, Color.White, new Rectangle(0, 16, 4, 4), Color.Red);
            ImageViewerClass viewer = new ImageViewerClass();
            // The load must return 0, or every test built on this image starts from nothing.
            Assert.Equal(0, viewer.LoadMultiPage(files.Write("marked.png", bitmap), 1));
            return viewer;
        }
        
        /// <summary>
        /// Right and Bottom are exclusive, so a 100x100 area reads x and y 0-99.
        /// </summary>
        private static HashSet<int> ColorsIn(Bitmap bitmap, Rectangle area) {
            HashSet<int> colors = new HashSet<int>();
            for (int x = area.Left; x < area.Right; x++) {
                for (int y = area.Top; y < area.Bottom; y++) {
                    colors.Add(bitmap.GetPixel(x, y).ToArgb());
                }
            }
            return colors;
        }
        
        [Fact]
        public void RotatesByQuarterTurnsAndByAnyAngle() {
            ImageViewerClass viewer = Marked();
            // A clockwise quarter turn takes bottom-left to top-left and swaps the size to 20x40.
            viewer.Rotate90();
            Bitmap turned = files.Current(viewer);
            Assert.Equal(new Size(20, 40), turned.Size);
            Assert.Equal(Color.Red.ToArgb(), turned.GetPixel(1, 1).ToArgb());
            viewer.Rotate180();
            Assert.Equal(Color.Red.ToArgb(), files.Current(viewer).GetPixel(18, 38).ToArgb());
            // After the half turn the block is bottom-right. A 270 turn takes bottom-right to
            // top-right, at (38, 1) on the 40x20 result.
            viewer.Rotate270();
            Assert.Equal(Color.Red.ToArgb(), files.Current(viewer).GetPixel(38, 1).ToArgb());
            viewer.SetBackgroundColor(TestFiles.Ole(Color.Blue));
            // Rotate keeps the 40x20 canvas, so the corners cut away show the blue background. The
            // centre (20, 10) stays white because the block is at the top-right by now.
            viewer.Rotate(45);
            turned = files.Current(viewer);
            Assert.Equal(new Size(40, 20), turned.Size);
            Assert.Equal(Color.Blue.ToArgb(), turned.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), turned.GetPixel(20, 10).ToArgb());
            viewer.RotateAt(90, 0, 255, 0);
            Assert.Equal(new Size(20, 40), files.Current(viewer).Size);
            // The canvas grows to hold the turned image: 20·cos45 + 40·sin45 = 60 · 0.7071 ≈ 42.4,
            // so 42 each way. Background (0, 255, 0) is Color.Lime, not Color.Green.
            viewer.RotateAt(45, 0, 255, 0);
            turned = files.Current(viewer);
            Assert.Equal(new Size(42, 42), turned.Size);
            Assert.Equal(Color.Lime.ToArgb(), turned.GetPixel(0, 0).ToArgb());
        }
        
        [Fact]
        public void RotatesThePagesOfAFileAsTheyLoad() {
            string file = files.Pages("pages.tif", TestFiles.Filled(40, 20, Color.Red), TestFiles.Filled(30, 10, Color.Blue));
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(file, 1);
            viewer.RotateMultiPage(ROTATE_TYPE.MRotate90FlipNone);
            Assert.Equal(new Size(20, 40), files.Current(viewer).Size);
            // The all-pages quarter turn is applied as page 2 loads, so 30x10 becomes 10x30.
            viewer.LoadMultiPage(file, 2);
            Assert.Equal(new Size(10, 30), files.Current(viewer).Size);
            // A per-page setting replaces the all-pages one rather than adding to it: a half turn
            // leaves 30x10.
            viewer.RotateMultiPageOnly(2, ROTATE_TYPE.MRotate180FlipNone);
            Assert.Equal(new Size(30, 10), files.Current(viewer).Size);
            viewer.LoadMultiPage(file, 1);
            viewer.LoadMultiPage(file, 2);
            Assert.Equal(new Size(30, 10), files.Current(viewer).Size);
            // With the per-page entry cleared, the all-pages quarter turn applies again on the
            // next load.
            viewer.ClearRotateMultiPageOnly();
            viewer.LoadMultiPage(file, 2);
            Assert.Equal(new Size(10, 30), files.Current(viewer).Size);
        }
        
        [Fact]
        public void FlipYRotationsFlipVertically() {
            Bitmap marked = TestFiles.Filled(40, 20, Color.White, new Rectangle(0, 16, 4, 4), Color.Red);
            string file = files.Pages("marked.tif", TestFiles.Filled(10, 10, Color.Blue), marked);
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(file, 2);
            viewer.RotateMultiPageOnly(2, ROTATE_TYPE.MRotateNoneFlipY);
            Bitmap flipped = files.Current(viewer);
            Assert.Equal(Color.Red.ToArgb(), flipped.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.White.ToArgb(), flipped.GetPixel(1, 18).ToArgb());
            // Rotate180FlipY is a horizontal flip, moving the block to the bottom-right. The
            // reload checks that it is applied to the page as read. Stacked on the earlier FlipY,
            // the block would end at the top-right.
            viewer.RotateMultiPageOnly(2, ROTATE_TYPE.MRotate180FlipY);
            viewer.LoadMultiPage(file, 2);
            flipped = files.Current(viewer);
            Assert.Equal(Color.Red.ToArgb(), flipped.GetPixel(38, 18).ToArgb());
            Assert.Equal(Color.White.ToArgb(), flipped.GetPixel(1, 18).ToArgb());
        }
        
        [Fact]
        public void DrawsTextWithEachBrushAndOutline() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Solid("page.png", 400, 200, Color.White), 1);
            // Each quadrant is 100x100 and holds one "HH" in 24 px text drawn 10 px in. The
            // default brush is solid black.
            viewer.DrawText(10, 10, "HH");
            viewer.SetHashBrushValue((short)HatchStyle.LargeGrid, TestFiles.Ole(Color.Red), TestFiles.Ole(Color.Blue));
            viewer.DrawText(110, 10, "HH");
            viewer.SetTextureBrushImage(files.Solid("texture.png", 8, 8, Color.Lime));
            viewer.DrawText(210, 10, "HH");
            viewer.SetOutlineTextBorderColor(TestFiles.Ole(Color.Magenta));
            viewer.SetOutlineTextBackColor(TestFiles.Ole(Color.Yellow));
            viewer.DrawText(10, 110, "HH");
            Bitmap page = files.Current(viewer);
            // Exactly white and black means the text is drawn without antialiasing; any blended
            // edge would add colours.
            Assert.Equal(new HashSet<int> { Color.White.ToArgb(), Color.Black.ToArgb() }, ColorsIn(page, new Rectangle(0, 0, 100, 100)));
            // A hatch may add edge colours, so only a superset is required here.
            Assert.Superset(new HashSet<int> { Color.Red.ToArgb(), Color.Blue.ToArgb() }, ColorsIn(page, new Rectangle(100, 0, 100, 100)));
            Assert.Equal(new HashSet<int> { Color.White.ToArgb(), Color.Lime.ToArgb() }, ColorsIn(page, new Rectangle(200, 0, 100, 100)));
            // The texture brush is still set, so the fill is lime, framed by the magenta outline
            // on a yellow box.
            Assert.Superset(new HashSet<int> { Color.Magenta.ToArgb(), Color.Yellow.ToArgb(), Color.Lime.ToArgb() }, ColorsIn(page, new Rectangle(0, 100, 100, 100)));
        }
        
        [Fact]
        public void DrawsAnImageLeavingOutItsTransparentColour() {
            // The overlay lands at 5-24 on both axes, with its lime quarter at 5-14.
            Bitmap overlay = TestFiles.Filled(20, 20, Color.Red, new Rectangle(0, 0, 10, 10), Color.Lime);
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Solid("page.png", 40, 40, Color.White), 1);
            viewer.DrawImage(5, 5, files.Write("overlay.png", overlay), TestFiles.Ole(Color.Lime), 128);
            Bitmap page = files.Current(viewer);
            // (8, 8) falls on the lime quarter, which is keyed out, so the page stays white.
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(8, 8).ToArgb());
            // Red at 128/255 over white: R = 255, and G = B = 255 · (1 − 128/255) = 127. The
            // tolerance of 3 absorbs rounding.
            Assert.True(TestFiles.Near(Color.FromArgb(255, 127, 127), page.GetPixel(20, 20), 3));
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(30, 30).ToArgb());
        }
        
        [Fact]
        public void AddsBordersAndInvertsColours() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.LoadMultiPage(files.Solid("page.png", 40, 20, Color.Red), 1);
            // A 5 px border grows 40x20 to 50x30. (6, 6) lies just inside the original red.
            viewer.AddBorder(5, TestFiles.Ole(Color.Blue));
            Bitmap page = files.Current(viewer);
            Assert.Equal(new Size(50, 30), page.Size);
            Assert.Equal(Color.Blue.ToArgb(), page.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), page.GetPixel(6, 6).ToArgb());
            // Another 5 px gives 60x40. A horizontal black-to-white gradient leaves the left edge
            // dark and the right edge light.
            viewer.AddGradientBorder(5, TestFiles.Ole(Color.Black), TestFiles.Ole(Color.White), (short)LinearGradientMode.Horizontal);
            page = files.Current(viewer);
            Assert.Equal(new Size(60, 40), page.Size);
            Assert.True(page.GetPixel(1, 20).R < 20 && page.GetPixel(58, 20).R > 235);
            viewer.InvertColor();
            page = files.Current(viewer);
            // Red inverts to cyan (0, 255, 255). The dark left border inverts to light.
            Assert.Equal(Color.Cyan.ToArgb(), page.GetPixel(30, 20).ToArgb());
            Assert.True(page.GetPixel(1, 20).R > 235);
        }
        
        [Fact]
        public void ConvertsToWhatEachColourDepthHolds() {
            // The source is half-transparent (A 128). Every conversion but ARGB must return it
            // opaque, as the expected colours below have A 255.
            string file = files.Solid("page.png", 4, 4, Color.FromArgb(128, 188, 102, 52));
            var expected = new Dictionary<System.Action<ImageViewerClass>, Color> {
                { viewer => viewer.ConvertTo1bpp(), Color.Black },
                { viewer => viewer.ConvertTo4bpp(), Color.Olive },
                { viewer => viewer.ConvertTo8bpp(), Color.FromArgb(204, 102, 51) },
                { viewer => viewer.ConvertTo8bppGrayScale(), Color.FromArgb(122, 122, 122) },
                { viewer => viewer.ConvertTo16bppRGB555(), Color.FromArgb(189, 99, 49) },
                { viewer => viewer.ConvertTo16bppRGB565(), Color.FromArgb(189, 101, 49) },
                { viewer => viewer.ConvertTo24bpp(), Color.FromArgb(188, 102, 52) },
                { viewer => viewer.ConvertTo32bpp(), Color.FromArgb(188, 102, 52) },
                { viewer => viewer.ConvertTo32bppARGB(), Color.FromArgb(128, 188, 102, 52) },
            };
            foreach (var conversion in expected) {
                ImageViewerClass viewer = new ImageViewerClass();
                viewer.LoadMultiPage(file, 1);
                conversion.Key(viewer);
                Color pixel = files.Current(viewer).GetPixel(1, 1);
                Assert.True(TestFiles.Near(conversion.Value, pixel, 1), conversion.Value + " " + pixel);
                Assert.True(System.Math.Abs(conversion.Value.A - pixel.A) <= 1, conversion.Value + " " + pixel);
            }
        }
        
        [Fact]
        public void DetectsABlankPageByItsShareOfWhite() {
            // A 10 px black stripe on 100x100 leaves 90% white, exactly meeting 90 and missing 95.
            Bitmap striped = TestFiles.Filled(100, 100, Color.White, new Rectangle(0, 0, 10, 100), Color.Black);
            ImageViewerClass viewer = new ImageViewerClass();
            // Before any check the confidence is 0.
            Assert.Equal(0, viewer.BlankPageGetConfidence());
            viewer.LoadMultiPage(files.Write("striped.png", striped), 1);
            Assert.True(viewer.BlankPageIsBlank(90));
            Assert.Equal(90, viewer.BlankPageGetConfidence(), 6);
            Assert.False(viewer.BlankPageIsBlank(95));
            // A light grey of 235 still counts as white, so this page scores 100.
            viewer.LoadMultiPage(files.Solid("blank.png", 100, 100, Color.FromArgb(235, 235, 235)), 1);
            Assert.True(viewer.BlankPageIsBlank(95));
            Assert.Equal(100, viewer.BlankPageGetConfidence(), 6);
        }
        
        [Fact]
        public void ResetsToTheBackedUpImage() {
            ImageViewerClass viewer = Marked();
            Assert.True(viewer.BackupCurrentImage());
            viewer.Rotate90();
            viewer.ResetDefaultImage(true);
            Bitmap reset = files.Current(viewer);
            Assert.Equal(new Size(40, 20), reset.Size);
            Assert.Equal(Color.Red.ToArgb(), reset.GetPixel(1, 18).ToArgb());
            // No backup was taken here, so the reset leaves no image even though one was loaded.
            ImageViewerClass fresh = Marked();
            fresh.ResetDefaultImage(true);
            Assert.Null(files.Current(fresh));
        }
        
        [Fact]
        public void EditsWithoutAnImageDoNothing() {
            ImageViewerClass viewer = new ImageViewerClass();
            viewer.Rotate90();
            viewer.Rotate(30);
            viewer.RotateAt(30, 0, 0, 0);
            viewer.RotateMultiPage(ROTATE_TYPE.MRotate90FlipX);
            viewer.DrawText(0, 0, "text");
            viewer.DrawImage(0, 0, files.Solid("overlay.png", 4, 4, Color.Red), 0, 255);
            viewer.AddBorder(3, 0);
            viewer.AddGradientBorder(3, 0, 255, 0);
            viewer.InvertColor();
            viewer.ConvertTo1bpp();
            viewer.ResetDefaultImage(true);
            Assert.Null(files.Current(viewer));
            // Without an image the check is false even at a threshold of 0.
            Assert.False(viewer.BlankPageIsBlank(0));
            Assert.Equal(0, viewer.BlankPageGetConfidence());
            Assert.False(viewer.BackupCurrentImage());
        }
    }
}
