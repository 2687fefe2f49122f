/*
 * Exercises the engine's interval, special date, day of week, date, time and date-time values
 * through the text each one produces, and the converter that writes a DateTime into a DateTimeC
 * through a pointer and reads it back from the raw value. Each test builds a value, changes it and
 * checks the resulting string, so the expected strings fix the formats: eight-digit day-month-year
 * dates, colon-separated two-digit times, and a space between date and time.
 */
using System;
using Xunit;

public class DateTimeValueTests
{
    [Fact]
    public void IntervalDropsOutOfRangeParts()
    {
        // 24:60:60 is kept whole, so each upper bound is inclusive.
        Assert.Equal("24:60:60", new ACEIntervalT(24, 60, 60).GetString());
        // Each part is checked on its own: hour 25 and minute 61 fall to 00, while the valid 30
        // seconds survives.
        Assert.Equal("00:00:30", new ACEIntervalT(25, 61, 30).GetString());
        ACEIntervalT interval = new ACEIntervalT();
        // Set follows the same per-part rule: 75 minutes and 61 seconds become zero, and hour 8 is
        // kept and padded to 08.
        interval.Set(8, 75, 61);
        Assert.Equal("08:00:00", interval.GetString());
    }

    [Fact]
    public void SpecialDateWritesStarsForUnsetParts()
    {
        ACESpecialDateT date = new ACESpecialDateT();
        date.TriggerOnce(24, 12, 2026);
        Assert.Equal("24122026", date.GetSDateString());
        // A yearly trigger drops the year left by the earlier once-only setting, so its four
        // places become stars.
        date.TriggerEveryYear(5, 3);
        Assert.Equal("0503****", date.GetSDateString());
        // An Easter-based trigger sets no day, month or year, so all eight places are stars and
        // the evaluation function name carries the rule.
        date.TriggerBasedOnEaster();
        Assert.Equal("********", date.GetSDateString());
        Assert.Equal("easter", date.GetEvalFunc());
    }

    [Fact]
    public void DayOfWeekText()
    {
        ACEDayOfWeek day = new ACEDayOfWeek();
        Assert.Equal("", day.GetDayOfWeek());
        // A true flag shows as a leading plus. Setting Monday with false then replaces Friday
        // rather than adding to it.
        day.SetDay(ACEEnumDayT.ACE_E_FRIDAY, true);
        Assert.Equal("+fr", day.GetDayOfWeek());
        day.SetDay(ACEEnumDayT.ACE_E_MONDAY, false);
        Assert.Equal("mo", day.GetDayOfWeek());
    }

    [Fact]
    public void DateAndTimeGiveTheirTexts()
    {
        ACEDateT date = new ACEDateT(29, 2, 2028);
        Assert.Equal("29022028", date.GetString());
        Assert.Equal("23:05:09", new ACETimeT(23, 5, 9).GetString());
        Assert.Equal("29022028 23:05:09", new ACEDateTimeT(date, new ACETimeT(23, 5, 9)).GetString());
        // Clear leaves the date unset, with empty text, and a later Set fills it again with a
        // zero-padded day.
        date.Clear();
        Assert.Equal("", date.GetString());
        date.Set(1, 12, 2026);
        Assert.Equal("01122026", date.GetString());
    }

    [Fact]
    public void DateTimeEqualityComparesEveryPart()
    {
        ACEDateTimeT a = new ACEDateTimeT(1, 2, 2026, 10, 20, 30);
        // The copy constructor gives an equal value, and changing only the seconds or only the day
        // makes it unequal.
        Assert.True(a.op_Equality(new ACEDateTimeT(a)));
        Assert.False(a.op_Equality(new ACEDateTimeT(1, 2, 2026, 10, 20, 31)));
        Assert.False(a.op_Equality(new ACEDateTimeT(2, 2, 2026, 10, 20, 30)));
    }

    [Fact]
    public unsafe void DateTimeTravelsThroughTheConverterAndBack()
    {
        DateTime when = new DateTime(2026, 12, 10, 7, 45, 12);
        DateTimeC t;
        ACEDateTimeConverter.ConvertDateTime(&t, when);
        // A set DateTime gives a nonzero raw value that converts back to the same instant. A null
        // DateTime? writes zero, and zero converts back to default(DateTime).
        Assert.NotEqual(0, t.value);
        Assert.Equal(when, ACEDateTimeConverter.ConvertDateTime(t.value));
        ACEDateTimeConverter.ConvertDateTime(&t, (DateTime?)null);
        Assert.Equal(0, t.value);
        Assert.Equal(default(DateTime), ACEDateTimeConverter.ConvertDateTime(0L));
    }
}
