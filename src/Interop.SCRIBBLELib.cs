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
}
