// Members of the control stand-in that later work fills in.
namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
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
        
        public short OCR2SearchablePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            throw new System.NotImplementedException();
        }
        
        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath) {
            throw new System.NotImplementedException();
        }
    }
}
