/*
 * Defines one measure form field and maps it to an MDT element by hand, reading attributes A to G
 * and writing A to F. Because the class implements IXmlSerializable, XmlSerializer calls ReadXml
 * and WriteXml and ignores the XmlAttribute markers on the properties. The list subtype keeps its
 * items comma-separated in Configuration, and the text subtype adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LordeTo.DalneVex.Farmpilot
{
    [XmlRoot(ElementName = "MDT", Namespace = "")]
    public class MeasureFormField : IXmlSerializable
    {
        [XmlAttribute("A")]
        public string Identifier { get; set; }

        [XmlAttribute("B")]
        public string Label { get; set; }

        [XmlAttribute("C")]
        public string Type { get; set; }

        [XmlAttribute("D")]
        public string Configuration { get; set; }

        [XmlAttribute("E")]
        public string Value { get; set; }

        [XmlIgnore]
        public bool IsRequired { get; set; }

        /// <summary>
        /// Bridges IsRequired to attribute F. Only 1 means required; null or any other number gives
        /// false. The getter always yields 0 or 1, so WriteXml always writes F.
        /// </summary>
        [XmlAttribute("F")]
        public int? RequiredXmlAttribute
        {
            get { return IsRequired ? 1 : 0; }
            set { IsRequired = value == 1; }
        }

        [XmlIgnore]
        public string UniqueName { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Identifier = readAttribute<string>(reader, "A");
            Label = readAttribute<string>(reader, "B");
            Type = readAttribute<string>(reader, "C");
            Configuration = readAttribute<string>(reader, "D");
            Value = readAttribute<string>(reader, "E");
            RequiredXmlAttribute = readAttribute<int>(reader, "F");
            // UniqueName comes from G, which WriteXml never writes, so it is lost on a round trip.
            UniqueName = readAttribute<string>(reader, "G");
            // Moves past the whole MDT element, so the serializer goes on with the next one.
            reader.MoveToElement();
            reader.Skip();
        }

        public void WriteXml(XmlWriter writer)
        {
            writeAttribute<string>(writer, "A", Identifier);
            writeAttribute<string>(writer, "B", Label);
            writeAttribute<string>(writer, "C", Type);
            // A null or empty Configuration writes no D attribute.
            writeAttribute<string>(writer, "D", string.IsNullOrEmpty(Configuration) ? null : Configuration);
            writeAttribute<string>(writer, "E", Value);
            writeAttribute<int?>(writer, "F", RequiredXmlAttribute);
        }

        void writeAttribute<T>(XmlWriter writer, string attributeName, T value)
        {
            string val = value != null ? value.ToString() : null;
            if (val != null)
            {
                writer.WriteAttributeString(attributeName, val);
            }
        }

        T readAttribute<T>(XmlReader reader, string attributeName)
        {
            // val starts empty, so a missing attribute reads as an empty string, false or 0, never
            // as null. A later WriteXml then writes those string values as empty attributes,
            // except D.
            string val = string.Empty;

            reader.MoveToAttribute(attributeName);
            if (reader.ReadAttributeValue())
            {
                val = reader.Value;
            }

            // Only bool and int are converted; any other T gets the raw string through the final
            // cast.
            if (typeof(T) == typeof(bool))
            {
                bool result = false;
                return (T)(object)(bool.TryParse(val, out result) && result);
            }

            if (typeof(T) == typeof(int))
            {
                int result = 0;
                if (int.TryParse(val, out result))
                    return (T)(object)result;
                else
                    return default(T);
            }

            return (T)(object)val;
        }
    }

    public class MeasureFormListField : MeasureFormField, IMeasureFormListField
    {
        [XmlIgnore]
        public MeasureFormListFieldItems ListItems
        {
            get
            {
                // A new list is built on each read, so changing it alters nothing until it is
                // assigned back.
                var result = new MeasureFormListFieldItems();
                if (!string.IsNullOrEmpty(Configuration))
                {
                    result.AddRange(Configuration.Split(','));
                }
                return result;
            }
            set
            {
                // Example: items x and y are stored as x,y. An item containing a comma reads back
                // as two items, and an empty list stores an empty string, which WriteXml omits.
                this.Configuration = string.Join(",", value);
            }
        }
    }

    public class MeasureFormTextField : MeasureFormField, IMeasureFormTextField
    {
    }
}
