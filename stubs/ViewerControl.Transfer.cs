// Stand-in for the native control (see ViewerControl.cs): moving images in and out (COM streams,
// URLs, database fields, pictures, bitmap handles, the clipboard) and the EXIF tags.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;

namespace SCRIBBLELib.StandIn {
    
    public partial class ViewerControl {
        
        /// <summary>Names of the common TIFF and EXIF tags; others are named by their hex id.</summary>
        private static readonly Dictionary<int, string> TagNames = new Dictionary<int, string> {
            { 0x010E, "ImageDescription" }, { 0x010F, "Make" }, { 0x0110, "Model" }, { 0x0112, "Orientation" },
            { 0x011A, "XResolution" }, { 0x011B, "YResolution" }, { 0x0128, "ResolutionUnit" }, { 0x0131, "Software" },
            { 0x0132, "DateTime" }, { 0x013B, "Artist" }, { 0x8298, "Copyright" }, { 0x829A, "ExposureTime" },
            { 0x829D, "FNumber" }, { 0x8827, "ISOSpeedRatings" }, { 0x9000, "ExifVersion" }, { 0x9003, "DateTimeOriginal" },
            { 0x9004, "DateTimeDigitized" }, { 0x920A, "FocalLength" }, { 0xA000, "FlashpixVersion" }, { 0xA001, "ColorSpace" },
            { 0xA002, "PixelXDimension" }, { 0xA003, "PixelYDimension" },
        };
        
        /// <summary>The tags of TagNames that hold ASCII text, which SetExifStringValue sets.</summary>
        private static readonly int[] AsciiTags = { 0x010E, 0x010F, 0x0110, 0x0131, 0x0132, 0x013B, 0x8298, 0x9003, 0x9004 };
        
        private const short TypeAscii = 2;
        
        /// <summary>Reads the COM stream to its end and loads its first page.</summary>
        public bool LoadFromStream(object pStream) {
            IStream stream = pStream as IStream;
            if (stream == null) {
                return false;
            }
            MemoryStream data = new MemoryStream();
            byte[] buffer = new byte[65536];
            IntPtr read = Marshal.AllocHGlobal(sizeof(int));
            try {
                do {
                    stream.Read(buffer, buffer.Length, read);
                    data.Write(buffer, 0, Marshal.ReadInt32(read));
                } while (Marshal.ReadInt32(read) > 0);
            }
            catch (Exception) {
                return false;
            }
            finally {
                Marshal.FreeHGlobal(read);
            }
            return Load(data.ToArray(), 1);
        }
        
        public bool LoadImageFromURL(string strURL, short iPageNo) {
            try {
                using (WebClient client = new WebClient()) {
                    return Load(client.DownloadData(strURL), iPageNo);
                }
            }
            catch (Exception) {
                return false;
            }
        }
        
        /// <summary>Loads the image whose bytes the database field's Value holds.</summary>
        public bool ReadBinary(object pField) {
            try {
                return Load(pField.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, pField, null) as byte[], 1);
            }
            catch (Exception) {
                return false;
            }
        }
        
        /// <summary>Stores the current image's bytes, as PNG, into the database field's Value.</summary>
        public bool WriteBinary(object pField) {
            if (image == null) {
                return false;
            }
            try {
                MemoryStream data = new MemoryStream();
                image.Save(data, ImageFormat.Png);
                pField.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, pField, new object[] { data.ToArray() });
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        public stdole.StdPicture Copy2PictureBox() {
            return image == null ? null : new PictureObject(new Bitmap(image));
        }
        
        public void ImportFromPictureBox(stdole.StdPicture pic) {
            Bitmap bitmap = pic == null ? null : GdiHandles.Get(pic.Handle);
            if (bitmap != null) {
                Replace(new Bitmap(bitmap));
            }
        }
        
        public int Copy2HBITMAP() {
            return image == null ? 0 : GdiHandles.Add(new Bitmap(image));
        }
        
        /// <summary>The image as a bitmap and as "PNG" bytes, the named format Mono's clipboard gives back whole.</summary>
        public bool Copy2Clipboard() {
            if (image == null || !HasDisplay()) {
                return false;
            }
            try {
                MemoryStream png = new MemoryStream();
                image.Save(png, ImageFormat.Png);
                DataObject data = new DataObject();
                data.SetImage(image);
                data.SetData("PNG", png.ToArray());
                Clipboard.SetDataObject(data, true);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        public bool PasteFromClipboard() {
            if (!HasDisplay()) {
                return false;
            }
            try {
                Image pasted = Clipboard.GetImage();
                byte[] png = Clipboard.GetData("PNG") as byte[];
                if (pasted == null && png != null) {
                    pasted = Image.FromStream(new MemoryStream(png));
                }
                if (pasted == null) {
                    return false;
                }
                Replace(new Bitmap(pasted));
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        public short GetExifTagsCount() {
            return (short)(image == null ? 0 : image.PropertyIdList.Length);
        }
        
        public string GetExifTagsName(short index) {
            PropertyItem tag = Tag(index);
            string name;
            return tag == null ? "" : TagNames.TryGetValue(tag.Id, out name) ? name : "0x" + tag.Id.ToString("X4");
        }
        
        /// <summary>ASCII as text, numbers as numbers, rationals as n/d; several values separated by spaces.</summary>
        public string GetExifTagsValue(short index) {
            PropertyItem tag = Tag(index);
            if (tag == null) {
                return "";
            }
            byte[] value = tag.Value;
            switch (tag.Type) {
                case TypeAscii: return Encoding.ASCII.GetString(value).TrimEnd('\0');
                case 3: return Values(value, 2, at => BitConverter.ToUInt16(value, at).ToString());
                case 4: return Values(value, 4, at => BitConverter.ToUInt32(value, at).ToString());
                case 5: return Values(value, 8, at => BitConverter.ToUInt32(value, at) + "/" + BitConverter.ToUInt32(value, at + 4));
                case 9: return Values(value, 4, at => BitConverter.ToInt32(value, at).ToString());
                case 10: return Values(value, 8, at => BitConverter.ToInt32(value, at) + "/" + BitConverter.ToInt32(value, at + 4));
                default: return Values(value, 1, at => value[at].ToString());
            }
        }
        
        public bool SetExifStringValue(string strTagName, string strValue) {
            int id = AsciiTags.FirstOrDefault(ascii => string.Equals(TagNames[ascii], strTagName, StringComparison.OrdinalIgnoreCase));
            if (image == null || id == 0 || strValue == null) {
                return false;
            }
            PropertyItem tag = (PropertyItem)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(PropertyItem));
            tag.Id = id;
            tag.Type = TypeAscii;
            tag.Value = Encoding.ASCII.GetBytes(strValue + "\0");
            tag.Len = tag.Value.Length;
            try {
                image.SetPropertyItem(tag);
                return true;
            }
            catch (Exception) {
                return false;
            }
        }
        
        private PropertyItem Tag(short index) {
            PropertyItem[] tags = image == null ? new PropertyItem[0] : image.PropertyItems;
            return index >= 0 && index < tags.Length ? tags[index] : null;
        }
        
        private static string Values(byte[] value, int size, Func<int, string> valueAt) {
            return string.Join(" ", Enumerable.Range(0, value.Length / size).Select(i => valueAt(i * size)));
        }
        
        private static bool HasDisplay() {
            return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"));
        }
    }
}
