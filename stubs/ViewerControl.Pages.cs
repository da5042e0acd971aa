// Stand-in for the native control (see ViewerControl.cs): TIFF page files, whose pages Debian's
// tiffcp copies ("file.tif,0,2" picks the file's images 0 and 2). The current image is untouched.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
        public bool TIFMerge(string strTIFFile1, string strTIFFile2, string strOutputTIFFile) {
            return Tiffcp(strOutputTIFFile, strTIFFile1, strTIFFile2);
        }
        
        /// <summary>Merges the files of a list separated by "|", in its order.</summary>
        public short TIFMergeMultiFiles(string strTIFFileList, string strOutputTIFFile) {
            return Status(strTIFFileList != null && Tiffcp(strOutputTIFFile, strTIFFileList.Split('|')));
        }
        
        /// <summary>Pages before iStartFromPageNo go to the first output, the rest to the second.</summary>
        public bool TIFSplit(string strSourceTIFFile, short iStartFromPageNo, string strOutputTIFFile1, string strOutputTIFFile2) {
            int count = PageCount(ReadFile(strSourceTIFFile));
            return iStartFromPageNo > 1 && iStartFromPageNo <= count
                && Tiffcp(strOutputTIFFile1, Images(strSourceTIFFile, Enumerable.Range(0, iStartFromPageNo - 1)))
                && Tiffcp(strOutputTIFFile2, Images(strSourceTIFFile, Enumerable.Range(iStartFromPageNo - 1, count - iStartFromPageNo + 1)));
        }
        
        public bool TIFDeletePage(string strFileName, short iPageNo) {
            int count = PageCount(ReadFile(strFileName));
            return iPageNo >= 1 && iPageNo <= count && count > 1
                && Tiffcp(strFileName, Images(strFileName, Enumerable.Range(0, count).Where(image => image != iPageNo - 1)));
        }
        
        /// <summary>Inserts the pages of strAppendTIFFile before iInsertAtPageNo; one past the last page appends them.</summary>
        public bool TIFAddPage(string strSourceTIFFile, short iInsertAtPageNo, string strAppendTIFFile) {
            int count = PageCount(ReadFile(strSourceTIFFile));
            if (iInsertAtPageNo < 1 || iInsertAtPageNo > count + 1 || !File.Exists(strAppendTIFFile)) {
                return false;
            }
            List<string> inputs = new List<string>();
            if (iInsertAtPageNo > 1) {
                inputs.Add(Images(strSourceTIFFile, Enumerable.Range(0, iInsertAtPageNo - 1)));
            }
            inputs.Add(strAppendTIFFile);
            if (iInsertAtPageNo <= count) {
                inputs.Add(Images(strSourceTIFFile, Enumerable.Range(iInsertAtPageNo - 1, count - iInsertAtPageNo + 1)));
            }
            return Tiffcp(strSourceTIFFile, inputs.ToArray());
        }
        
        public bool TIFSwap(string strSourceTIFFile, short iPage1, short iPage2) {
            int count = PageCount(ReadFile(strSourceTIFFile));
            if (iPage1 < 1 || iPage1 > count || iPage2 < 1 || iPage2 > count) {
                return false;
            }
            int[] order = Enumerable.Range(0, count).ToArray();
            order[iPage1 - 1] = iPage2 - 1;
            order[iPage2 - 1] = iPage1 - 1;
            return Tiffcp(strSourceTIFFile, Images(strSourceTIFFile, order));
        }
        
        /// <summary>tiffcp's name for some of a file's images, numbered from 0.</summary>
        private static string Images(string file, IEnumerable<int> images) {
            return file + "," + string.Join(",", images);
        }
        
        /// <summary>
        /// Copies the inputs' pages into output through a temporary file beside it, which replaces
        /// output only when tiffcp succeeds (it leaves part of a file when an input is missing).
        /// </summary>
        private static bool Tiffcp(string output, params string[] inputs) {
            if (output == null || inputs.Any(input => input == null)) {
                return false;
            }
            string written = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(output)), Path.GetRandomFileName() + ".tif");
            if (!Run("tiffcp", inputs.Concat(new[] { written }))) {
                File.Delete(written);
                return false;
            }
            File.Copy(written, output, true);
            File.Delete(written);
            return true;
        }
    }
}
