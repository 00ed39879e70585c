/*
 * Holds a table's floating-position settings as ten optional, namespace-qualified attributes of a
 * tblpPr element in the WordprocessingML main namespace. Copy lets one instance take over
 * another's settings. Each public property simply reads or writes its private nullable field, so
 * null means the value was never given. The class keeps no link between the fields and runs no
 * checks on them.
 */
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    using System;
    using System.Xml.Serialization;

    using DocumentFormat.OpenXml.Lite.Interfaces;
    using DocumentFormat.OpenXml.Lite.Xml;
    using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;

    [XmlRoot("tblpPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TablePosition : XmlSerializable, ITablePropElement, ICopyable
    {
        #region Attributes

        /// <summary>
        /// The four distances to the surrounding text are unsigned, so a negative distance can't be
        /// stored. Null leaves the distance unset.
        /// </summary>
        private uint? leftDistance;
        [XmlAttribute("leftFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? LeftDistance { get { return leftDistance; } set { leftDistance = value; } }

        private uint? rightDistance;
        [XmlAttribute("rightFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? RightDistance { get { return rightDistance; } set { rightDistance = value; } }

        private uint? topDistance;
        [XmlAttribute("topFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? TopDistance { get { return topDistance; } set { topDistance = value; } }

        private uint? bottomDistance;
        [XmlAttribute("bottomFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public uint? BottomDistance { get { return bottomDistance; } set { bottomDistance = value; } }

        /// <summary>
        /// The vertical and horizontal anchors are nullable enum values from Word.Types. They are
        /// stored exactly as given, with no check against the other position values.
        /// </summary>
        private Word.Types.ST_VAnchor? verticalAnchor;
        [XmlAttribute("vertAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Word.Types.ST_VAnchor? VerticalAnchor { get { return verticalAnchor; } set { verticalAnchor = value; } }

        private Word.Types.ST_HAnchor? horizontalAnchor;
        [XmlAttribute("horzAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Word.Types.ST_HAnchor? HorizontalAnchor { get { return horizontalAnchor; } set { horizontalAnchor = value; } }

        /// <summary>
        /// RelativeHAlignment, stored in tblpXSpec, and AbsoluteHAlignment, stored in tblpX, are
        /// separate fields. Nothing in this class clears one when the other is set, so both can be
        /// held at once.
        /// </summary>
        private Word.Types.ST_XAlign? xAlign;
        [XmlAttribute("tblpXSpec", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Word.Types.ST_XAlign? RelativeHAlignment { get { return xAlign; } set { xAlign = value; } }

        /// <summary>
        /// The x position is a signed Int32, unlike the unsigned distances, so it can hold a
        /// negative offset.
        /// </summary>
        private Int32? xPos;
        [XmlAttribute("tblpX", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Int32? AbsoluteHAlignment { get { return xPos; } set { xPos = value; } }

        /// <summary>
        /// The vertical pair works the same way: tblpYSpec and tblpY are kept in independent
        /// fields, and both may be set together.
        /// </summary>
        private Word.Types.ST_YAlign? yAlign;
        [XmlAttribute("tblpYSpec", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Word.Types.ST_YAlign? RelativeVAlignment { get { return yAlign; } set { yAlign = value; } }

        private Int32? yPos;
        [XmlAttribute("tblpY", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified), Optional]
        public Int32? AbsoluteVAlignment { get { return yPos; } set { yPos = value; } }

        #endregion
        #region Constructor

        /// <summary>
        /// The parameterless constructor leaves all ten values null. XmlSerializer needs such a
        /// public constructor to create the object.
        /// </summary>
        public TablePosition() { }

        #endregion
        #region ICopyable

        /// <summary>
        /// When obj is a TablePosition, every one of the ten properties here is overwritten with
        /// its value. Any other type, including null, makes the call do nothing and raise no error.
        /// Null values are copied as well: a source with only TopDistance set clears the other nine
        /// here. All ten are nullable value types, so the two objects share no state afterwards.
        /// The order of the assignments doesn't matter, because the setters only store.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is TablePosition)
            {
                BottomDistance = (obj as TablePosition).BottomDistance;
                TopDistance = (obj as TablePosition).TopDistance;
                LeftDistance = (obj as TablePosition).LeftDistance;
                RightDistance = (obj as TablePosition).RightDistance;
                AbsoluteHAlignment = (obj as TablePosition).AbsoluteHAlignment;
                AbsoluteVAlignment = (obj as TablePosition).AbsoluteVAlignment;
                RelativeHAlignment = (obj as TablePosition).RelativeHAlignment;
                RelativeVAlignment = (obj as TablePosition).RelativeVAlignment;
                HorizontalAnchor = (obj as TablePosition).HorizontalAnchor;
                VerticalAnchor = (obj as TablePosition).VerticalAnchor;
            }
        }

        #endregion
    }
}
