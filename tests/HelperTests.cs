/*
 * Pins these helpers to fixed inputs, including null and empty cases: null defaults and fallbacks,
 * Guid checks, collection counts and membership tests. It also covers activity and workstep
 * mappings, MIME type lookup and the calendar helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TelraRel;
using Xunit;

namespace Tests
{
  public class HelperTests
  {
    [Fact]
    public void CGH_DeNullGetIfSetAndIds()
    {
      // Each DeNull overload maps null to its type's default (false, DateTime.MinValue, 0 or
      // Guid.Empty) and passes set values through.
      Assert.False(CGH.DeNullBool(null));
      Assert.Equal(DateTime.MinValue, CGH.DeNullDateTime(null));
      Assert.Equal(0m, CGH.DeNullDecimal(null));
      Assert.Equal(0d, CGH.DeNullDouble(null));
      Assert.Equal(Guid.Empty, CGH.DeNullGuid(null));
      Assert.Equal(0, CGH.DeNullInt32(null));
      Assert.Equal(4, CGH.DeNullInt32(4));

      // The fallback is taken for null, and for strings also for the empty string.
      Assert.True(CGH.GetIfSet((bool?)null, true));
      Assert.Equal(5, CGH.GetIfSet((int?)null, 5));
      Assert.Equal(new DateTime(2024, 1, 1), CGH.GetIfSet(null, new DateTime(2024, 1, 1)));
      Assert.Equal("x", CGH.GetIfSet("", "x"));
      Assert.Equal("a", CGH.GetIfSet("a", "x"));

      // Both the empty Guid and unparsable text count as null or empty.
      Assert.True(CGH.GuidIsNullOrEmpty(Guid.Empty.ToString()));
      Assert.True(CGH.GuidIsNullOrEmpty("keine-id"));
      Assert.False(CGH.GuidIsNullOrEmpty(Guid.NewGuid().ToString()));
      Assert.True(CGH.GuidIsSet(Guid.NewGuid()));
      // The empty Guid is rejected unless the second argument is true. Unparsable text is rejected
      // either way.
      Assert.False(CGH.IsValidGuid(Guid.Empty.ToString()));
      Assert.True(CGH.IsValidGuid(Guid.Empty.ToString(), true));
      Assert.False(CGH.IsValidGuid("keine-id", true));
      Assert.True(CGH.IsNumericInt("42"));
      // 2147483648 is one past Int32.MaxValue, so it does not count as an int.
      Assert.False(CGH.IsNumericInt("2147483648"));
    }

    [Fact]
    public void CGH_CollectionsAndMembership()
    {
      // Null counts as having no items. The helpers also work as extension methods, on
      // dictionaries and on CObservableCollection.
      Assert.False(CGH.HasItems((List<int>)null));
      Assert.True(CGH.HasNoItems(new List<int>()));
      Assert.True(CGH.HasItems(new List<int> { 1 }));
      Assert.True(new Dictionary<int, int> { { 1, 1 } }.HasItems());
      Assert.True(CGH.HasNoItems(new Dictionary<int, int>()));

      var collection = new CObservableCollection<string>();
      Assert.True(CGH.HasNoItems(collection));
      collection.Add("Weizen");
      Assert.True(CGH.HasItems(collection));
      Assert.False(CGH.HasNoItems(collection));

      // A null collection counts 0 items, whether it is typed as a list or as IEnumerable.
      Assert.Equal(0, CGH.ItemCount((List<int>)null));
      Assert.Equal(2, new List<int> { 1, 2 }.ItemCount());
      Assert.Equal(1, CGH.ItemCount(new Dictionary<int, int> { { 1, 1 } }));
      Assert.Equal(0, CGH.ItemCount((IEnumerable<object>)null));

      // Membership uses equality, so string matching is case-sensitive. It works the same for ints
      // and Guids.
      Assert.True(CGH.IsIn("b", "a", "b"));
      Assert.False(CGH.IsIn("B", "a", "b"));
      Assert.False(CGH.IsIn(3, 1, 2));
      Guid id = Guid.NewGuid();
      Assert.True(CGH.IsIn(id, Guid.Empty, id));
      // Highest and Lowest return the larger and the smaller of the two values.
      Assert.Equal(5, CGH.Highest(5, 3));
      Assert.Equal(3, CGH.Lowest(5, 3));
    }

    [Fact]
    public void MiscHlpr_NullsAndCounts()
    {
      // Without a fallback the Guid overload gives Guid.Empty. The other overloads return the
      // fallback passed in.
      Assert.Equal(Guid.Empty, MiscHlpr.DeNull((Guid?)null));
      Assert.Equal(5m, MiscHlpr.DeNull((decimal?)null, 5m));
      Assert.Equal(3, MiscHlpr.DeNull((int?)null, 3));

      // The non-generic overloads treat null as empty. They also count lazy enumerables and an
      // IDictionary.
      Assert.False(MiscHlpr.HasItems((IList)null));
      Assert.True(MiscHlpr.HasNoItems((IList)new ArrayList()));
      Assert.True(MiscHlpr.HasItems((IEnumerable)Enumerable.Range(1, 3)));
      Assert.True(MiscHlpr.HasNoItems((IEnumerable)Enumerable.Empty<int>()));

      Assert.True(MiscHlpr.IsIn(2, 1, 2));
      // With no candidates nothing matches.
      Assert.False(MiscHlpr.IsIn(2));
      Assert.Equal(0, MiscHlpr.ItemCount((IList)null));
      Assert.Equal(1, MiscHlpr.ItemCount((IDictionary)new Hashtable { { 1, 1 } }));
    }

    [Fact]
    public void ActivityKinds_WorkstepsAndMimeTypes()
    {
      // Activity types match only the exact constants, so lowercase "seeding" fails. EnterProduct
      // is not a field activity, while WithdrawProduct is a storage activity. FieldTypes lists
      // seven types.
      Assert.True(CActivityTypes.IsFieldActivity(CActivityTypes.Seeding));
      Assert.False(CActivityTypes.IsFieldActivity("seeding"));
      Assert.False(CActivityTypes.IsFieldActivity(CActivityTypes.EnterProduct));
      Assert.True(CActivityTypes.IsStorageActivity(CActivityTypes.WithdrawProduct));
      Assert.False(CActivityTypes.IsStorageActivity(null));
      Assert.Equal(7, CActivityTypes.FieldTypes().Length);

      // Only some activity types have a workstep type. Seeding and null give 0.
      Assert.Equal(WorkstepTypes.Meadows, WorkstepTypes.GetWorkstepTypeByActivityType(CActivityTypes.Meadows));
      Assert.Equal(WorkstepTypes.OtherActivity, WorkstepTypes.GetWorkstepTypeByActivityType(CActivityTypes.Other));
      Assert.Equal(WorkstepTypes.SoilCultivation, WorkstepTypes.GetWorkstepTypeByActivityType(CActivityTypes.SoilCultivation));
      Assert.Equal(0, WorkstepTypes.GetWorkstepTypeByActivityType(CActivityTypes.Seeding));
      Assert.Equal(0, WorkstepTypes.GetWorkstepTypeByActivityType(null));

      // The MIME type follows the file extension regardless of case. Unknown extensions and null
      // give application/octet-stream.
      Assert.Equal("application/pdf", UserfileHlpr.MimetypeByFilename("Plan.PDF"));
      Assert.Equal("image/jpeg", UserfileHlpr.MimetypeByFilename("foto.jpeg"));
      Assert.Equal("application/octet-stream", UserfileHlpr.MimetypeByFilename("karte.tiff"));
      Assert.Equal("application/octet-stream", UserfileHlpr.MimetypeByFilename(null));
    }

    [Fact]
    public void CCalendar_DateHelpers()
    {
      // Null and DateTime.MinValue count as empty dates.
      Assert.True(CCalendar.DateIsEmpty(null));
      Assert.True(CCalendar.DateIsEmpty(DateTime.MinValue));
      Assert.True(CCalendar.DateIsNotEmpty(new DateTime(2024, 3, 5)));
      // DMY takes day, month and year in that order.
      Assert.Equal(new DateTime(2024, 3, 5), CCalendar.DMY(5, 3, 2024));
      Assert.Equal(new DateTime(2024, 3, 5), CCalendar.DateWithoutTime(new DateTime(2024, 3, 5, 14, 7, 9)));
      Assert.Null(CCalendar.DateWithoutTime(null));
      Assert.Equal(new DateTime(2024, 1, 1), CCalendar.FirstDayOfYear(2024));
      Assert.Equal(new DateTime(2024, 12, 31), CCalendar.LastDayOfYear(2024));
      // IsDate accepts a DateTime or readable date text and rejects other types such as an int.
      Assert.True(CCalendar.IsDate(DateTime.Now));
      Assert.True(CCalendar.IsDate("2024-03-05"));
      Assert.False(CCalendar.IsDate("kein Datum"));
      Assert.False(CCalendar.IsDate(5));
      Assert.Equal(DateTime.Today.Year, CCalendar.CurrentYear());
    }
  }
}
