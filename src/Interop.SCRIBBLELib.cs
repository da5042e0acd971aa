namespace SCRIBBLELib {
    
    public enum MOUSE_TRACKMODE {
        DefaultMode = 0,
        SelectionRectMode = 1,
        NoSelectionRectMode = 2,
        NormalMode = 3,
        LeftPanOnly = 4,
    }
    
    /// <summary>
    /// Values follow a pattern: value mod 4 gives quarter turns (0 to 3), value divided by 4 gives
    /// the flip (0 none, 1 X, 2 Y), so MRotate90FlipY is 9.
    /// </summary>
    public enum ROTATE_TYPE {
        NoRotate = 0,
        MRotate90FlipNone = 1,
        MRotate180FlipNone = 2,
        MRotate270FlipNone = 3,
        MRotateNoneFlipX = 4,
        MRotate90FlipX = 5,
        MRotate180FlipX = 6,
        MRotate270FlipX = 7,
        MRotateNoneFlipY = 8,
        MRotate90FlipY = 9,
        MRotate180FlipY = 10,
        MRotate270FlipY = 11,
    }
    
    /// <summary>
    /// CompressionNone is 4, not 0.
    /// </summary>
    public enum TIF_COMPRESSION {
        CompressionLZW = 0,
        CompressionCCITT3 = 1,
        CompressionCCITT4 = 2,
        CompressionRle = 3,
        CompressionNone = 4,
    }
    
    /// <summary>
    /// Coclass interface of the control: it carries the Guid of _DImageViewer and adds no members,
    /// and CoClass makes new ImageViewer() create an ImageViewerClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("C9460281-3EED-11D0-A647-00A0C91EF7B9")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ImageViewerClass))]
    public interface ImageViewer : _DImageViewer, _DImageViewerEvents_Event {
    }
    
    /// <summary>
    /// Dispatch interface of the control's events, named by ImageViewerClass' ComSourceInterfaces.
    /// No event is declared in this library.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DImageViewerEvents {
    }
    
    /// <summary>
    /// The .NET event side of _DImageViewerEvents, which ImageViewerClass implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DImageViewerEvents_Event {
    }
}
