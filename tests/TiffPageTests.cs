/*
 * Checks the viewer's TIFF page operations, which work on files by path: merging, splitting,
 * deleting, inserting and swapping pages. Every test file has gray pages 8 pixels high that differ
 * only in width. A result file is therefore judged by the list of its page widths, in order.
 * Widths reads these through a second viewer, leaving the viewer under test as it was. The calls
 * report results as bool, except TIFMergeMultiFiles, which returns 0 or -1.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace SCRIBBLELib.Tests {
    
    public class TiffPageTests {
        
        private readonly TestFiles files = new TestFiles();
        
        /// <summary>
        /// xUnit makes a fresh instance, and so a fresh viewer, for each test.
        /// </summary>
        private readonly ImageViewerClass viewer = new ImageViewerClass();
        
        /// <summary>A TIFF file whose pages are as wide as given, each 8 pixels high.</summary>
        private string File(string name, params int[] widths) {
            // Pages also writes each page as its own file, named from the given name plus the page
            // index, before joining them.
            return files.Pages(name, widths.Select(width => TestFiles.Filled(width, 8, Color.Gray)).ToArray());
        }
        
        /// <summary>The widths of a file's pages, read through a viewer of their own.</summary>
        private int[] Widths(string file) {
            ImageViewerClass reader = new ImageViewerClass();
            // Page 1 is loaded first only so GetTotalPage knows the count; each page is then
            // loaded in turn and saved as PNG to read its width.
            reader.LoadMultiPage(file, 1);
            return Enumerable.Range(1, reader.GetTotalPage()).Select(page => {
                reader.LoadMultiPage(file, (short)page);
                return files.Current(reader).Width;
            }).ToArray();
        }
        
        [Fact]
        public void MergesTwoFilesLeavingTheCurrentImage() {
            // A 7 by 7 image loaded beforehand shows that the merge leaves the current image
            // untouched.
            viewer.LoadMultiPage(files.Solid("current.png", 7, 7, Color.Red), 1);
            Assert.True(viewer.TIFMerge(File("abc.tif", 10, 20, 30), File("de.tif", 40, 50), files.Path("out.tif")));
            Assert.Equal(new[] { 10, 20, 30, 40, 50 }, Widths(files.Path("out.tif")));
            Assert.Equal(new Size(7, 7), files.Current(viewer).Size);
        }
        
        [Fact]
        public void MergesAListOfFiles() {
            // Files are separated by |, and abc.tif appears twice, so its three pages are copied
            // twice.
            string list = File("abc.tif", 10, 20, 30) + "|" + File("d.tif", 40) + "|" + files.Path("abc.tif");
            Assert.Equal(0, viewer.TIFMergeMultiFiles(list, files.Path("out.tif")));
            Assert.Equal(new[] { 10, 20, 30, 40, 10, 20, 30 }, Widths(files.Path("out.tif")));
        }
        
        [Fact]
        public void SplitsAFileAtAPage() {
            string file = File("abc.tif", 10, 20, 30);
            // Page 2 is where the second file begins: 1.tif gets page 1, and 2.tif gets pages 2
            // and 3.
            Assert.True(viewer.TIFSplit(file, 2, files.Path("1.tif"), files.Path("2.tif")));
            Assert.Equal(new[] { 10 }, Widths(files.Path("1.tif")));
            Assert.Equal(new[] { 20, 30 }, Widths(files.Path("2.tif")));
            // Splitting at 1 would leave the first file empty, and 4 is past the three pages; both
            // are expected to fail.
            Assert.False(viewer.TIFSplit(file, 1, files.Path("3.tif"), files.Path("4.tif")));
            Assert.False(viewer.TIFSplit(file, 4, files.Path("3.tif"), files.Path("4.tif")));
        }
        
        [Fact]
        public void DeletesAPage() {
            string file = File("abc.tif", 10, 20, 30);
            Assert.True(viewer.TIFDeletePage(file, 2));
            Assert.Equal(new[] { 10, 30 }, Widths(file));
            // After the delete two pages remain, so 3 is out of range, and 0 is rejected because
            // pages count from 1.
            Assert.False(viewer.TIFDeletePage(file, 3));
            Assert.False(viewer.TIFDeletePage(file, 0));
        }
        
        [Fact]
        public void InsertsAnotherFilesPagesOrAppendsThem() {
            string file = File("abc.tif", 10, 20, 30);
            // The new pages go in before page 2.
            Assert.True(viewer.TIFAddPage(file, 2, File("de.tif", 40, 50)));
            Assert.Equal(new[] { 10, 40, 50, 20, 30 }, Widths(file));
            // Position 6, one past the five pages, appends; 8 is beyond that and fails.
            Assert.True(viewer.TIFAddPage(file, 6, File("f.tif", 60)));
            Assert.Equal(new[] { 10, 40, 50, 20, 30, 60 }, Widths(file));
            Assert.False(viewer.TIFAddPage(file, 8, files.Path("f.tif")));
        }
        
        [Fact]
        public void SwapsTwoPages() {
            string file = File("abc.tif", 10, 20, 30);
            Assert.True(viewer.TIFSwap(file, 1, 3));
            Assert.Equal(new[] { 30, 20, 10 }, Widths(file));
            // Page 4 does not exist in a three-page file.
            Assert.False(viewer.TIFSwap(file, 1, 4));
        }
        
        [Fact]
        public void AMissingFileWritesNothing() {
            string file = File("abc.tif", 10, 20, 30);
            Assert.False(viewer.TIFMerge(file, files.Path("missing.tif"), files.Path("out.tif")));
            Assert.Equal(-1, viewer.TIFMergeMultiFiles(file + "|" + files.Path("missing.tif"), files.Path("out.tif")));
            Assert.False(System.IO.File.Exists(files.Path("out.tif")));
            Assert.False(viewer.TIFAddPage(file, 1, files.Path("missing.tif")));
            // Swap fails on a missing file even when both page numbers are the same.
            Assert.False(viewer.TIFSwap(files.Path("missing.tif"), 1, 1));
            // The four .tif files are abc.tif and the three single-page files Pages wrote to build
            // it (abc.tif0.tif, abc.tif1.tif, abc.tif2.tif), so no failed call left a file behind.
            Assert.Equal(4, Directory.GetFiles(files.Folder, "*.tif").Length);
        }
    }
}
