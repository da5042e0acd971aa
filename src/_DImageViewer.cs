/*
 * Declares a managed view of a COM dispatch interface, so .NET code can call the members of an
 * automation object through late binding. Each member is bound through IDispatch by its DispId,
 * not by its name or its position, so every number here must match the object's type library.
 * Strings cross as BSTR and colors as OLE_COLOR values packed into a uint. Pictures cross as
 * stdole.StdPicture, and streams and fields cross as bare IUnknown pointers. The declaration holds
 * no state and enforces no order of calls; it only fixes how each argument and result is
 * marshalled.
 */
namespace SCRIBBLELib
{


    /// <summary>
    /// This is the interface identifier. Casting a COM object to _DImageViewer makes the runtime
    /// query the object for this exact id, so a changed or mistyped GUID makes that cast throw
    /// InvalidCastException even when every member below is correct.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("C9460281-3EED-11D0-A647-00A0C91EF7B9")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DImageViewer
    {

        /// <summary>
        /// InternalCall means the method has no managed body and the runtime forwards the call to
        /// the COM object. PreserveSig keeps the declared return type as the result. Every member
        /// in this interface carries these same two flags. The DispIds run from 42 to 129 with no
        /// gaps and no repeats. Renaming a method is harmless, but changing its number invokes a
        /// different member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        void Rotate90();
        /// <summary>
        /// Both strings are marshalled as BSTRs, and a null C# string goes across as a null BSTR.
        /// The short result is the object's own status value; this interface defines no constants
        /// for it, so callers must compare against values documented for the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        short Save([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// The position comes back as a 16-bit signed value, so it can only express -32768 to
        /// 32767.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        short GetHorzScrollBarPos();
        /// <summary>
        /// Returns the counterpart to the horizontal value, with the same 16-bit limit.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        short GetVertScrollBarPos();
        /// <summary>
        /// Both coordinates are shorts, so a C# int must be cast before the call. An unchecked cast
        /// of 40000 arrives as -25536, because 40000 - 65536 = -25536, so values above 32767 have
        /// to be clamped by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(46)]
        void SetScrollBarPos(short x, short y);
        /// <summary>
        /// The bool is marshalled as a VARIANT_BOOL: true crosses as -1 and false as 0. The short
        /// result is a status value defined by the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(47)]
        short PrintImage(bool bShow);
        /// <summary>
        /// An OLE_COLOR packs red in the lowest byte, then green, then blue. Pure red is 0x000000FF
        /// and pure blue is 0x00FF0000. A set high byte of 0x80 marks a system color index instead
        /// of an RGB value. System.Drawing.ColorTranslator.ToOle(Color.Blue) returns 0xFF0000 as an
        /// int, which must be cast to uint here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        void SetBackgroundColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint bgColor);
        /// <summary>
        /// Takes no arguments and returns nothing, so success or failure is not reported through
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        void Redraw();
        /// <summary>
        /// The file name goes across as a BSTR and the page number as a short. Whether pages count
        /// from zero or from one is decided by the object, not by this declaration, and the same
        /// holds for every page argument below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        short LoadMultiPage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, short iPage);
        /// <summary>
        /// Width and height are shorts, so the largest size that can be requested is 32767 in each
        /// direction. The short result is an object-defined status, as with Save.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        short SaveBySize([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);
        /// <summary>
        /// Takes no arguments and returns nothing, like the other fixed-angle rotations.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        void Rotate180();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. That wrapper
        /// keeps a COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture Copy2PictureBox();
        /// <summary>
        /// The handle is returned as a 32-bit int. To pass it to APIs that take a handle as IntPtr,
        /// wrap it with new IntPtr(value).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        int Copy2HBITMAP();
        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool, so any nonzero value the object
        /// returns reads as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        bool Copy2Clipboard();
        /// <summary>
        /// The printer name is passed as a BSTR, and the short result is an object-defined status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        short PrintImage2Printer([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(57)]
        void Rotate270();
        /// <summary>
        /// The rotation amount is a short. Its unit and the values it accepts are set by the
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(58)]
        void Rotate(short iValue);
        /// <summary>
        /// Reports its outcome only through the bool result, which should be checked before relying
        /// on any change.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        bool PasteFromClipboard();
        /// <summary>
        /// The position is two shorts with the same 16-bit limit as SetScrollBarPos. An empty C#
        /// string crosses as a valid zero-length BSTR, which is distinct from the null BSTR sent
        /// for a null string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        void DrawText(short iXPos, short iYPos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        /// <summary>
        /// The brush style is a plain short whose valid codes are defined by the object. The two
        /// colors use the OLE_COLOR packing described for SetBackgroundColor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(61)]
        void SetHashBrushValue(short iBrushStyle, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrForeColor, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBackColor);
        /// <summary>
        /// Takes a single OLE_COLOR. Build it with the same byte layout, for example 0x0000FF00 for
        /// pure green.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(62)]
        void SetOutlineTextBackColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBack);
        /// <summary>
        /// Takes a single OLE_COLOR, packed in the same way as the back color.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(63)]
        void SetOutlineTextBorderColor([global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBorder);
        /// <summary>
        /// The image is named by a BSTR string, and no result is returned, so a bad value cannot be
        /// detected through this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(64)]
        void SetTextureBrushImage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// The argument crosses as a bare IUnknown pointer, and the object queries it for whatever
        /// interfaces it needs. Any object compiles here, so a mismatch only shows up at run time,
        /// through a false result or an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(65)]
        bool ReadBinary([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pField);
        /// <summary>
        /// Takes the same IUnknown-typed argument as ReadBinary, so the same run-time-only checking
        /// applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(66)]
        bool WriteBinary([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pField);
        /// <summary>
        /// The picture is passed as an interface pointer. A StdPicture obtained from
        /// Copy2PictureBox can be handed straight back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(67)]
        void ImportFromPictureBox([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture pic);
        /// <summary>
        /// The width is a short and the color is an OLE_COLOR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        void AddBorder(short iBorderWidth, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBorder);
        /// <summary>
        /// Takes two OLE_COLOR endpoints and a short mode whose valid codes are defined by the
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        void AddGradientBorder(short iBorderWidth, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrColor1, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrColor2, short iGradientMode);
        /// <summary>
        /// Takes five arguments: two short coordinates, a BSTR file name, an OLE_COLOR transparency
        /// key and a short alpha. The short type allows -32768 to 32767, but the range the object
        /// accepts is narrower and is set by the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(70)]
        void DrawImage(short iXPos, short iYPos, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strImageFile, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        /// <summary>
        /// The count is a short, which gives the upper bound for a loop over GetExifTagsName and
        /// GetExifTagsValue.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(71)]
        short GetExifTagsCount();
        /// <summary>
        /// The returned BSTR is copied into a managed string and then freed by the marshaller, so
        /// the caller has nothing to release.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(72)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExifTagsName(short index);
        /// <summary>
        /// Takes the same index as GetExifTagsName, so calling both with one index yields a name
        /// and value pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(73)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetExifTagsValue(short index);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(74)]
        void InvertColor();
        /// <summary>
        /// The tag name and the value both cross as BSTRs, and the bool result reports whether the
        /// object accepted them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(75)]
        bool SetExifStringValue([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTagName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// The scroll code is a short whose meaning is defined by the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(76)]
        void VScroll(short iSBCode);
        /// <summary>
        /// Takes a short code of the same kind as VScroll, for the other axis.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(77)]
        void HScroll(short iSBCode);
        /// <summary>
        /// Takes five arguments: a BSTR file name, a BSTR file type, a short width, a short height
        /// and an OLE_COLOR background color. The short result is an object-defined status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(78)]
        short CreateThumbnail([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType, short iThumbnailWidth, short iThumbnailHeight, [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBackColor);
        /// <summary>
        /// The stream is passed as an IUnknown pointer, with the same run-time-only checking as
        /// ReadBinary.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(79)]
        bool LoadFromStream([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pStream);
        /// <summary>
        /// The address crosses as a BSTR and the page number as a short. The outcome is reported
        /// only through the bool result.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(80)]
        bool LoadImageFromURL([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strURL, short iPageNo);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(81)]
        void ZoomIn();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(82)]
        void ZoomOut();
        /// <summary>
        /// The four ints are passed by reference, so C# requires them to be assigned before the
        /// call, and the object writes its values back into them. If they hold a left edge and a
        /// width as named, then a left of 10 and a width of 50 put the right edge at 60.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(83)]
        void GetSelectionRect(ref int iLeft, ref int iTop, ref int iWidth, ref int iHeight);
        /// <summary>
        /// The bool result is the only signal of whether the operation took effect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(84)]
        bool Crop();
        /// <summary>
        /// Both strings cross as BSTRs, and the short result is an object-defined status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(85)]
        short Crop2ImageFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// Like Copy2HBITMAP, this returns the handle as a 32-bit int that must be wrapped in an
        /// IntPtr before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(86)]
        int Crop2HBITMAP();
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool, and any nonzero value reads as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(87)]
        bool Crop2Clipboard();
        /// <summary>
        /// Takes a BSTR path and a short page number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(88)]
        bool TIFDeletePage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, short iPageNo);
        /// <summary>
        /// Takes three BSTR paths, and the outcome comes back only as a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(89)]
        bool TIFMerge([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFile1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFile2, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile);
        /// <summary>
        /// Takes one source path, a short page number and two output paths.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(90)]
        bool TIFSplit([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iStartFromPageNo, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile1, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile2);
        /// <summary>
        /// Takes a BSTR source path, a short insert position and a BSTR path for the appended file.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(91)]
        bool TIFAddPage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iInsertAtPageNo, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strAppendTIFFile);
        /// <summary>
        /// Takes two short page numbers. Passing the same number twice is allowed by the signature,
        /// and what follows is up to the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(92)]
        bool TIFSwap([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceTIFFile, short iPage1, short iPage2);
        /// <summary>
        /// The bool crosses as a VARIANT_BOOL, with true as -1 and false as 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(93)]
        void ResetDefaultImage(bool bReDraw);
        /// <summary>
        /// Returns a bool that reports success.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(94)]
        bool BackupCurrentImage();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(95)]
        void ClearSelectionRect();
        /// <summary>
        /// The total is a short, so no more than 32767 pages can be reported.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(96)]
        short GetTotalPage();
        /// <summary>
        /// Character indexes are 32-bit ints, unlike the short page numbers, and every
        /// OCRGetRecognizedChar accessor below takes the same int index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(97)]
        int OCRGetRecognizedCharBottom(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(98)]
        int OCRGetRecognizedCharCode(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(99)]
        int OCRGetRecognizedCharConfidence(int iCharIndex);
        /// <summary>
        /// The count is an int, which gives the upper bound for loops over the per-character
        /// accessors.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(100)]
        int OCRGetRecognizedCharCount();
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(101)]
        int OCRGetRecognizedCharLeft(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(102)]
        int OCRGetRecognizedCharLine(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(103)]
        int OCRGetRecognizedCharRight(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(104)]
        int OCRGetRecognizedCharSpaces(int iCharIndex);
        /// <summary>
        /// Returns an int for the character at the given index.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(105)]
        int OCRGetRecognizedCharTop(int iCharIndex);
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(106)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OCRGetRecognizedText();
        /// <summary>
        /// Returns a VARIANT_BOOL converted to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(107)]
        bool OCRIsRecognizing();
        /// <summary>
        /// The output path crosses as a BSTR, and the outcome is reported as a bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(108)]
        bool OCRSaveRecognizedText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTextFile);
        /// <summary>
        /// Unlike GetSelectionRect, the four ints are passed by value, so nothing is written back
        /// to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(109)]
        void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// Takes a short dictionary type and a BSTR path, and returns a short status defined by the
        /// object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(110)]
        short OCRStartScan(short iDictionaryType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(111)]
        void OCRStopScan();
        /// <summary>
        /// Takes no arguments and returns nothing, like every ConvertTo member, so a failed
        /// conversion is not reported through the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(112)]
        void ConvertTo16bppRGB555();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(113)]
        void ConvertTo16bppRGB565();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(114)]
        void ConvertTo1bpp();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(115)]
        void ConvertTo24bpp();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(116)]
        void ConvertTo32bpp();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(117)]
        void ConvertTo32bppARGB();
        /// <summary>
        /// The whole file list travels as a single BSTR. How entries are separated inside it is
        /// defined by the object, not by this declaration.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(118)]
        short TIFMergeMultiFiles([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strTIFFileList, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strOutputTIFFile);
        /// <summary>
        /// Takes a BSTR output path, a short dictionary type and a BSTR dictionary path, and
        /// returns a short status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(119)]
        short OCR2SearchablePDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        /// <summary>
        /// Has the same signature and marshalling as OCR2SearchablePDF, but it is bound by its own
        /// DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(120)]
        short OCR2SearchableMultipagePDF([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(121)]
        void ConvertTo4bpp();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(122)]
        void ConvertTo8bpp();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(123)]
        void ConvertTo8bppGrayScale();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(124)]
        void ClearRotateMultiPageOnly();
        /// <summary>
        /// ROTATE_TYPE crosses as its underlying integer value. A cast number outside the enum's
        /// defined members still compiles and is passed through unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(125)]
        void RotateMultiPage(ROTATE_TYPE iRotateType);
        /// <summary>
        /// Takes a short page number and a ROTATE_TYPE, with the enum marshalled as in
        /// RotateMultiPage.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(126)]
        void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType);
        /// <summary>
        /// The angle is a double, which crosses as VT_R8. The background color is given as three
        /// separate shorts rather than as one OLE_COLOR; for example, orange is passed as 255, 165
        /// and 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(127)]
        void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor);
        /// <summary>
        /// The threshold is a double, and the answer comes back as a VARIANT_BOOL converted to
        /// bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(128)]
        bool BlankPageIsBlank(double iConfidence);
        /// <summary>
        /// Returns a double, which crosses as VT_R8.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        [global::System.Runtime.InteropServices.DispIdAttribute(129)]
        double BlankPageGetConfidence();
    }
}
