/*
 * Declares a managed wrapper that lets .NET code create and drive a native COM image-viewer
 * control through interop. None of the methods has a managed body: each is an extern that the
 * runtime forwards to the native object, marshaling strings as BSTRs, colors as OLE_COLOR values,
 * pictures as stdole interfaces and some arguments as raw IUnknown pointers. State lives in the
 * native object and carries over between calls. No-argument calls such as Rotate90, Crop,
 * ConvertTo24bpp or OCRGetRecognizedText act on, or report, whatever earlier calls left behind, so
 * the order of calls matters. Each member's DispId is the number late-bound IDispatch callers use,
 * so it must stay matched to the type library.
 */
namespace SCRIBBLELib {
    
    
    /// <summary>
    /// ComImport together with the Guid means that `new ImageViewerClass()` runs no managed
    /// constructor: it activates the native object registered under that CLSID, so the control must
    /// be registered or construction throws a COMException. ComSourceInterfaces names the outgoing
    /// event interface as a null-terminated list, which is how handlers added through
    /// _DImageViewerEvents_Event get wired to the control's connection point. FCanCreate and
    /// FControl mark a creatable control in the type library. ClassInterfaceType.None means callers
    /// reach members only through the listed interfaces, never through a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("E589DA78-AD4C-4FC5-B6B9-9E47B110679E")]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SCRIBBLELib._DImageViewerEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ImageViewerClass : _DImageViewer, ImageViewer, _DImageViewerEvents_Event {
        
        /// <summary>
        /// extern plus InternalCall means the runtime supplies the body by forwarding to the native
        /// object. DispId 42 is what IDispatch callers send, so renumbering it breaks late-bound
        /// code while early-bound code keeps working. With no argument and a void return, it can
        /// only turn the image the object already holds, and it reports no status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern void Rotate90();
        
        /// <summary>
        /// Both strings cross as BSTRs, which the marshaler allocates for the call and frees
        /// afterwards, so the native side must not keep them. The short result comes back exactly
        /// as the native side returned it, and no meaning for its values is given here, so compare
        /// it with the library's own codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern short Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType);
        
        /// <summary>
        /// The position comes back as a 16-bit short, so it can only report values from -32768 to
        /// 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern short GetHorzScrollBarPos();
        
        /// <summary>
        /// Same short range as the horizontal getter; the two are read separately, so a scroll
        /// between the two calls can give a mismatched pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern short GetVertScrollBarPos();
        
        /// <summary>
        /// Takes x and y as the same short type the two getters return, so a position read from
        /// them can be passed straight back without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern void SetScrollBarPos(short x, short y);
        
        /// <summary>
        /// The bool crosses as the type library's boolean and selects behaviour only the native
        /// side defines; the short status is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern short PrintImage(bool bShow);
        
        /// <summary>
        /// ComAliasName marks the uint as an OLE_COLOR, laid out 0x00BBGGRR: pure red is 0x000000FF
        /// and pure blue is 0x00FF0000, while a high byte of 0x80 selects a system color index
        /// instead. Color.ToArgb uses 0xAARRGGBB order and gives wrong colors here, so convert with
        /// ColorTranslator.ToOle and cast the int result to uint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern void SetBackgroundColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        
        /// <summary>
        /// Takes nothing and returns nothing, so it works only from the native object's current
        /// state; it's the plain call to make after a change that doesn't repaint by itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern void Redraw();
        
        /// <summary>
        /// iPage is a 16-bit short, so no page beyond 32767 can be requested. Whether pages count
        /// from 0 or 1 is set by the native side, and GetTotalPage, which returns the same short
        /// type, is the matching bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern short LoadMultiPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, short iPage);
        
        /// <summary>
        /// Width and height are shorts, so the largest size that can be asked for is 32767 by
        /// 32767. Negative values aren't rejected on the managed side; they pass through to the
        /// native code as they are.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern short SaveBySize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);
        
        /// <summary>
        /// Like Rotate90, it acts only on the held image and reports no result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void Rotate180();
        
        /// <summary>
        /// The return is marshaled as an interface pointer and wrapped in a runtime-callable
        /// wrapper, which holds a COM reference until the wrapper is collected or
        /// Marshal.ReleaseComObject is called on it. ImportFromPictureBox takes the same
        /// stdole.StdPicture type, so a picture can go out through this call and come back in
        /// through that one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture Copy2PictureBox();
        
        /// <summary>
        /// Unlike Copy2PictureBox, the result is a bare int rather than a wrapped interface, so the
        /// runtime tracks no lifetime for it; whatever it refers to must be managed by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int Copy2HBITMAP();
        
        /// <summary>
        /// The bool result is passed back from the native side as the call's only signal of whether
        /// the copy happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool Copy2Clipboard();
        
        /// <summary>
        /// The printer name crosses as a BSTR; PrintImage, by contrast, takes only a bool and names
        /// no printer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern short PrintImage2Printer([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrintName);
        
        /// <summary>
        /// Completes the fixed-angle set with Rotate90 and Rotate180, each acting on the held image
        /// with no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern void Rotate270();
        
        /// <summary>
        /// Unlike the three fixed Rotate calls, the amount is a short argument whose units the
        /// native side defines; RotateAt instead takes a double angle plus a fill color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void Rotate(short iValue);
        
        /// <summary>
        /// Returns a bool, the mirror of Copy2Clipboard; a false result leaves only the native side
        /// to say whether the held image changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern bool PasteFromClipboard();
        
        /// <summary>
        /// The position is two shorts in the same range as the scroll positions, and the text
        /// crosses as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern void DrawText(short iXPos, short iYPos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// Both colors are OLE_COLOR values in 0x00BBGGRR order, while the style is a short whose
        /// meaning comes from the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern void SetHashBrushValue(short iBrushStyle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        
        /// <summary>
        /// Sets one color of a pair with SetOutlineTextBorderColor; each call changes only its own
        /// color, so both are set separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern void SetOutlineTextBackColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        
        /// <summary>
        /// Same OLE_COLOR layout as SetOutlineTextBackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern void SetOutlineTextBorderColor([System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        
        /// <summary>
        /// Takes the texture as a string path or name rather than a picture object, so the native
        /// side does the loading.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void SetTextureBrushImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
        
        /// <summary>
        /// pField crosses as a raw IUnknown pointer, so the compiler accepts any object. The native
        /// side queries that pointer for the interface it needs, and a mismatch shows up only at
        /// run time, reported through the bool result or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern bool ReadBinary([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pField);
        
        /// <summary>
        /// Same IUnknown marshaling as ReadBinary, so the same caller-supplied object type serves
        /// in both directions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern bool WriteBinary([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pField);
        
        /// <summary>
        /// The picture is marshaled as an interface pointer; passing a StdPicture from
        /// Copy2PictureBox gives a round trip through the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public virtual extern void ImportFromPictureBox([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture pic);
        
        /// <summary>
        /// The width is a short and the color an OLE_COLOR; AddGradientBorder takes the same width
        /// plus two colors and a mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern void AddBorder(short iBorderWidth, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        
        /// <summary>
        /// Two OLE_COLOR end colors and a short mode whose values belong to the native side; it has
        /// no return value, so a bad mode can't be told apart here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern void AddGradientBorder(short iBorderWidth, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor1, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrColor2, short iGradientMode);
        
        /// <summary>
        /// The overlay file crosses as a path, the transparent color as an OLE_COLOR in 0x00BBGGRR
        /// order and the alpha as a short whose range the native side sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern void DrawImage(short iXPos, short iYPos, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        
        /// <summary>
        /// The count is a short, the same type that GetExifTagsName and GetExifTagsValue take as an
        /// index, so a short loop counter can run over it. Whether the first index is 0 or 1 is up
        /// to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual extern short GetExifTagsCount();
        
        /// <summary>
        /// A BSTR return is copied into a managed string and the native BSTR is freed by the
        /// marshaler, so the caller owns only the managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetExifTagsName(short index);
        
        /// <summary>
        /// Pairs with GetExifTagsName by the same short index, so reading both with one index gives
        /// a matching name and value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetExifTagsValue(short index);
        
        /// <summary>
        /// Another no-argument, no-result edit on the held image, like the Rotate and ConvertTo
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public virtual extern void InvertColor();
        
        /// <summary>
        /// Takes a tag name and a value as two BSTRs; the tag is named by string here, while the
        /// getters above address tags by short index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern bool SetExifStringValue([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTagName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        
        /// <summary>
        /// iSBCode is a short passed through as it is; VScroll and HScroll take the same type and
        /// return nothing, so the position getters are how to see the effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern void VScroll(short iSBCode);
        
        /// <summary>
        /// Mirror of VScroll for the horizontal axis.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern void HScroll(short iSBCode);
        
        /// <summary>
        /// Five arguments: output path and type as BSTRs, width and height as shorts capped at
        /// 32767, and an OLE_COLOR background in 0x00BBGGRR order; the short result is passed
        /// through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern short CreateThumbnail([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType, short iThumbnailWidth, short iThumbnailHeight, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        
        /// <summary>
        /// Same IUnknown marshaling as ReadBinary: any object compiles, and only the native side
        /// decides whether it can read from it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern bool LoadFromStream([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pStream);
        
        /// <summary>
        /// The address crosses as a BSTR and the page as a short, the same page type LoadMultiPage
        /// uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern bool LoadImageFromURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, short iPageNo);
        
        /// <summary>
        /// ZoomIn and ZoomOut take no step value, so the amount of each change is fixed by the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void ZoomIn();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void ZoomOut();
        
        /// <summary>
        /// The four ref ints are written back by the native side; C# requires each variable to be
        /// assigned before the call even though its value is replaced. For example, after `int l =
        /// 0, t = 0, w = 0, h = 0; GetSelectionRect(ref l, ref t, ref w, ref h);`, the four
        /// variables hold the rectangle in that order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void GetSelectionRect(ref int iLeft, ref int iTop, ref int iWidth, ref int iHeight);
        
        /// <summary>
        /// Takes no rectangle, so it works from state the object already holds, such as a
        /// selection; ClearSelectionRect changes that state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern bool Crop();
        
        /// <summary>
        /// Returns a short status, while Crop and Crop2Clipboard return bool and Crop2HBITMAP an
        /// int, so each variant's result must be checked in its own way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern short Crop2ImageFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType);
        
        /// <summary>
        /// A bare int result with no lifetime tracking, the same shape as Copy2HBITMAP.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual extern int Crop2HBITMAP();
        
        /// <summary>
        /// A bool result, like Copy2Clipboard.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual extern bool Crop2Clipboard();
        
        /// <summary>
        /// The file is named by path and the page by short, so this works on the named file rather
        /// than on the held image, as far as its arguments show.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        public virtual extern bool TIFDeletePage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, short iPageNo);
        
        /// <summary>
        /// Takes exactly two inputs and one output path; TIFMergeMultiFiles covers more inputs
        /// through a single list string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        public virtual extern bool TIFMerge([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFile1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFile2, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile);
        
        /// <summary>
        /// One source path, a short start page and two output paths, all passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual extern bool TIFSplit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iStartFromPageNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile2);
        
        /// <summary>
        /// The insert position is a short, so positions past 32767 can't be given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual extern bool TIFAddPage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iInsertAtPageNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAppendTIFFile);
        
        /// <summary>
        /// Two short page numbers on one file; the bool result is the only sign of whether the swap
        /// happened.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        public virtual extern bool TIFSwap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iPage1, short iPage2);
        
        /// <summary>
        /// The bool decides whether a repaint follows; passing false and calling Redraw later gives
        /// the same end state with the repaint deferred.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual extern void ResetDefaultImage(bool bReDraw);
        
        /// <summary>
        /// A bool result with no argument: it copies from whatever image is held when it's called,
        /// so call it before the edits it should capture.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        public virtual extern bool BackupCurrentImage();
        
        /// <summary>
        /// Resets the selection that GetSelectionRect reports, with no return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        public virtual extern void ClearSelectionRect();
        
        /// <summary>
        /// A short, the same type LoadMultiPage and LoadImageFromURL take as a page, so it can
        /// bound a page loop directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        public virtual extern short GetTotalPage();
        
        /// <summary>
        /// Each per-character getter takes an int index and returns an int;
        /// OCRGetRecognizedCharCount gives the count those indices refer to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        public virtual extern int OCRGetRecognizedCharBottom(int iCharIndex);
        
        /// <summary>
        /// Returns the character as an int code rather than a string; convert it before treating it
        /// as text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        public virtual extern int OCRGetRecognizedCharCode(int iCharIndex);
        
        /// <summary>
        /// Same int index as the other per-character getters; the confidence scale is set by the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        public virtual extern int OCRGetRecognizedCharConfidence(int iCharIndex);
        
        /// <summary>
        /// Takes no argument, so it reports results left by an earlier scan; while OCRIsRecognizing
        /// is true the count may still be changing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        public virtual extern int OCRGetRecognizedCharCount();
        
        /// <summary>
        /// Left, Top, Right and Bottom come from four separate calls, so reading a character's box
        /// costs four round trips to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        public virtual extern int OCRGetRecognizedCharLeft(int iCharIndex);
        
        /// <summary>
        /// Returns the line the character sits on as an int, read by the same index as the other
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        public virtual extern int OCRGetRecognizedCharLine(int iCharIndex);
        
        /// <summary>
        /// Same shape as the other position getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        public virtual extern int OCRGetRecognizedCharRight(int iCharIndex);
        
        /// <summary>
        /// Returns an int for the given character index, read the same way as the other getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        public virtual extern int OCRGetRecognizedCharSpaces(int iCharIndex);
        
        /// <summary>
        /// Completes the box with Left, Right and Bottom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        public virtual extern int OCRGetRecognizedCharTop(int iCharIndex);
        
        /// <summary>
        /// The whole recognized text comes back as one BSTR, copied into a managed string and freed
        /// by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string OCRGetRecognizedText();
        
        /// <summary>
        /// A bool with no input, so a caller can poll it between calls and end the scan with
        /// OCRStopScan.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(107)]
        public virtual extern bool OCRIsRecognizing();
        
        /// <summary>
        /// Writes to the path given as a BSTR and reports through its bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        public virtual extern bool OCRSaveRecognizedText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTextFile);
        
        /// <summary>
        /// Takes left, top, width and height in the same order and int type that GetSelectionRect
        /// writes, so a selection can be passed straight in as the scan area.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(109)]
        public virtual extern void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        
        /// <summary>
        /// The dictionary type is a short and the path a BSTR, the same pair that OCR2SearchablePDF
        /// and OCR2SearchableMultipagePDF take; the short status is passed through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(110)]
        public virtual extern short OCRStartScan(short iDictionaryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        
        /// <summary>
        /// Void with no argument; OCRIsRecognizing is the way to see whether the scan has stopped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(111)]
        public virtual extern void OCRStopScan();
        
        /// <summary>
        /// The ConvertTo calls all take nothing and return nothing, so each changes the held image
        /// in place with no status; their order matters, as each starts from the result of the
        /// last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(112)]
        public virtual extern void ConvertTo16bppRGB555();
        
        /// <summary>
        /// Same form as ConvertTo16bppRGB555.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual extern void ConvertTo16bppRGB565();
        
        /// <summary>
        /// Same form; a later call to a deeper format starts from this converted image, not from
        /// the image as it was before.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(114)]
        public virtual extern void ConvertTo1bpp();
        
        /// <summary>
        /// Same no-argument in-place form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(115)]
        public virtual extern void ConvertTo24bpp();
        
        /// <summary>
        /// Same no-argument in-place form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(116)]
        public virtual extern void ConvertTo32bpp();
        
        /// <summary>
        /// Same no-argument in-place form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual extern void ConvertTo32bppARGB();
        
        /// <summary>
        /// All input files arrive in one BSTR; the separator is parsed by the native side, and
        /// unlike TIFMerge the result is a short status rather than a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        public virtual extern short TIFMergeMultiFiles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFileList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile);
        
        /// <summary>
        /// Same dictionary arguments as OCRStartScan, plus an output path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual extern short OCR2SearchablePDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        
        /// <summary>
        /// Same signature as OCR2SearchablePDF; the two differ only in the native method their
        /// DispIds reach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        public virtual extern short OCR2SearchableMultipagePDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        
        /// <summary>
        /// Same no-argument in-place form as the other ConvertTo calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual extern void ConvertTo4bpp();
        
        /// <summary>
        /// Same form as ConvertTo4bpp.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        public virtual extern void ConvertTo8bpp();
        
        /// <summary>
        /// Same form; the effect on the held image follows from whatever earlier conversions left.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual extern void ConvertTo8bppGrayScale();
        
        /// <summary>
        /// No argument and no result; it clears what RotateMultiPageOnly sets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        public virtual extern void ClearRotateMultiPageOnly();
        
        /// <summary>
        /// ROTATE_TYPE is passed through as it is, with no page argument, unlike
        /// RotateMultiPageOnly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual extern void RotateMultiPage(ROTATE_TYPE iRotateType);
        
        /// <summary>
        /// Takes a short page plus the same ROTATE_TYPE, so one page is chosen where
        /// RotateMultiPage names none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual extern void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType);
        
        /// <summary>
        /// The angle is a double and the fill color is three separate shorts rather than one
        /// OLE_COLOR; for example, white is passed as 255, 255, 255 and not as 0x00FFFFFF.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual extern void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor);
        
        /// <summary>
        /// Takes a double and returns a bool; BlankPageGetConfidence returns the same double type,
        /// so its value can be passed straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual extern bool BlankPageIsBlank(double iConfidence);
        
        /// <summary>
        /// Takes no argument, so it reports a value the native object already holds, in the same
        /// double type that BlankPageIsBlank accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(129)]
        public virtual extern double BlankPageGetConfidence();
    }
}
