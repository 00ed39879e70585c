/*
 * NormalAutofit is one of the IAutoFit choices: it shrinks text to fit its shape and can carry two
 * optional attributes. It is an alternative to the empty ShapeAutofit.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Style
{
    [XmlRoot("normAutofit", Namespace = Constants.DrawingMlNamespace)]
    public class NormalAutofit : XmlSerializable, IAutoFit
    {
        /// <summary>
        /// Font Scale
        /// </summary>
        [XmlAttribute("fontScale", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? FontScale
        {
            // Nullable, so an unset scale can be told apart from a real value. No range or unit is
            // enforced here.
            get;
            set;
        }

        /// <summary>
        /// Line Spacing Reduction
        /// </summary>
        [XmlAttribute("lnSpcReduction", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public int? LineSpaceReduction
        {
            // Like FontScale, this is nullable so that an unset reduction can be told apart from
            // any number, including 0.
            get;
            set;
        }
    }
}
