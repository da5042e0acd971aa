// Stand-in for the control's class registration: the factory that stubs/ole32.c calls from
// CoCreateInstance. It answers the CLSID of ImageViewerClass with a ViewerControl.
namespace SCRIBBLELib.StandIn {
    
    public static class ComServer {
        
        public static System.IntPtr CreateInstance(string clsid, string iid) {
            if (new System.Guid(clsid) != typeof(ImageViewerClass).GUID) {
                return System.IntPtr.Zero;
            }
            System.IntPtr unknown = System.Runtime.InteropServices.Marshal.GetIUnknownForObject(new ViewerControl());
            System.Guid wanted = new System.Guid(iid);
            System.IntPtr result;
            System.Runtime.InteropServices.Marshal.QueryInterface(unknown, ref wanted, out result);
            System.Runtime.InteropServices.Marshal.Release(unknown);
            return result;
        }
    }
}
