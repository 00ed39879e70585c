using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.PresentationML.Presentation.Types
{
    /// <summary>
    /// The XmlEnum string is what appears in the XML. Renaming a member leaves the file format
    /// unchanged, but editing a string changes what is written and what can be read.
    /// </summary>
    public enum ST_PlaceholderType
    {
        [XmlEnum("title")]
        Title,
        [XmlEnum("body")]
        Body,
        [XmlEnum("ctrTitle")]
        CenteredTitle,
        [XmlEnum("subTitle")]
        SubTitle,
        [XmlEnum("dt")]
        DateAndTime,
        [XmlEnum("sldNum")]
        SlideNumber,
        [XmlEnum("ftr")]
        Footer,
        [XmlEnum("hdr")]
        Header,
        [XmlEnum("obj")]
        Object,
        [XmlEnum("chart")]
        Chart,
        [XmlEnum("tbl")]
        Table,
        [XmlEnum("clipArt")]
        ClipArt,
        [XmlEnum("dgm")]
        Diagram,
        [XmlEnum("media")]
        Media,
        [XmlEnum("sldImg")]
        SlideImage,
        [XmlEnum("pic")]
        Picture,
    }

    public enum ST_Direction
    {
        [XmlEnum("horz")]
        Horizontal,
        [XmlEnum("vert")]
        Vertical,
    }

    public enum ST_PlaceholderSize
    {
        [XmlEnum("full")]
        Full,
        [XmlEnum("half")]
        Half,
        [XmlEnum("quarter")]
        Quarter,
    }

    /// <summary>
    /// Tokens such as "35mm" start with a digit and others keep upper case ("A4", "B4JIS"), so the
    /// member names cannot match them. The XmlEnum strings are the values that count.
    /// </summary>
    public enum ST_SlideSizeType
    {
        [XmlEnum("screen4x3")]
        Screen4x3,
        [XmlEnum("letter")]
        Letter,
        [XmlEnum("A4")]
        A4,
        [XmlEnum("35mm")]
        Film35mm,
        [XmlEnum("overhead")]
        Overhead,
        [XmlEnum("banner")]
        Banner,
        [XmlEnum("custom")]
        Custom,
        [XmlEnum("ledger")]
        Ledger,
        [XmlEnum("A3")]
        A3,
        [XmlEnum("B4ISO")]
        B4ISO,
        [XmlEnum("B5ISO")]
        B5ISO,
        [XmlEnum("B4JIS")]
        B4JIS,
        [XmlEnum("B5JIS")]
        B5JIS,
        [XmlEnum("hagakiCard")]
        HagakiCard,
        [XmlEnum("screen16x9")]
        Screen16x9,
        [XmlEnum("screen16x10")]
        Screen16x10,
    }

    /// <summary>
    /// Tokens like "1pic" and "2picTitle" begin with digits, so the members are spelled out and
    /// mapped through XmlEnum.
    /// </summary>
    public enum ST_PhotoAlbumLayout
    {
        [XmlEnum("fitToSlide")]
        FitToSlide,
        [XmlEnum("1pic")]
        OnePicture,
        [XmlEnum("2pic")]
        TwoPictures,
        [XmlEnum("4pic")]
        FourPictures,
        [XmlEnum("1picTitle")]
        OnePictureWithTitle,
        [XmlEnum("2picTitle")]
        TwoPicturesWithTitle,
        [XmlEnum("4picTitle")]
        FourPicturesWithTitle,
    }

    public enum ST_PhotoAlbumFrameShape
    {
        [XmlEnum("frameStyle1")]
        FrameStyle1,
        [XmlEnum("frameStyle2")]
        FrameStyle2,
        [XmlEnum("frameStyle3")]
        FrameStyle3,
        [XmlEnum("frameStyle4")]
        FrameStyle4,
        [XmlEnum("frameStyle5")]
        FrameStyle5,
        [XmlEnum("frameStyle6")]
        FrameStyle6,
        [XmlEnum("frameStyle7")]
        FrameStyle7,
    }
}
