/*
 * Checks that a form is parsed from the first MAT element of an ISO-XML document and its MDT
 * children. A form written back as a bare MAT fragment must parse again. List items are kept as
 * comma-joined Configuration text. The harvest year runs from July to June, and the pesticide
 * usage types form a fixed list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LordeTo;
using LordeTo.DalneVex.Farmpilot;
using LordeTo.DalneVex.Helper;
using Xunit;

namespace Tests
{
    public class FarmpilotFormTests
    {
        /// <summary>
        /// Builds an XmlDocument from inline XML. LoadXml throws on malformed text, so every
        /// fragment here must be well formed.
        /// </summary>
        private static XmlDocument Doc(string pXml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(pXml);
            return doc;
        }

        [Fact]
        public void ParseFromIsoXml_ReadsTheFirstMatWithItsFields()
        {
            // MAT attributes A to D give Identifier, ShortName, Name and Description. MDT
            // attributes A to G give Identifier, Label, Type, Configuration, Value, IsRequired and
            // UniqueName. Only F="1" counts as required, while "0" and "yes" do not, and the
            // second MAT is ignored.
            MeasureForm form = MeasureForm.ParseFromIsoXml(Doc(
                "<ISO11783_TaskData><TSK A=\"TSK1\"/>" +
                "<MAT A=\"MAT1\" B=\"Kurz\" C=\"Ernte\" D=\"Beschreibung\">" +
                "<MDT A=\"F1\" B=\"Datum der Ernte\" C=\"Datum\" F=\"1\" G=\"harvest_date\"></MDT>" +
                "<MDT A=\"F2\" B=\"Sorte\" C=\"Liste\" D=\"Weizen,Gerste\" F=\"0\"/>" +
                "<MDT A=\"F3\" B=\"Bemerkung\" C=\"Text\" E=\"ok\" F=\"yes\"/>" +
                "</MAT><MAT A=\"MAT2\" C=\"Zweites\"/></ISO11783_TaskData>"));

            Assert.Equal("MAT1", form.Identifier);
            Assert.Equal("Kurz", form.ShortName);
            Assert.Equal("Ernte", form.Name);
            Assert.Equal("Beschreibung", form.Description);
            Assert.Equal(new[] { "F1", "F2", "F3" }, form.Fields.Select(x => x.Identifier));
            Assert.Equal(new[] { "Datum", "Liste", "Text" }, form.Fields.Select(x => x.Type));
            Assert.Equal(new[] { true, false, false }, form.Fields.Select(x => x.IsRequired));
            Assert.Equal("harvest_date", form.Fields[0].UniqueName);
            Assert.Equal("Weizen,Gerste", form.Fields[1].Configuration);
            Assert.Equal("ok", form.Fields[2].Value);
        }

        [Fact]
        public void ParseFromIsoXml_GivesAnEmptyFormForNullOrNoMat()
        {
            // A null document and a document without a MAT element both give a form with null
            // Fields.
            Assert.Null(MeasureForm.ParseFromIsoXml(null).Fields);
            MeasureForm form = MeasureForm.ParseFromIsoXml(Doc("<ISO11783_TaskData><TSK A=\"TSK1\"/></ISO11783_TaskData>"));
            Assert.Null(form.Name);
            Assert.Null(form.Fields);
        }

        [Fact]
        public void ToString_WritesTheBareFragmentThatParsesBack()
        {
            var form = new MeasureForm
            {
                Identifier = "MAT1",
                Name = "Ernte",
                Fields = new List<MeasureFormField>
                {
                    new MeasureFormField { Identifier = "F1", Label = "Datum", Type = "Datum", IsRequired = true, UniqueName = "d" },
                    new MeasureFormListField { Identifier = "F2", Label = "Sorte", Type = "Liste", Configuration = "", Value = "Weizen" }
                }
            };

            string xml = form.ToString();

            // Unset ShortName and Description are left out, as are an empty Configuration and
            // UniqueName even when it is set. F is always written, as 1 or 0.
            Assert.Equal("<MAT A=\"MAT1\" C=\"Ernte\"><MDT A=\"F1\" B=\"Datum\" C=\"Datum\" F=\"1\" /><MDT A=\"F2\" B=\"Sorte\" C=\"Liste\" E=\"Weizen\" F=\"0\" /></MAT>", xml);
            MeasureForm back = MeasureForm.ParseFromIsoXml(Doc(xml));
            Assert.Equal(new[] { "F1", "F2" }, back.Fields.Select(x => x.Identifier));
            Assert.True(back.Fields[0].IsRequired);
            // Because UniqueName is not written, it comes back as an empty string rather than "d".
            Assert.Equal("", back.Fields[0].UniqueName);
        }

        [Fact]
        public void ListItems_AreReadFromAndWrittenToConfiguration()
        {
            var field = new MeasureFormListField();
            // A new list field has no items. Setting items writes them comma-joined into
            // Configuration, and reading them splits Configuration again.
            Assert.Empty(field.ListItems);

            field.ListItems = new MeasureFormListFieldItems { "Weizen", "Gerste" };
            Assert.Equal("Weizen,Gerste", field.Configuration);

            field.Configuration = "A,B,C";
            MeasureFormListFieldItems items = field.ListItems;
            Assert.Equal(new[] { "A", "B", "C" }, items);
            Assert.Equal("A,B,C", items.ToString());
        }

        [Fact]
        public void HarvestYear_RunsFromJulyToJune()
        {
            // Harvest year 2024 runs from 1 July 2023 to 30 June 2024. The last minute of 30 June
            // 2024 therefore still belongs to 2024, and 1 July 2024 belongs to 2025.
            var year = new HarvestYear(2024);
            Assert.Equal(new DateTime(2023, 7, 1), year.Start);
            Assert.Equal(new DateTime(2024, 6, 30), year.End);
            Assert.Equal(2024, HarvestYear.FromDate(new DateTime(2024, 6, 30, 23, 59, 0)).Year);
            Assert.Equal(2025, HarvestYear.FromDate(new DateTime(2024, 7, 1)).Year);
        }

        [Fact]
        public void PesticideUsageType_GetAll_ListsSixteenTypesByValue()
        {
            // There are sixteen types with values 0 to 15 in order, and each call returns a new
            // list instance.
            IList<PesticideUsageType> all = PesticideUsageType.GetAll();
            Assert.Equal(16, all.Count);
            Assert.Equal(Enumerable.Range(0, 16), all.Select(x => x.Value));
            Assert.Equal("KEINE ANGABE", all[0].LocalizedName);
            Assert.NotSame(all, PesticideUsageType.GetAll());
        }
    }
}
