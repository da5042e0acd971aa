// Members of the control stand-in that later work fills in.
namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
        public bool TIFDeletePage(string strFileName, short iPageNo) {
            throw new System.NotImplementedException();
        }
        
        public bool TIFMerge(string strTIFFile1, string strTIFFile2, string strOutputTIFFile) {
            throw new System.NotImplementedException();
        }
        
        public bool TIFSplit(string strSourceTIFFile, short iStartFromPageNo, string strOutputTIFFile1, string strOutputTIFFile2) {
            throw new System.NotImplementedException();
        }
        
        public bool TIFAddPage(string strSourceTIFFile, short iInsertAtPageNo, string strAppendTIFFile) {
            throw new System.NotImplementedException();
        }
        
        public bool TIFSwap(string strSourceTIFFile, short iPage1, short iPage2) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharBottom(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharCode(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharConfidence(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharCount() {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharLeft(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharLine(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharRight(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharSpaces(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public int OCRGetRecognizedCharTop(int iCharIndex) {
            throw new System.NotImplementedException();
        }
        
        public string OCRGetRecognizedText() {
            throw new System.NotImplementedException();
        }
        
        public bool OCRIsRecognizing() {
            throw new System.NotImplementedException();
        }
        
        public bool OCRSaveRecognizedText(string strTextFile) {
            throw new System.NotImplementedException();
        }
        
        public void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight) {
            throw new System.NotImplementedException();
        }
        
        public short OCRStartScan(short iDictionaryType, string strDictionaryPath) {
            throw new System.NotImplementedException();
        }
        
        public void OCRStopScan() {
            throw new System.NotImplementedException();
        }
        
        public short TIFMergeMultiFiles(string strTIFFileList, string strOutputTIFFile) {
            throw new System.NotImplementedException();
        }
        
        public short OCR2SearchablePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            throw new System.NotImplementedException();
        }
        
        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            throw new System.NotImplementedException();
        }
    }
}
