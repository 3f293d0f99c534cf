using System;
using System.Drawing;
using System.Linq;
using CalendarMaker;
using Xunit;

public class PaintTests
{
    // With the default sizes a day's number strip is 50 x 30 and its lunar strip 50 x 20, under a
    // 50 high title and a 20 high weekday header.
    public static Rectangle NumberCell(int row, int column)
    {
        return new Rectangle(column * 50, 70 + row * 50, 50, 30);
    }

    static Rectangle LunarCell(int row, int column)
    {
        return new Rectangle(column * 50, 100 + row * 50, 50, 20);
    }

    /// <summary>
    /// The colour of a cell's most opaque pixel, transparent for a blank cell. Text is drawn
    /// anti-aliased here, so its edges blend into the background.
    /// </summary>
    public static Color Ink(Bitmap bmp, Rectangle cell)
    {
        Color ink = Color.Transparent;
        for (int x = cell.Left; x < cell.Right; x++)
        {
            for (int y = cell.Top; y < cell.Bottom; y++)
            {
                Color c = bmp.GetPixel(x, y);
                if (c.A > ink.A) ink = c;
            }
        }
        return ink;
    }

    static void AssertInk(Color expected, Color ink)
    {
        Assert.True(ink.A > 0 && Math.Abs(ink.R - expected.R) < 8 && Math.Abs(ink.G - expected.G) < 8
            && Math.Abs(ink.B - expected.B) < 8, expected.Name + " expected, " + ink + " drawn");
    }

    [Fact]
    public void MonthShowsLunarDaysTermsHolidaysAndRestDayColours()
    {
        // February 2026 starts on a Sunday: 立春 on the 4th, 除夕 on the 16th, 春节 on the 17th.
        Bitmap bmp = new paint { year = 2026, month = 2 }.BmpOut();
        AssertInk(Color.Red, Ink(bmp, NumberCell(0, 0)));
        AssertInk(Color.Black, Ink(bmp, NumberCell(0, 3)));
        AssertInk(Color.Blue, Ink(bmp, LunarCell(0, 3)));
        AssertInk(Color.Black, Ink(bmp, NumberCell(2, 1)));
        AssertInk(Color.DeepPink, Ink(bmp, LunarCell(2, 1)));
        AssertInk(Color.Red, Ink(bmp, NumberCell(2, 2)));
        AssertInk(Color.Green, Ink(bmp, LunarCell(0, 4)));
        Assert.Equal(0, Ink(bmp, NumberCell(4, 0)).A);
    }

    [Fact]
    public void PriorityPicksWhichLabelTheLunarLineShows()
    {
        // 2020-10-01 is both 国庆节 and 中秋, in the first row's fifth column.
        Func<int, bool, bool, Bitmap> draw = (showyx, showGjr, showNjr) =>
            new paint { year = 2020, month = 10, showyx = showyx, showGjr = showGjr, showNjr = showNjr }.BmpOut();
        Func<Bitmap, Bitmap, bool> same = (a, b) =>
            Enumerable.Range(0, 50).All(x => Enumerable.Range(0, 20).All(y =>
                a.GetPixel(200 + x, 100 + y) == b.GetPixel(200 + x, 100 + y)));
        Assert.True(same(draw(1, true, true), draw(1, true, false)));
        Assert.True(same(draw(3, true, true), draw(3, false, true)));
        Assert.False(same(draw(1, true, true), draw(3, true, true)));
    }
}
