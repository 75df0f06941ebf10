/*
 * Pins the parsing, rounding and id helpers to fixed inputs, including the fallback each one
 * returns for input it cannot read.
 */
using System;
using System.Globalization;
using TelraRel;
using Xunit;

namespace Tests
{
  public class ConversionTests
  {
    /// <summary>
    /// A fixed Guid, so that string, brace and parse round trips can be compared against it.
    /// </summary>
    private static readonly Guid cId = new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff");

    [Fact]
    public void CConvert_ParsesWithFallbacks()
    {
      // German culture makes the comma the decimal separator, and the culture-dependent parsers
      // below rely on that.
      CultureInfo.CurrentCulture = new CultureInfo("de-DE");

      Assert.True(CConvert.CBool("true"));
      // Only the lowercase text "true" counts as true.
      Assert.False(CConvert.CBool("TRUE"));
      Assert.Equal("false", CConvert.BoolToString(false));

      // With true as the third argument, "1.5" reads as 1.5 under German culture. Without it, the
      // German form "1,5" reads as 1.5, and unreadable text gives the fallback.
      Assert.Equal(1.5, CConvert.CDbl("1.5", 0, true));
      Assert.Equal(1.5, CConvert.CDbl("1,5"));
      Assert.Equal(7, CConvert.CDbl("x", 7));
      Assert.Equal(2.75m, CConvert.CDecEN("2.75"));
      Assert.Equal(1m, CConvert.CDecEN("abc", 1m));
      Assert.Equal(1.5m, CConvert.ToDec("1,5"));
      Assert.Equal(4m, CConvert.ToDec(null, 4m));

      // A fractional input is rounded instead of rejected, so "2,5" becomes 3.
      Assert.Equal(3, CConvert.ToInt("2,5"));
      Assert.Equal(9, CConvert.ToInt("x", 9));
      Assert.Equal(5000000000L, CConvert.ToInt64("5000000000"));
      Assert.Equal(7, CConvert.CObjectToInt(7));
      Assert.Equal(4, CConvert.CObjectToInt("4"));
      // A long is not converted, so the fallback 1 comes back.
      Assert.Equal(1, CConvert.CObjectToInt(7L, 1));

      Assert.Equal(cId, CConvert.CGuid(cId));
      Assert.Equal(cId, CConvert.CGuid(cId.ToString()));
      // A value that is neither a Guid nor Guid text gives Guid.Empty.
      Assert.Equal(Guid.Empty, CConvert.CGuid(5));
      Assert.Equal("{" + cId + "}", CConvert.GuidToStr(cId, true));

      // Dates are read day first with dots, and unreadable text gives the fallback.
      Assert.Equal(new DateTime(2024, 3, 5), CConvert.StrToDate("05.03.2024"));
      Assert.Equal(DateTime.MinValue, CConvert.StrToDate("kein Datum", DateTime.MinValue));
    }

    [Fact]
    public void CGH_PercentageRoundingAndNumberText()
    {
      // 25 of 200 is 12.5 percent. With no decimal places the result is 12, and with one it stays
      // 12.5. A negative part or a zero total gives the fallback -1.
      Assert.Equal(12m, CGH.CalcPercentage(25, 200));
      Assert.Equal(12.5m, CGH.CalcPercentage(25, 200, 1));
      Assert.Equal(-1m, CGH.CalcPercentage(-5, 100, 0, -1));
      Assert.Equal(-1m, CGH.CalcPercentage(5, 0, 0, -1));

      // Midpoints round away from zero: 2.5 gives 3, -2.5 gives -3 and 1.235 gives 1.24. Null
      // counts as 0.
      Assert.Equal(3m, CGH.Round(2.5m));
      Assert.Equal(-3m, CGH.Round(-2.5m));
      Assert.Equal(1.24m, CGH.Round(1.235m, 2));
      Assert.Equal(0m, CGH.Round(null));

      // Thousand separators are dropped and the decimal separator is swapped. Null or empty input
      // gives "0".
      Assert.Equal("1234.56", CGH.ConvertNumericStringDEToEN("1.234,56"));
      Assert.Equal("1234,56", CGH.ConvertNumericStringENToDE("1,234.56"));
      Assert.Equal("0", CGH.ConvertNumericStringDEToEN(null));
      Assert.Equal("0", CGH.ConvertNumericStringENToDE(""));
    }

    [Fact]
    public void Ids_ParseAndTestForEmpty()
    {
      // Braces are optional, and a lone opening brace is also accepted. Unreadable or null text
      // gives Guid.Empty.
      Assert.Equal(cId, CIds.GetId("{" + cId + "}"));
      Assert.Equal(cId, CIds.GetId("{" + cId));
      Assert.Equal(Guid.Empty, CIds.GetId("keine-id"));
      Assert.Equal(Guid.Empty, CIds.GetId(null));
      Assert.True(CIds.IsSet(cId));
      Assert.False(CIds.IsSet(null));
      Assert.True(CIds.IsEmpty(Guid.Empty));

      // Null, integer zero and whitespace count as empty, but the text of the empty Guid does not.
      Assert.True(IdHlpr.IsEmpty(Guid.Empty));
      Assert.True(IdHlpr.IsEmpty((object)null));
      Assert.True(IdHlpr.IsEmpty((object)0));
      Assert.False(IdHlpr.IsEmpty((object)5));
      Assert.True(IdHlpr.IsEmpty("  "));
      Assert.False(IdHlpr.IsEmpty((object)Guid.Empty.ToString()));
      Assert.True(IdHlpr.IsSet((Guid?)cId));
      Assert.False(IdHlpr.IsSet((Guid?)null));
      Assert.True(IdHlpr.IsSet("x"));
      Assert.Equal(Guid.Empty, IdHlpr.Denull(null));
    }

    [Fact]
    public void CInputHlpr_AcceptsDigitsSignsAndSeparators()
    {
      // Empty input passes, and a sign and the group separator are allowed but a decimal separator
      // is not. False as the third argument forbids the sign.
      Assert.True(CInputHlpr.IsValidIntegerInput("", "."));
      Assert.True(CInputHlpr.IsValidIntegerInput("-1.234", "."));
      Assert.False(CInputHlpr.IsValidIntegerInput("1,5", "."));
      Assert.False(CInputHlpr.IsValidIntegerInput("-5", ".", false));

      Assert.True(CInputHlpr.IsValidNumericInput("+1.234,5", ".", ","));
      Assert.True(CInputHlpr.IsValidNumericInput("1,234.5", " ", "."));
      Assert.False(CInputHlpr.IsValidNumericInput("1a", ".", ","));
      Assert.False(CInputHlpr.IsValidNumericInput("-1", ".", ",", false));
    }
  }
}
