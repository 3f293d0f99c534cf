/*
 * Pins CNDate's outputs to known dates: lunar day names including leap months, solar terms, solar
 * and lunar festivals, rest days, and 除夕 in a 腊月 of each length.
 */
using System;
using CalendarMaker;
using Xunit;

public class CNDateTests
{
    /// <summary>
    /// Only Date is set; the rest of CNDate needs no setup.
    /// </summary>
    static CNDate On(int year, int month, int day)
    {
        return new CNDate { Date = new DateTime(year, month, day) };
    }

    [Fact]
    public void LunarDayTextNamesTheMonthOnItsFirstDay()
    {
        Assert.Equal("正月", On(2026, 2, 17).GetLunarDayString());
        Assert.Equal("初十", On(2026, 2, 26).GetLunarDayString());
        Assert.Equal("二十", On(2026, 3, 8).GetLunarDayString());
        Assert.Equal("廿一", On(2026, 3, 9).GetLunarDayString());
        Assert.Equal("三十", On(2026, 3, 18).GetLunarDayString());
        Assert.Equal("二月", On(2026, 3, 19).GetLunarDayString());
        Assert.Equal("冬月", On(2026, 12, 9).GetLunarDayString());
        Assert.Equal("腊月", On(2027, 1, 8).GetLunarDayString());
        // 2025 and 2020 carry leap months, the sixth and the fourth, whose first days get the 闰
        // prefix.
        Assert.Equal("闰六月", On(2025, 7, 25).GetLunarDayString());
        Assert.Equal("闰四月", On(2020, 5, 23).GetLunarDayString());
    }

    [Fact]
    public void SolarTermFallsOnItsDayAndNotTheDayBefore()
    {
        int[,] terms = { { 1, 5 }, { 2, 4 }, { 3, 20 }, { 4, 5 }, { 6, 21 }, { 9, 23 }, { 12, 22 } };
        string[] names = { "小寒", "立春", "春分", "清明", "夏至", "秋分", "冬至" };
        for (int i = 0; i < names.Length; i++)
        {
            Assert.Equal(names[i], On(2026, terms[i, 0], terms[i, 1]).GetLunarHolDay());
            // The day before each term must be blank, so a crossing counts on exactly one day.
            Assert.Equal("", On(2026, terms[i, 0], terms[i, 1] - 1).GetLunarHolDay());
        }
    }

    [Fact]
    public void FestivalsAndRestDaysSkipLeapMonths()
    {
        Assert.Equal("国庆节", On(2026, 10, 1).getGjr());
        Assert.Equal("", On(2026, 10, 2).getGjr());
        Assert.True(On(2026, 10, 3).getGjjr());
        Assert.False(On(2026, 10, 4).getGjjr());
        Assert.Equal("春节", On(2026, 2, 17).getNjr());
        // 2026-02-17 is 正月初一, so the 19th is 初三, the last rest day, and the 20th, 初四, is not.
        Assert.True(On(2026, 2, 19).getNjjr());
        Assert.False(On(2026, 2, 20).getNjjr());
        Assert.Equal("中秋", On(2026, 9, 25).getNjr());
        Assert.Equal("端午", On(2009, 5, 28).getNjr());
        Assert.True(On(2009, 5, 28).getNjjr());
        // 2009-06-27 is 闰五月初五.
        Assert.Equal("", On(2009, 6, 27).getNjr());
        Assert.False(On(2009, 6, 27).getNjjr());
    }

    [Fact]
    public void NewYearsEveIsTheLastDayOfTheTwelfthMonth()
    {
        // 腊月 starts on 2027-01-08, which makes 02-05 its 29th and last day; 2024-02-09 is day 30
        // of a 30-day 腊月. The day before each is plain.
        Assert.Equal("除夕", On(2027, 2, 5).getNjr());
        Assert.Equal("", On(2027, 2, 4).getNjr());
        Assert.Equal("除夕", On(2024, 2, 9).getNjr());
        Assert.Equal("", On(2024, 2, 8).getNjr());
    }
}
