/*
 * Maps a measure form, an MAT element with attributes A to D and its MDT field children, to and
 * from XML. ParseFromIsoXml deserializes the first MAT found anywhere in the document. When the
 * document is null or holds no MAT, it returns an empty form whose Fields stays null. ToString
 * turns the form back into a bare XML fragment.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LordeTo.DalneVex.Farmpilot
{
    [XmlRoot(ElementName = "MAT")]
    public class MeasureForm
    {
        [XmlAttribute("A")]
        public string Identifier { get; set; }

        [XmlAttribute("B")]
        public string ShortName { get; set; }

        [XmlAttribute("C")]
        public string Name { get; set; }

        [XmlAttribute("D")]
        public string Description { get; set; }

        [XmlElement(ElementName = "MDT")]
        public List<MeasureFormField> Fields { get; set; }

        public static MeasureForm ParseFromIsoXml(XmlDocument isoXml)
        {
            if (isoXml == null)
                return new MeasureForm();
            var xmlNode = isoXml.SelectSingleNode("//MAT");

            if (xmlNode != null)
            {
                var ser = new XmlSerializer(typeof(MeasureForm));
                using (StringReader reader = new StringReader(xmlNode.OuterXml))
                {
                    // XmlSerializer creates plain MeasureFormField objects here, not the list or
                    // text subtypes.
                    return (MeasureForm)ser.Deserialize(reader);
                }
            }
            else return new MeasureForm();
        }

        public override string ToString()
        {
            var ser = new XmlSerializer(typeof(MeasureForm));
            var xws = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = false, OmitXmlDeclaration = true };
            var nsp = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps the xsi and xsd declarations
            // out. With no XML declaration and no indentation, the result is a single-line MAT
            // element.
            nsp.Add("", "");
            using (StringWriter textWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(textWriter, xws))
                {
                    ser.Serialize(xmlWriter, this, nsp);
                }
                return textWriter.ToString();
            }
        }
    }
}
