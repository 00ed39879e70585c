/*
 * Maps WordprocessingML simple types onto C# enums, one enum per type, with each member tagged by
 * XmlEnum so that the XML text for it is the quoted token rather than the member name. No member
 * has an explicit number, so every member's integer value is its position in the declaration,
 * starting at 0. The default value of each enum is therefore its first member. Model classes such
 * as Style hold these enums as nullable properties, so an absent attribute stays null instead of
 * becoming that first member. Tokens that recur across enums, such as auto, none or center, belong
 * to separate types and often sit at different integer positions.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types
{
    /// <summary>
    /// ECMA-376 simple type ST_OnOff
    /// </summary>
    public enum ST_OnOff
    {
        /// <summary>
        /// True is member 0, so default(ST_OnOff) and any unset non-nullable ST_OnOff field read as
        /// True. Style.Default, Style.CustomStyle and Style.PrimaryStyle use ST_OnOff? to keep an
        /// unset flag distinct from this value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("true")]
        True,
        /// <summary>
        /// False, Off and Zero are three separate members with values 1, 3 and 4, so code testing
        /// for an off flag must check all three, not just False.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("false")]
        False,
        /// <summary>
        /// On (value 2) is not equal to True even though both come from the same kind of attribute,
        /// so an equality test against True alone misses a value read from the on token.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("on")]
        On,
        [System.Xml.Serialization.XmlEnum("off")]
        Off,
        /// <summary>
        /// The tokens here are the digit strings 0 and 1. They are held by members named Zero and
        /// One because a C# identifier cannot start with a digit.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0")]
        Zero,
        /// <summary>
        /// One is the last member, value 5. Adding a member after it keeps the earlier values
        /// stable, while inserting one above it would shift every later value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1")]
        One,
    }

    /// <summary>
    /// ECMA-376 simple type ST_ThemeColor
    /// </summary>
    public enum ST_ThemeColor
    {
        /// <summary>
        /// Dark1 and Light1 come first (0 and 1), followed by Dark2 and Light2 (2 and 3), so the
        /// declaration alternates dark and light rather than grouping by number.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("dark1")]
        Dark1,
        [System.Xml.Serialization.XmlEnum("light1")]
        Light1,
        [System.Xml.Serialization.XmlEnum("dark2")]
        Dark2,
        [System.Xml.Serialization.XmlEnum("light2")]
        Light2,
        /// <summary>
        /// Accent1 through Accent6 take values 4 to 9, so AccentN has value N + 3; for example,
        /// Accent4 is 7.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("accent1")]
        Accent1,
        [System.Xml.Serialization.XmlEnum("accent2")]
        Accent2,
        [System.Xml.Serialization.XmlEnum("accent3")]
        Accent3,
        [System.Xml.Serialization.XmlEnum("accent4")]
        Accent4,
        [System.Xml.Serialization.XmlEnum("accent5")]
        Accent5,
        [System.Xml.Serialization.XmlEnum("accent6")]
        Accent6,
        /// <summary>
        /// Hyperlink and FollowedHyperlink are values 10 and 11, directly after Accent6.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("hyperlink")]
        Hyperlink,
        [System.Xml.Serialization.XmlEnum("followedHyperlink")]
        FollowedHyperlink,
        /// <summary>
        /// None is value 12, not 0, so default(ST_ThemeColor) is Dark1. Code that wants no theme
        /// color must set None explicitly or use a nullable field.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        /// <summary>
        /// Background1, Text1, Background2 and Text2 follow None at values 13 to 16, alternating
        /// background and text in the same way that Dark and Light alternate at the top.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("background1")]
        Background1,
        [System.Xml.Serialization.XmlEnum("text1")]
        Text1,
        [System.Xml.Serialization.XmlEnum("background2")]
        Background2,
        [System.Xml.Serialization.XmlEnum("text2")]
        Text2,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TblWidth
    /// </summary>
    public enum ST_TblWidth
    {
        /// <summary>
        /// Nil is value 0 and is therefore the default of a non-nullable ST_TblWidth.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("nil")]
        Nil,
        [System.Xml.Serialization.XmlEnum("pct")]
        Pct,
        /// <summary>
        /// Dxa is value 2 and Auto is value 3. This auto is a different member from Auto in
        /// ST_LineSpacingRule, which is 0, so casting between those enums through int gives the
        /// wrong member.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("dxa")]
        Dxa,
        [System.Xml.Serialization.XmlEnum("auto")]
        Auto,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Jc
    /// </summary>
    public enum ST_Jc
    {
        /// <summary>
        /// Start is value 0 here, while the start token in ST_TabJc is value 1 behind Clear, so the
        /// two alignment enums cannot be converted by casting.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("start")]
        Start,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        [System.Xml.Serialization.XmlEnum("end")]
        End,
        [System.Xml.Serialization.XmlEnum("both")]
        Both,
        /// <summary>
        /// The three Kashida members are not adjacent: MediumKashida is 4, HighKashida 7 and
        /// LowKashida 8, with Distribute and NumTab between them.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("mediumKashida")]
        MediumKashida,
        [System.Xml.Serialization.XmlEnum("distribute")]
        Distribute,
        [System.Xml.Serialization.XmlEnum("numTab")]
        NumTab,
        [System.Xml.Serialization.XmlEnum("highKashida")]
        HighKashida,
        [System.Xml.Serialization.XmlEnum("lowKashida")]
        LowKashida,
        [System.Xml.Serialization.XmlEnum("thaiDistribute")]
        ThaiDistribute,
        /// <summary>
        /// Left and Right are the last two members, values 10 and 11, placed after the start and
        /// end tokens. They are separate members from Start and End, so each pair must be handled
        /// on its own.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Border
    /// </summary>
    public enum ST_Border
    {
        /// <summary>
        /// Nil (0) and None (1) are distinct members with different tokens, so code that treats
        /// either as no border must test for both.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("nil")]
        Nil,
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("single")]
        Single,
        /// <summary>
        /// Thick is 3 and Double is 4; the plain line styles run from Single at 2 to Triple at 9.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("thick")]
        Thick,
        [System.Xml.Serialization.XmlEnum("double")]
        Double,
        [System.Xml.Serialization.XmlEnum("dotted")]
        Dotted,
        [System.Xml.Serialization.XmlEnum("dashed")]
        Dashed,
        [System.Xml.Serialization.XmlEnum("dotDash")]
        DotDash,
        [System.Xml.Serialization.XmlEnum("dotDotDash")]
        DotDotDash,
        [System.Xml.Serialization.XmlEnum("triple")]
        Triple,
        /// <summary>
        /// The nine gap members run from 10 to 18 in three blocks of small, medium and large.
        /// Within each block the order is thinThick, thickThin, thinThickThin, so for example
        /// ThickThinMediumGap is 14.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("thinThickSmallGap")]
        ThinThickSmallGap,
        [System.Xml.Serialization.XmlEnum("thickThinSmallGap")]
        ThickThinSmallGap,
        [System.Xml.Serialization.XmlEnum("thinThickThinSmallGap")]
        ThinThickThinSmallGap,
        [System.Xml.Serialization.XmlEnum("thinThickMediumGap")]
        ThinThickMediumGap,
        [System.Xml.Serialization.XmlEnum("thickThinMediumGap")]
        ThickThinMediumGap,
        [System.Xml.Serialization.XmlEnum("thinThickThinMediumGap")]
        ThinThickThinMediumGap,
        [System.Xml.Serialization.XmlEnum("thinThickLargeGap")]
        ThinThickLargeGap,
        [System.Xml.Serialization.XmlEnum("thickThinLargeGap")]
        ThickThinLargeGap,
        [System.Xml.Serialization.XmlEnum("thinThickThinLargeGap")]
        ThinThickThinLargeGap,
        /// <summary>
        /// Wave and DoubleWave are 19 and 20. The wave token also appears in ST_Underline, as a
        /// member of that other type at value 14.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("wave")]
        Wave,
        [System.Xml.Serialization.XmlEnum("doubleWave")]
        DoubleWave,
        [System.Xml.Serialization.XmlEnum("dashSmallGap")]
        DashSmallGap,
        [System.Xml.Serialization.XmlEnum("dashDotStroked")]
        DashDotStroked,
        [System.Xml.Serialization.XmlEnum("threeDEmboss")]
        ThreeDEmboss,
        [System.Xml.Serialization.XmlEnum("threeDEngrave")]
        ThreeDEngrave,
        [System.Xml.Serialization.XmlEnum("outset")]
        Outset,
        /// <summary>
        /// Inset is the last member at value 26, which gives 27 border members in all.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("inset")]
        Inset,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Shd
    /// </summary>
    public enum ST_Shd
    {
        /// <summary>
        /// Nil is 0 and Clear is 1, so default(ST_Shd) is Nil rather than Clear.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("nil")]
        Nil,
        [System.Xml.Serialization.XmlEnum("clear")]
        Clear,
        [System.Xml.Serialization.XmlEnum("solid")]
        Solid,
        [System.Xml.Serialization.XmlEnum("horzStripe")]
        HorzStripe,
        [System.Xml.Serialization.XmlEnum("vertStripe")]
        VertStripe,
        [System.Xml.Serialization.XmlEnum("reverseDiagStripe")]
        ReverseDiagStripe,
        [System.Xml.Serialization.XmlEnum("diagStripe")]
        DiagStripe,
        [System.Xml.Serialization.XmlEnum("horzCross")]
        HorzCross,
        [System.Xml.Serialization.XmlEnum("diagCross")]
        DiagCross,
        /// <summary>
        /// Each ThinX member is X plus 6: ThinHorzStripe is 9 where HorzStripe is 3, and
        /// ThinDiagCross is 14 where DiagCross is 8.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("thinHorzStripe")]
        ThinHorzStripe,
        [System.Xml.Serialization.XmlEnum("thinVertStripe")]
        ThinVertStripe,
        [System.Xml.Serialization.XmlEnum("thinReverseDiagStripe")]
        ThinReverseDiagStripe,
        [System.Xml.Serialization.XmlEnum("thinDiagStripe")]
        ThinDiagStripe,
        [System.Xml.Serialization.XmlEnum("thinHorzCross")]
        ThinHorzCross,
        [System.Xml.Serialization.XmlEnum("thinDiagCross")]
        ThinDiagCross,
        /// <summary>
        /// The percentage members start at Pct5 with value 15 and rise with the number in the name,
        /// but not in even steps, so a member's value cannot be computed from its percentage.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("pct5")]
        Pct5,
        [System.Xml.Serialization.XmlEnum("pct10")]
        Pct10,
        /// <summary>
        /// Pct12 (17) sits between Pct10 and Pct15, and the same kind of in-between entry occurs at
        /// Pct37, Pct62 and Pct87. That is why Pct40 is 24 rather than the 22 that steps of five
        /// from Pct5 would give.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("pct12")]
        Pct12,
        [System.Xml.Serialization.XmlEnum("pct15")]
        Pct15,
        [System.Xml.Serialization.XmlEnum("pct20")]
        Pct20,
        [System.Xml.Serialization.XmlEnum("pct25")]
        Pct25,
        [System.Xml.Serialization.XmlEnum("pct30")]
        Pct30,
        [System.Xml.Serialization.XmlEnum("pct35")]
        Pct35,
        [System.Xml.Serialization.XmlEnum("pct37")]
        Pct37,
        [System.Xml.Serialization.XmlEnum("pct40")]
        Pct40,
        [System.Xml.Serialization.XmlEnum("pct45")]
        Pct45,
        [System.Xml.Serialization.XmlEnum("pct50")]
        Pct50,
        [System.Xml.Serialization.XmlEnum("pct55")]
        Pct55,
        [System.Xml.Serialization.XmlEnum("pct60")]
        Pct60,
        [System.Xml.Serialization.XmlEnum("pct62")]
        Pct62,
        [System.Xml.Serialization.XmlEnum("pct65")]
        Pct65,
        [System.Xml.Serialization.XmlEnum("pct70")]
        Pct70,
        [System.Xml.Serialization.XmlEnum("pct75")]
        Pct75,
        [System.Xml.Serialization.XmlEnum("pct80")]
        Pct80,
        [System.Xml.Serialization.XmlEnum("pct85")]
        Pct85,
        [System.Xml.Serialization.XmlEnum("pct87")]
        Pct87,
        [System.Xml.Serialization.XmlEnum("pct90")]
        Pct90,
        /// <summary>
        /// Pct95 is the last member at value 37, which makes 38 shading members.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("pct95")]
        Pct95,
    }

    /// <summary>
    /// ECMA-376 simple type ST_LineSpacingRule
    /// </summary>
    public enum ST_LineSpacingRule
    {
        /// <summary>
        /// Auto is 0 and the default. ST_HeightRule declares the same three tokens in the same
        /// order, so their values match one for one, although the two types stay distinct.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("auto")]
        Auto,
        [System.Xml.Serialization.XmlEnum("exact")]
        Exact,
        [System.Xml.Serialization.XmlEnum("atLeast")]
        AtLeast,
    }

    /// <summary>
    /// ECMA-376 simple type ST_HeightRule
    /// </summary>
    public enum ST_HeightRule
    {
        /// <summary>
        /// Auto, Exact and AtLeast are 0, 1 and 2, so a non-nullable height rule left unset reads
        /// as Auto.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("auto")]
        Auto,
        [System.Xml.Serialization.XmlEnum("exact")]
        Exact,
        [System.Xml.Serialization.XmlEnum("atLeast")]
        AtLeast,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TabJc
    /// </summary>
    public enum ST_TabJc
    {
        /// <summary>
        /// Clear is value 0 and so the default of a non-nullable tab alignment. This pushes Start
        /// to 1 and Center to 2, one above their positions in ST_Jc.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("clear")]
        Clear,
        [System.Xml.Serialization.XmlEnum("start")]
        Start,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        [System.Xml.Serialization.XmlEnum("end")]
        End,
        /// <summary>
        /// Decimal, Bar and Num are 4, 5 and 6 and have no counterpart in ST_Jc.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("decimal")]
        Decimal,
        [System.Xml.Serialization.XmlEnum("bar")]
        Bar,
        [System.Xml.Serialization.XmlEnum("num")]
        Num,
        /// <summary>
        /// Left (7) and Right (8) follow the start and end tokens here too, as separate members
        /// from Start and End.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TabTlc
    /// </summary>
    public enum ST_TabTlc
    {
        /// <summary>
        /// None is 0, so an unset non-nullable leader reads as None; Dot is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("dot")]
        Dot,
        [System.Xml.Serialization.XmlEnum("hyphen")]
        Hyphen,
        [System.Xml.Serialization.XmlEnum("underscore")]
        Underscore,
        /// <summary>
        /// Heavy (4) and MiddleDot (5) complete the six leader members of this type.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("heavy")]
        Heavy,
        [System.Xml.Serialization.XmlEnum("middleDot")]
        MiddleDot,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TextAlignment
    /// </summary>
    public enum ST_TextAlignment
    {
        /// <summary>
        /// Top is 0, so default(ST_TextAlignment) is Top, and Auto comes last at 4.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("top")]
        Top,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        /// <summary>
        /// Baseline is 2 here but 0 in ST_VerticalAlignRun; the shared token does not give a shared
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("baseline")]
        Baseline,
        [System.Xml.Serialization.XmlEnum("bottom")]
        Bottom,
        [System.Xml.Serialization.XmlEnum("auto")]
        Auto,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TextboxTightWrap
    /// </summary>
    public enum ST_TextboxTightWrap
    {
        /// <summary>
        /// None is 0 and the default. The four wrapping members follow as 1 to 4, ending with
        /// LastLineOnly.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("allLines")]
        AllLines,
        [System.Xml.Serialization.XmlEnum("firstAndLastLine")]
        FirstAndLastLine,
        [System.Xml.Serialization.XmlEnum("firstLineOnly")]
        FirstLineOnly,
        [System.Xml.Serialization.XmlEnum("lastLineOnly")]
        LastLineOnly,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TextDirection
    /// </summary>
    public enum ST_TextDirection
    {
        /// <summary>
        /// LrTb is 0 and the default; each member name repeats its token with the first letter
        /// capitalised.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("lrTb")]
        LrTb,
        [System.Xml.Serialization.XmlEnum("tbRl")]
        TbRl,
        [System.Xml.Serialization.XmlEnum("btLr")]
        BtLr,
        /// <summary>
        /// The V members take 3 to 5. LrTbV and TbRlV are their plain forms plus 3, but TbLrV (5)
        /// has no plain TbLr and BtLr (2) has no V form, so the plus-3 pattern holds only for those
        /// two pairs.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("lrTbV")]
        LrTbV,
        [System.Xml.Serialization.XmlEnum("tbRlV")]
        TbRlV,
        [System.Xml.Serialization.XmlEnum("tbLrV")]
        TbLrV,
    }

    /// <summary>
    /// ECMA-376 simple type ST_DropCap
    /// </summary>
    public enum ST_DropCap
    {
        /// <summary>
        /// None is 0 and the default, Drop is 1 and Margin is 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("drop")]
        Drop,
        [System.Xml.Serialization.XmlEnum("margin")]
        Margin,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Wrap
    /// </summary>
    public enum ST_Wrap
    {
        /// <summary>
        /// Auto is 0 and None is last at 5, so an unset non-nullable wrap field reads as Auto, not
        /// None.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("auto")]
        Auto,
        [System.Xml.Serialization.XmlEnum("notBeside")]
        NotBeside,
        [System.Xml.Serialization.XmlEnum("around")]
        Around,
        [System.Xml.Serialization.XmlEnum("tight")]
        Tight,
        [System.Xml.Serialization.XmlEnum("through")]
        Through,
        [System.Xml.Serialization.XmlEnum("none")]
        None,
    }

    /// <summary>
    /// ECMA-376 simple type ST_HAnchor
    /// </summary>
    public enum ST_HAnchor
    {
        /// <summary>
        /// Text, Margin and Page are 0, 1 and 2, in the same order as ST_VAnchor, so the horizontal
        /// and vertical anchors have equal values for equal tokens.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("text")]
        Text,
        [System.Xml.Serialization.XmlEnum("margin")]
        Margin,
        [System.Xml.Serialization.XmlEnum("page")]
        Page,
    }

    /// <summary>
    /// ECMA-376 simple type ST_VAnchor
    /// </summary>
    public enum ST_VAnchor
    {
        /// <summary>
        /// Text is 0 and the default, matching ST_HAnchor.Text.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("text")]
        Text,
        [System.Xml.Serialization.XmlEnum("margin")]
        Margin,
        [System.Xml.Serialization.XmlEnum("page")]
        Page,
    }

    /// <summary>
    /// ECMA-376 simple type ST_XAlign
    /// </summary>
    public enum ST_XAlign
    {
        /// <summary>
        /// Left is 0. Left, Center and Right share values 0 to 2 with ST_PTabAlignment, and Inside
        /// and Outside follow at 3 and 4.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
        [System.Xml.Serialization.XmlEnum("inside")]
        Inside,
        [System.Xml.Serialization.XmlEnum("outside")]
        Outside,
    }

    /// <summary>
    /// ECMA-376 simple type ST_YAlign
    /// </summary>
    public enum ST_YAlign
    {
        /// <summary>
        /// Inline is 0, which shifts Center to 2 here against 1 in ST_XAlign, and shifts Inside and
        /// Outside to 4 and 5 against 3 and 4.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("inline")]
        Inline,
        [System.Xml.Serialization.XmlEnum("top")]
        Top,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        [System.Xml.Serialization.XmlEnum("bottom")]
        Bottom,
        [System.Xml.Serialization.XmlEnum("inside")]
        Inside,
        [System.Xml.Serialization.XmlEnum("outside")]
        Outside,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TblLayoutType
    /// </summary>
    public enum ST_TblLayoutType
    {
        /// <summary>
        /// Fixed is 0, so a non-nullable layout field left unset reads as Fixed rather than
        /// Autofit.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("fixed")]
        Fixed,
        [System.Xml.Serialization.XmlEnum("autofit")]
        Autofit,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TblOverlap
    /// </summary>
    public enum ST_TblOverlap
    {
        /// <summary>
        /// Never is 0 and the default; Overlap is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("never")]
        Never,
        [System.Xml.Serialization.XmlEnum("overlap")]
        Overlap,
    }

    /// <summary>
    /// ECMA-376 simple type ST_BrType
    /// </summary>
    public enum ST_BrType
    {
        /// <summary>
        /// Page is 0, so default(ST_BrType) is Page, not TextWrapping.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("page")]
        Page,
        [System.Xml.Serialization.XmlEnum("column")]
        Column,
        [System.Xml.Serialization.XmlEnum("textWrapping")]
        TextWrapping,
    }

    /// <summary>
    /// ECMA-376 simple type ST_BrClear
    /// </summary>
    public enum ST_BrClear
    {
        /// <summary>
        /// None is 0 and All is 3, after Left and Right.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
        [System.Xml.Serialization.XmlEnum("all")]
        All,
    }

    /// <summary>
    /// ECMA-376 simple type ST_FldCharType
    /// </summary>
    public enum ST_FldCharType
    {
        /// <summary>
        /// Begin, Separate and End are 0, 1 and 2, so comparing their integer values follows this
        /// declared order.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("begin")]
        Begin,
        [System.Xml.Serialization.XmlEnum("separate")]
        Separate,
        [System.Xml.Serialization.XmlEnum("end")]
        End,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PTabAlignment
    /// </summary>
    public enum ST_PTabAlignment
    {
        /// <summary>
        /// Left is 0, and the three members match the first three of ST_XAlign in both token and
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("center")]
        Center,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PTabRelativeTo
    /// </summary>
    public enum ST_PTabRelativeTo
    {
        /// <summary>
        /// Margin is 0 and the default; Indent is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("margin")]
        Margin,
        [System.Xml.Serialization.XmlEnum("indent")]
        Indent,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PTabLeader
    /// </summary>
    public enum ST_PTabLeader
    {
        /// <summary>
        /// None is 0. This type has no heavy member, so MiddleDot is 4 here against 5 in ST_TabTlc,
        /// even though the two enums share the dot, hyphen, underscore and middleDot tokens.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("dot")]
        Dot,
        [System.Xml.Serialization.XmlEnum("hyphen")]
        Hyphen,
        [System.Xml.Serialization.XmlEnum("underscore")]
        Underscore,
        [System.Xml.Serialization.XmlEnum("middleDot")]
        MiddleDot,
    }

    /// <summary>
    /// ECMA-376 simple type ST_CombineBrackets
    /// </summary>
    public enum ST_CombineBrackets
    {
        /// <summary>
        /// None is 0 and the default; Round, Square, Angle and Curly follow as 1 to 4.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("round")]
        Round,
        [System.Xml.Serialization.XmlEnum("square")]
        Square,
        [System.Xml.Serialization.XmlEnum("angle")]
        Angle,
        [System.Xml.Serialization.XmlEnum("curly")]
        Curly,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Em
    /// </summary>
    public enum ST_Em
    {
        /// <summary>
        /// None is 0, and UnderDot is the last member at 4.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("none")]
        None,
        [System.Xml.Serialization.XmlEnum("dot")]
        Dot,
        [System.Xml.Serialization.XmlEnum("comma")]
        Comma,
        [System.Xml.Serialization.XmlEnum("circle")]
        Circle,
        [System.Xml.Serialization.XmlEnum("underDot")]
        UnderDot,
    }

    /// <summary>
    /// ECMA-376 simple type ST_HighlightColor
    /// </summary>
    public enum ST_HighlightColor
    {
        /// <summary>
        /// Black is 0 and None is last at 16, so default(ST_HighlightColor) is Black. A highlight
        /// field that must be able to hold no highlight needs to be nullable or set to None.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("black")]
        Black,
        [System.Xml.Serialization.XmlEnum("blue")]
        Blue,
        [System.Xml.Serialization.XmlEnum("cyan")]
        Cyan,
        [System.Xml.Serialization.XmlEnum("green")]
        Green,
        [System.Xml.Serialization.XmlEnum("magenta")]
        Magenta,
        [System.Xml.Serialization.XmlEnum("red")]
        Red,
        [System.Xml.Serialization.XmlEnum("yellow")]
        Yellow,
        [System.Xml.Serialization.XmlEnum("white")]
        White,
        /// <summary>
        /// The dark members run from DarkBlue (8) to DarkYellow (13) in the same color order as
        /// Blue to Yellow at 1 to 6. Each dark member is therefore its plain member plus 7: DarkRed
        /// is 12 where Red is 5.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("darkBlue")]
        DarkBlue,
        [System.Xml.Serialization.XmlEnum("darkCyan")]
        DarkCyan,
        [System.Xml.Serialization.XmlEnum("darkGreen")]
        DarkGreen,
        [System.Xml.Serialization.XmlEnum("darkMagenta")]
        DarkMagenta,
        [System.Xml.Serialization.XmlEnum("darkRed")]
        DarkRed,
        [System.Xml.Serialization.XmlEnum("darkYellow")]
        DarkYellow,
        /// <summary>
        /// DarkGray (14) and LightGray (15) have no plain Gray member to pair with.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("darkGray")]
        DarkGray,
        [System.Xml.Serialization.XmlEnum("lightGray")]
        LightGray,
        [System.Xml.Serialization.XmlEnum("none")]
        None,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Hint
    /// </summary>
    public enum ST_Hint
    {
        /// <summary>
        /// Default is 0, so the member named Default is also default(ST_Hint).
        /// </summary>
        [System.Xml.Serialization.XmlEnum("default")]
        Default,
        [System.Xml.Serialization.XmlEnum("eastAsia")]
        EastAsia,
        [System.Xml.Serialization.XmlEnum("cs")]
        Cs,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Theme
    /// </summary>
    public enum ST_Theme
    {
        /// <summary>
        /// The four major members are 0 to 3 and the four minor members are 4 to 7 in the same
        /// order, so each minor member is its major member plus 4: MinorAscii is 6 where MajorAscii
        /// is 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("majorEastAsia")]
        MajorEastAsia,
        [System.Xml.Serialization.XmlEnum("majorBidi")]
        MajorBidi,
        [System.Xml.Serialization.XmlEnum("majorAscii")]
        MajorAscii,
        [System.Xml.Serialization.XmlEnum("majorHAnsi")]
        MajorHAnsi,
        [System.Xml.Serialization.XmlEnum("minorEastAsia")]
        MinorEastAsia,
        [System.Xml.Serialization.XmlEnum("minorBidi")]
        MinorBidi,
        [System.Xml.Serialization.XmlEnum("minorAscii")]
        MinorAscii,
        [System.Xml.Serialization.XmlEnum("minorHAnsi")]
        MinorHAnsi,
    }

    /// <summary>
    /// ECMA-376 simple type ST_TextEffect
    /// </summary>
    public enum ST_TextEffect
    {
        /// <summary>
        /// BlinkBackground is 0 and None is last at 6, so an unset non-nullable effect reads as
        /// BlinkBackground.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("blinkBackground")]
        BlinkBackground,
        [System.Xml.Serialization.XmlEnum("lights")]
        Lights,
        [System.Xml.Serialization.XmlEnum("antsBlack")]
        AntsBlack,
        [System.Xml.Serialization.XmlEnum("antsRed")]
        AntsRed,
        [System.Xml.Serialization.XmlEnum("shimmer")]
        Shimmer,
        [System.Xml.Serialization.XmlEnum("sparkle")]
        Sparkle,
        [System.Xml.Serialization.XmlEnum("none")]
        None,
    }

    /// <summary>
    /// ECMA-376 simple type ST_Underline
    /// </summary>
    public enum ST_Underline
    {
        /// <summary>
        /// Single is 0 and None is last at 17, so default(ST_Underline) is Single, not None.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("single")]
        Single,
        [System.Xml.Serialization.XmlEnum("words")]
        Words,
        [System.Xml.Serialization.XmlEnum("double")]
        Double,
        [System.Xml.Serialization.XmlEnum("thick")]
        Thick,
        [System.Xml.Serialization.XmlEnum("dotted")]
        Dotted,
        /// <summary>
        /// The heavy tokens are not all spelled alike: dottedHeavy and dashedHeavy use the -ed form
        /// while dashLongHeavy and dashDotHeavy do not, and each member name mirrors its own token
        /// exactly.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("dottedHeavy")]
        DottedHeavy,
        [System.Xml.Serialization.XmlEnum("dash")]
        Dash,
        [System.Xml.Serialization.XmlEnum("dashedHeavy")]
        DashedHeavy,
        [System.Xml.Serialization.XmlEnum("dashLong")]
        DashLong,
        [System.Xml.Serialization.XmlEnum("dashLongHeavy")]
        DashLongHeavy,
        [System.Xml.Serialization.XmlEnum("dotDash")]
        DotDash,
        [System.Xml.Serialization.XmlEnum("dashDotHeavy")]
        DashDotHeavy,
        [System.Xml.Serialization.XmlEnum("dotDotDash")]
        DotDotDash,
        [System.Xml.Serialization.XmlEnum("dashDotDotHeavy")]
        DashDotDotHeavy,
        /// <summary>
        /// Wave, WavyHeavy and WavyDouble are 14 to 16; only the first uses the wave spelling.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("wave")]
        Wave,
        [System.Xml.Serialization.XmlEnum("wavyHeavy")]
        WavyHeavy,
        [System.Xml.Serialization.XmlEnum("wavyDouble")]
        WavyDouble,
        [System.Xml.Serialization.XmlEnum("none")]
        None,
    }

    /// <summary>
    /// ECMA-376 simple type ST_VerticalAlignRun
    /// </summary>
    public enum ST_VerticalAlignRun
    {
        /// <summary>
        /// Baseline is 0 and the default, with Superscript at 1 and Subscript at 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("baseline")]
        Baseline,
        [System.Xml.Serialization.XmlEnum("superscript")]
        Superscript,
        [System.Xml.Serialization.XmlEnum("subscript")]
        Subscript,
    }

    /// <summary>
    /// ECMA-376 simple type ST_HdrFtr
    /// </summary>
    public enum ST_HdrFtr
    {
        /// <summary>
        /// Even is 0, so default(ST_HdrFtr) is Even and not the member named Default, which is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("even")]
        Even,
        [System.Xml.Serialization.XmlEnum("default")]
        Default,
        [System.Xml.Serialization.XmlEnum("first")]
        First,
    }

    /// <summary>
    /// ECMA-376 simple type ST_LineNumberRestart
    /// </summary>
    public enum ST_LineNumberRestart
    {
        /// <summary>
        /// NewPage is 0 and the default; Continuous is last at 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("newPage")]
        NewPage,
        [System.Xml.Serialization.XmlEnum("newSection")]
        NewSection,
        [System.Xml.Serialization.XmlEnum("continuous")]
        Continuous,
    }

    /// <summary>
    /// ECMA-376 simple type ST_DocGrid
    /// </summary>
    public enum ST_DocGrid
    {
        /// <summary>
        /// Default is 0 and so matches default(ST_DocGrid); SnapToChars is last at 3.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("default")]
        Default,
        [System.Xml.Serialization.XmlEnum("lines")]
        Lines,
        [System.Xml.Serialization.XmlEnum("linesAndChars")]
        LinesAndChars,
        [System.Xml.Serialization.XmlEnum("snapToChars")]
        SnapToChars,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PageBorderZOrder
    /// </summary>
    public enum ST_PageBorderZOrder
    {
        /// <summary>
        /// Front is 0 and the default; Back is 1.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("front")]
        Front,
        [System.Xml.Serialization.XmlEnum("back")]
        Back,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PageBorderDisplay
    /// </summary>
    public enum ST_PageBorderDisplay
    {
        /// <summary>
        /// AllPages is 0 and the default; FirstPage and NotFirstPage follow as 1 and 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("allPages")]
        AllPages,
        [System.Xml.Serialization.XmlEnum("firstPage")]
        FirstPage,
        [System.Xml.Serialization.XmlEnum("notFirstPage")]
        NotFirstPage,
    }

    /// <summary>
    /// ECMA-376 simple type ST_PageBorderOffset
    /// </summary>
    public enum ST_PageBorderOffset
    {
        /// <summary>
        /// Page is 0 and Text is 1 here. The same tokens appear in ST_HAnchor and ST_VAnchor in the
        /// opposite order, with Text at 0 and Page at 2.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("page")]
        Page,
        [System.Xml.Serialization.XmlEnum("text")]
        Text,
    }

    /// <summary>
    /// ECMA-376 simple type ST_WrapText
    /// </summary>
    public enum ST_WrapText
    {
        /// <summary>
        /// BothSides is 0 and the default; Largest is last at 3.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("bothSides")]
        BothSides,
        [System.Xml.Serialization.XmlEnum("left")]
        Left,
        [System.Xml.Serialization.XmlEnum("right")]
        Right,
        [System.Xml.Serialization.XmlEnum("largest")]
        Largest,
    }

    /// <summary>
    /// ECMA-376 simple type ST_StyleType
    /// </summary>
    public enum ST_StyleType
    {
        /// <summary>
        /// Paragraph is 0. Styles.AddStyle takes a non-nullable ST_StyleType and stores it in
        /// Style.Type, which is ST_StyleType?, so a style built through AddStyle always has a type,
        /// while Style.Type can still be null when set directly.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("paragraph")]
        Paragraph,
        [System.Xml.Serialization.XmlEnum("character")]
        Character,
        /// <summary>
        /// Table is 2 and Numbering is 3. Styles.FindStyle matches on StyleId alone and returns the
        /// first hit in Items, so a later style of another type with the same id is never returned.
        /// </summary>
        [System.Xml.Serialization.XmlEnum("table")]
        Table,
        [System.Xml.Serialization.XmlEnum("numbering")]
        Numbering,
    }
}
