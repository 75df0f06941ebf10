/*
 * PesticideUsageType is a fixed lookup of pesticide usage kinds, each pairing an integer Value
 * with a display name. The private setters mean instances come only from GetAll, which builds the
 * full set in code rather than loading it. The names are fixed German strings, whatever the
 * current culture.
 */
using System.Collections.Generic;

namespace LordeTo
{
    public class PesticideUsageType
    {
        /// <summary>
        /// Both setters are private, so only code inside this class can set them; the object
        /// initializers in GetAll depend on that access.
        /// </summary>
        public int Value { get; private set; }
        public string LocalizedName { get; private set; }

        /// <summary>
        /// Every call builds a new list of 16 entries with Values 0 through 15 in ascending order.
        /// The index of each entry therefore equals its Value, so result[3] is the entry for
        /// "Gewächshaus mit Stellage".
        /// </summary>
        public static IList<PesticideUsageType> GetAll()
        {
            List<PesticideUsageType> result = new List<PesticideUsageType>();
            // Value 0 carries the text "KEINE ANGABE", meaning no information, and serves as the
            // entry for an unspecified usage.
            result.Add(new PesticideUsageType()
            {
                LocalizedName = "KEINE ANGABE",
                Value = 0
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Freiland Landwirtschaft",
                Value = 1
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Folientunnel",
                Value = 2
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Gewächshaus mit Stellage",
                Value = 3
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Gewächshaus mit versiegeltem Boden",
                Value = 4
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Gewächshaus bodenoffen",
                Value = 5
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Anlage zur Saatgutbeizung",
                Value = 6
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Anlage zur Pflanzgutbehandlung",
                Value = 7
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Lager für Erntegut",
                Value = 8
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Gleisanlage",
                Value = 9
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Weg",
                Value = 10
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Platz",
                Value = 11
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Industrieanlage",
                Value = 12
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Park",
                Value = 13
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Friedhof",
                Value = 14
            });
            result.Add(new PesticideUsageType
            {
                LocalizedName = "Sportanalage",
                Value = 15
            });
            return result;
        }
    }
}
