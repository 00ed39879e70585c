using System.ComponentModel;

namespace DocumentFormat.OpenXml.Lite.Shared
{
    /// <summary>
    /// Enumerator with all types of images that are supported by the library.
    /// </summary>
    /// <remarks>
    /// The name of the value defines the extension of the image.
    /// </remarks>
    public enum ImageType
    {
        /// <summary>
        /// None maps to "none", which is not a real image extension.
        /// </summary>
        [Description("none")]
        None,
        /// <summary>
        /// JPG and JPEG are separate members, so each keeps its own extension text, jpg or jpeg.
        /// </summary>
        [Description("jpg")]
        JPG,
        [Description("png")]
        PNG,
        [Description("gif")]
        GIF,
        [Description("bmp")]
        BMP,
        [Description("jpeg")]
        JPEG,
        [Description("tiff")]
        TIFF
    }
}
