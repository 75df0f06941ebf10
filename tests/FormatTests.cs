/*
 * Pins the text that the date, number, money, size, distance, time, coordinate and integer
 * formatters produce under German and US cultures. It includes what each formatter returns for
 * null, zero or the minimum date.
 */
using System;
using System.Globalization;
using TelraRel;
using Xunit;

namespace Tests
{
  public class FormatTests
  {
    private static readonly DateTime cDate = new DateTime(2024, 3, 5, 14, 7, 9);

    [Fact]
    public void Dates_AreWrittenDayFirstOrAsUtcText()
    {
      // The culture is US, yet dates still come out day first with dots, so this layout does not
      // follow the culture.
      CultureInfo.CurrentCulture = new CultureInfo("en-US");

      Assert.Equal("05.03.2024", CFormat.DateToStr(cDate));
      // True adds the time, and false as the third argument then drops the seconds.
      Assert.Equal("05.03.2024 14:07:09", CFormat.DateToStr(cDate, true));
      Assert.Equal("05.03.2024 14:07", CFormat.DateToStr(cDate, true, false));
      // Null and DateTime.MinValue both give an empty string.
      Assert.Equal("", CFormat.DateToStr((DateTime?)null));
      Assert.Equal("", CFormat.DateToStr(DateTime.MinValue));
      Assert.Equal("2024-03-05", CFormat.DateToStr(cDate, "yyyy-MM-dd"));
      DateTime utcDate = DateTime.SpecifyKind(cDate, DateTimeKind.Utc);
      // A local time is converted to UTC first, so both calls give the same ISO text with
      // milliseconds and a Z.
      Assert.Equal("2024-03-05T14:07:09.000Z", CFormat.DateToUTCStr(utcDate));
      Assert.Equal("2024-03-05T14:07:09.000Z", CFormat.DateToUTCStr(utcDate.ToLocalTime()));
    }

    [Fact]
    public void Decimals_FollowTheCultureOrEnglish()
    {
      CultureInfo.CurrentCulture = new CultureInfo("de-DE");

      // Group separators follow the culture and trailing zeros are dropped, so 3 shows no
      // decimals. Fixed places pad 2.5 to 2,500, zero gives the replacement passed in, and a
      // format string overrides the rest.
      Assert.Equal("1.234,5", CFormat.DecToStr(1234.5m));
      Assert.Equal("1234,5", CFormat.DecToStr(1234.5m, pNoThousandGroupSeparator: true));
      Assert.Equal("2,500", CFormat.DecToStr(2.5m, pMaxNumberOfDecimalPlaces: 3, pFixedDecimalPlaces: true));
      Assert.Equal("3", CFormat.DecToStr(3m));
      Assert.Equal("-", CFormat.DecToStr(0m, "-"));
      Assert.Equal("1,23", CFormat.DecToStr(1.234m, FormatString: "0.00"));

      // The EN variants use comma groups and a dot decimal whatever the culture.
      Assert.Equal("1,234.5", CFormat.DecToStrEN(1234.5m));
      Assert.Equal("2.500", CFormat.DecToStrEN(2.5m, pMaxNumberOfDecimalPlaces: 3, pFixedDecimalPlaces: true));
      Assert.Equal("-", CFormat.DecToStrEN(0m, "-"));

      // The nullable overload shows zero as empty and null as pDefaultIfNull. DblToStr shows zero
      // as empty unless its last flag is false.
      Assert.Equal("+1.234,5", CFormat.DecToStr((decimal?)1234.5m, pForceSignWhenPositiv: true));
      Assert.Equal("", CFormat.DecToStr((decimal?)0m));
      Assert.Equal("n/a", CFormat.DecToStr((decimal?)null, pDefaultIfNull: "n/a"));
      Assert.Equal("1.234,5", CFormat.DblToStr(1234.5));
      Assert.Equal("", CFormat.DblToStr(0));
      Assert.Equal("0", CFormat.DblToStr(0, "0", "", false));
    }

    [Fact]
    public void MoneyFieldSizeAndDistance_UseFixedPlaces()
    {
      CultureInfo.CurrentCulture = new CultureInfo("en-US");

      // Money always has two decimals. Zero is empty and null gives pDefaultIfNull.
      Assert.Equal("1,234.50", CFormat.MoneyToStr(1234.5m));
      Assert.Equal("+3.00", CFormat.MoneyToStr(3m, pForceSignWhenPositiv: true));
      Assert.Equal("", CFormat.MoneyToStr(0m));
      Assert.Equal("-", CFormat.MoneyToStr(null, pDefaultIfNull: "-"));

      // Sizes get three decimals and, with the flags set, a " ha" suffix. Without the unit a
      // trailing space remains, and null prints as 0.000. The decimal overload with both flags
      // false prints 1,002.5.
      Assert.Equal("12.346 ha", CFormat.FieldSize(12.3456, true, true));
      Assert.Equal("0.000 ", CFormat.FieldSize((double?)null));
      Assert.Equal("1,002.5 ", CFormat.FieldSize(1002.5m, false, false));

      // Distances get one decimal and " km" with both flags set. With neither flag, 3.5 prints
      // plain.
      Assert.Equal("12.0 km", CFormat.Distance(12m, true, true));
      Assert.Equal("3.5", CFormat.Distance(3.5m, false, false));
    }

    [Fact]
    public void TimesCoordinatesAndIntegers()
    {
      CultureInfo.CurrentCulture = new CultureInfo("de-DE");

      // Prints hours and minutes, with seconds optional. Whole days are dropped, so 25 hours
      // prints 01:00. Zero is empty unless the third argument is false.
      Assert.Equal("01:05", CFormat.Time2Str(new TimeSpan(1, 5, 30)));
      Assert.Equal("01:05:30", CFormat.Time2Str(new TimeSpan(1, 5, 30), true));
      Assert.Equal("01:00", CFormat.Time2Str(TimeSpan.FromHours(25)));
      Assert.Equal("", CFormat.Time2Str(TimeSpan.Zero));
      Assert.Equal("00:00", CFormat.Time2Str(TimeSpan.Zero, false, false));
      Assert.Equal("", CFormat.Time2Str());

      // Coordinates get six decimals with a dot, even under German culture.
      Assert.Equal("51.123456", CFormat.LatLngToStr(51.123456));

      // IntToStr groups with dots and shows zero as empty. NumberToStr and YearToStr write no
      // groups.
      Assert.Equal("1.234.567", CFormat.IntToStr(1234567));
      Assert.Equal("", CFormat.IntToStr(0));
      Assert.Equal("-", CFormat.IntToStr(null, pDefaultIfNull: "-"));
      Assert.Equal("1234567", CFormat.NumberToStr(1234567));
      Assert.Equal("2024", CFormat.YearToStr(2024));
      Assert.Equal("", CFormat.YearToStr(null));
    }
  }
}
