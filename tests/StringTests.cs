/*
 * Pins down how the CString and StringHlpr helpers behave on case, null, empty and out-of-range
 * input. The two classes have methods with the same names but opposite defaults, so each assertion
 * records which default is in force.
 */
using System.Collections.Generic;
using TelraRel;
using Xunit;

namespace Tests
{
  public class StringTests
  {
    [Fact]
    public void CString_ComparesConcatenatesAndCuts()
    {
      // CString compares case-sensitively by default and treats null and "" as different, yet
      // Compare ranks them as equal.
      Assert.True(CString.AreEqual(null, null));
      Assert.False(CString.AreEqual("", null));
      Assert.False(CString.AreEqual("Acker", "acker"));
      Assert.True(CString.AreEqual("Acker", "acker", true));
      Assert.Equal(0, CString.Compare(null, ""));

      Assert.True(CString.Contains(null, null));
      Assert.False(CString.Contains("Acker", null));
      Assert.True(CString.Contains("Acker", "CK", true));
      Assert.False(CString.Contains("Acker", "CK"));

      // An empty or null part drops out together with its separator.
      Assert.Equal("a-b", CString.ConcatX("a", "b", "-"));
      Assert.Equal("a", CString.ConcatX("a", "", "-"));
      Assert.Equal("b", CString.ConcatX(null, "b", "-"));
      Assert.Equal("", CString.ConcatX(null, "", "-"));

      // Leading spaces are skipped and only the leading number is kept; passing false stops at the
      // decimal point, so "12.5kg" gives "12".
      Assert.Equal("12.5", CString.GetNumericPart(" 12.5kg", true));
      Assert.Equal("12", CString.GetNumericPart("12.5kg", false));
      Assert.Equal("123", CString.GetNumericPart("123", false));
      // Digits that do not begin the text are not found.
      Assert.Equal("", CString.GetNumericPart("kg12", true));
      Assert.Equal("", CString.GetNumericPart("   ", true));

      // Unlike AreEqual, this CString method ignores case by default, and passing true makes it
      // case-sensitive, so nothing is removed.
      Assert.Equal("def", CString.RemoveTextAtBeginning("ABCdef", "abc"));
      Assert.Equal("ABCdef", CString.RemoveTextAtBeginning("ABCdef", "abc", true));
      Assert.Null(CString.RemoveTextAtBeginning(null, ""));
      // An empty prefix matches here, while StringHlpr.StartsWith further down rejects it.
      Assert.True(CString.StartsWith("Acker", ""));
      Assert.True(CString.StartsWith("Acker", "aC", true));
      Assert.Equal("Ack", CString.ShortenToLength("Acker", 3));
      Assert.Equal("x", CString.GetIfNotNullOrEmpty("", "x"));
    }

    [Fact]
    public void StringHlpr_IgnoresCaseByDefaultAndTrims()
    {
      // StringHlpr ignores case unless false is passed; the fourth argument makes null and ""
      // count as equal.
      Assert.True(StringHlpr.AreEqual("Acker", "acker"));
      Assert.False(StringHlpr.AreEqual("Acker", "acker", false));
      Assert.False(StringHlpr.AreEqual(null, ""));
      Assert.True(StringHlpr.AreEqual(null, "", true, true));
      Assert.True(StringHlpr.AreNotEqual("a", "b"));

      // Empty text never contains anything, not even an empty string.
      Assert.False(StringHlpr.Contains("", ""));
      Assert.True(StringHlpr.Contains("Acker", "CK"));
      Assert.False(StringHlpr.Contains("Acker", "CK", false));
      Assert.Equal("a;b", StringHlpr.ConcatX("a", "b", ";"));
      Assert.Equal("b", StringHlpr.ConcatX("", "b", ";"));

      Assert.Equal("Ac", StringHlpr.Left("Acker", 2));
      // A length beyond the text returns the whole text instead of throwing.
      Assert.Equal("Acker", StringHlpr.Left("Acker", 9));
      Assert.Equal("er", StringHlpr.Right("Acker", 2));
      Assert.Equal("Acker", StringHlpr.Right("Acker", 9));

      Assert.Equal("ker", StringHlpr.RemoveTextAtBeginning("Acker", "AC"));
      Assert.Equal("Acker", StringHlpr.RemoveTextAtBeginning("Acker", "AC", true));
      Assert.Equal("plan", StringHlpr.RemoveTextAtEnd("plan.TXT", ".txt"));
      Assert.Equal("plan.TXT", StringHlpr.RemoveTextAtEnd("plan.TXT", ".txt", true));
      Assert.False(StringHlpr.StartsWith("Acker", ""));

      Assert.Equal("ababab", StringHlpr.Repeat("ab", 3));
      // A negative count gives an empty string.
      Assert.Equal("", StringHlpr.Repeat("ab", -1));
      // Each of the trailing arguments is replaced by the second one.
      Assert.Equal("a+b+c", StringHlpr.Replace("a-b_c", "+", "-", "_"));
      Assert.Equal("", StringHlpr.Replace("", "+", "-"));
      // Items are trimmed, and blank ones are dropped before joining.
      Assert.Equal("a,b", StringHlpr.JoinAndTrimItems(",", new List<string> { " a ", "", "  ", "b" }));

      Assert.True(StringHlpr.HasDigitsOnly("0815"));
      Assert.False(StringHlpr.HasDigitsOnly("08a15"));
      Assert.False(StringHlpr.HasDigitsOnly(""));
      Assert.Equal("0815", StringHlpr.ToDigitsOnly("0-8/15"));
      Assert.Equal("Ack", StringHlpr.ShortenToLength("Acker", 3));
      Assert.Equal(0, StringHlpr.TextLen(null));
      Assert.Equal("A", StringHlpr.GetChr(65));
      // Each byte becomes one character, so 233 yields é.
      Assert.Equal("Aé", StringHlpr.GetString(new byte[] { 65, 233 }));
      Assert.Equal('x', StringHlpr.ToChar("xyz"));
    }
  }
}
