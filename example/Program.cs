// The README's example: loads a page of an image file through the viewer control and saves it in
// the type its extension names. Usage: Example.exe <input> <output> [page]
using System;
using System.IO;
using SCRIBBLELib;

namespace Example {
    
    internal static class Program {
        
        private static int Main(string[] args) {
            ImageViewerClass viewer = new ImageViewerClass();
            short page = args.Length > 2 ? short.Parse(args[2]) : (short)1;
            short loaded = viewer.LoadMultiPage(Path.GetFullPath(args[0]), page);
            Console.WriteLine("LoadMultiPage: " + loaded);
            Console.WriteLine("GetTotalPage: " + viewer.GetTotalPage() + " pages");
            short saved = viewer.Save(Path.GetFullPath(args[1]), Path.GetExtension(args[1]).TrimStart('.'));
            Console.WriteLine("Save: " + saved);
            return loaded == 0 && saved == 0 ? 0 : 1;
        }
    }
}
