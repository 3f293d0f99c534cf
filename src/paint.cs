/*
 * Draws one month of a calendar into a new Bitmap, with each Gregorian day number and a second
 * line of text below it taken from a CNDate object. Callers set the public fields (date, fonts,
 * colours, cell sizes, layout style and display switches) and then call BmpOut. BmpOut reads the
 * fields at that moment and builds its fonts, brushes and image from scratch on each call. It
 * sizes the bitmap from the chosen layout, draws a title and, for the grid layout, a weekday
 * header, then walks the days in order, choosing each day's text and colours before placing it.
 * myFontStyle, myFormat and the month-name helpers turn the numeric and string settings into
 * drawing objects and title text.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace CalendarMaker
{
    public class paint
    {
        /// <summary>
        /// year and month select the month drawn; BmpOut passes them to new DateTime(year, month,
        /// 1), so a month outside 1 to 12 throws there before anything is drawn.
        /// </summary>
        public int year = 2011;
        public int month = 8;
        /// <summary>
        /// showyx sets the order in which the three CNDate strings compete for a day's second line:
        /// 1 tries GetLunarHolDay, then getGjr, then getNjr; 2 tries getGjr, getNjr, then
        /// GetLunarHolDay; any other value tries getNjr, getGjr, then GetLunarHolDay.
        /// </summary>
        public int showyx = 1;
        public bool showN = true;
        public bool Week_Saturday = true;
        /// <summary>
        /// firstDayinweek is the weekday of the first column, read as 0 for Sunday through 6 for
        /// Saturday.
        /// </summary>
        public int firstDayinweek=0;
        public bool showjq = true;
        public bool showGjr = true;
        public bool showNjr = true;
        public bool ENorCN = false;
        public bool showmonth = true;
        /// <summary>
        /// yuelistyle chooses the layout: 1 is a seven-column week grid with a weekday header; 2
        /// lays the days left to right in rows of onenum; 3 lays them top to bottom in columns of
        /// onenum. In styles 2 and 3 onenum must be above zero, since 30 / onenum sizes the image.
        /// </summary>
        public int yuelistyle = 1;
        public int onenum = 20;
        /// <summary>
        /// month_Format picks the title text: 1 gives the 年/月 form, 2 the abbreviated English month
        /// and 3 the full English name; see monthString and the style-3 title in BmpOut.
        /// </summary>
        public int month_Format = 2;
        /// <summary>
        /// Colours are stored as ARGB integers and turned back with Color.FromArgb when brushes are
        /// made or recoloured. GN_jjrcolor marks Sundays, Saturdays when Week_Saturday is set, and
        /// days flagged by getGjjr or getNjjr.
        /// </summary>
        public int GN_jjrcolor = Color.Red.ToArgb();
        public int GN_jrcolor = Color.DeepPink.ToArgb();
        public int G_pscolor = Color.Black.ToArgb();
        public int N_jqcolor = Color.Blue.ToArgb();
        public int N_pscolor = Color.Green.ToArgb();
        /// <summary>
        /// When XQ_color is 0, each weekday header column takes its colour from GN_jjrcolor or
        /// G_pscolor. Any other value paints every header cell in that one colour.
        /// </summary>
        public int XQ_color = 0;
        public int month_color = Color.Blue.ToArgb();

        /// <summary>
        /// The font style strings must be FontStyle member names, because myFontStyle parses them
        /// case-sensitively.
        /// </summary>
        public string G_FontType = "Arial";
        public string N_FontType = "Arial";
        public string XQ_FontType = "Arial";
        public string month_FontType = "宋体";

        public int G_FontSize = 18;
        public int N_FontSize = 8;
        public int XQ_FontSize = 8;
        public int month_FontSize = 12;

        public string G_FontStyle = "Regular";
        public string N_FontStyle = "Regular";
        public string XQ_FontStyle = "Regular";
        public string month_FontStyle = "Regular";

        /// <summary>
        /// Sizes in pixels: FK_x is the cell width, FK_y the day-number line height, NFK_y the
        /// second line's height, XQFK_y the weekday header height and monthFK_y the title band at
        /// the top.
        /// </summary>
        public int FK_x = 50;
        public int FK_y = 30;
        public int XQFK_y = 20;
        public int NFK_y = 20;
        public int monthFK_y = 50;
        /// <summary>
        /// DQ and monthDQ are horizontal alignment codes for myFormat: 1 centre, 2 far, 3 near,
        /// anything else centre. DQ applies to day cells and the header, monthDQ to the title.
        /// </summary>
        public int DQ = 1;
        public int monthDQ = 3;

        public Bitmap BmpOut()
        {
            // myFontStyle throws on an unknown style name, so a bad setting stops BmpOut before
            // the bitmap exists.
            Font fontG = new Font(G_FontType, G_FontSize, myFontStyle(G_FontStyle));
            Font fontN = new Font(N_FontType, N_FontSize, myFontStyle(N_FontStyle));
            Font fontXQ = new Font(XQ_FontType, XQ_FontSize, myFontStyle(XQ_FontStyle));
            Font fomonth = new Font(month_FontType, month_FontSize, myFontStyle(month_FontStyle));

            SolidBrush brushG = new SolidBrush(Color.FromArgb(G_pscolor));
            SolidBrush brushN = new SolidBrush(Color.FromArgb(N_pscolor));
            SolidBrush brushXQ = new SolidBrush(Color.FromArgb(XQ_color));
            SolidBrush brushmonth = new SolidBrush(Color.FromArgb(month_color));




            // dt2 is the month's length, 28 to 31, and bounds how many cells receive a day.
            DateTime dt1 = new DateTime(year, month, 1);
            int dt2 = DateTime.DaysInMonth(year, month);
            int x, y;
            // With the initial field values, style 1 gives 350 wide by (30+20)*6+20+50 = 370 high.
            // Style 2 with onenum 20 gives 1000 by 50 + (30/20+1)*50 = 150, that is two rows,
            // because the 31st day has index 30 and row 30/onenum.
            if (yuelistyle == 1)
            {
                x = FK_x * 7;
                y = (FK_y + NFK_y) * 6 + XQFK_y + monthFK_y;
            }
            else if (yuelistyle == 2)
            {
                x = FK_x * onenum;
                y = monthFK_y + (30 / onenum + 1) * (FK_y + NFK_y);

            }
            else
            {
                // Style 3 transposes style 2 into 30/onenum+1 columns of onenum days each, so
                // onenum 20 gives 100 by 20*50+50 = 1050.
                x = FK_x * (30 / onenum + 1);
                y = (FK_y + NFK_y) * onenum + monthFK_y;
            }

            Bitmap bmp = new Bitmap(x, y);
            Graphics g = Graphics.FromImage(bmp);
            // Single-bit grid-fit rendering draws text without anti-aliasing, so glyph edges come
            // out as hard pixels.
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;



            // dt3 is the weekday of the 1st, counted from Sunday = 0, the same numbering as
            // DayOfWeek. When the week starts later than that weekday, it is moved on by a week
            // so the 1st lands in the first row, at column dt3 - firstDayinweek.
            int dt3;
            if (dt1.DayOfWeek == DayOfWeek.Sunday)
            {
                dt3 = 0;
            }
            else if (dt1.DayOfWeek == DayOfWeek.Monday)
            {
                dt3 = 1;
            }
            else if (dt1.DayOfWeek == DayOfWeek.Tuesday)
            {
                dt3 = 2;
            }
            else if (dt1.DayOfWeek == DayOfWeek.Wednesday)
            {
                dt3 = 3;
            }
            else if (dt1.DayOfWeek == DayOfWeek.Thursday)
            {
                dt3 = 4;
            }
            else if (dt1.DayOfWeek == DayOfWeek.Friday)
            {
                dt3 = 5;
            }
            else
            {
                dt3 = 6;
            }
            if (dt3 < firstDayinweek)
            {
                dt3 += 7;
            }

            // One CNDate instance is reused for the whole month; its Date is reassigned for each
            // day before any of its getters are read.
            CNDate dateCN = new CNDate();

            int i, j, k;
            // dtt is the day of the month about to be drawn. It advances only when a cell holds a
            // day, so it runs from 1 to dt2 in order.
            int dtt = 1;
            if (yuelistyle == 1)
            {
                if (showmonth)
                {
                    string monthDS = monthString();
                    Rectangle monthDSRectangle = new Rectangle(0, 0, FK_x * 7, monthFK_y);
                    g.DrawString(monthDS, fomonth, brushmonth, monthDSRectangle, myFormat(monthDQ, 1));
                }



                // Both label sets are indexed by weekday number with Sunday first, matching dt3's
                // numbering; ENorCN true picks the English set.
                string[] dt11 = { "日", "一", "二", "三", "四", "五", "六" };
                string[] dt22 = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };
                string[] dt33 = new string[7];
                if (ENorCN)
                {
                    dt33 = dt22;
                }
                else
                {
                    dt33 = dt11;
                }


                for (j = 0; j < 7; j++)
                {
                    // dxq is the weekday shown in column j, wrapped into 0 to 6; with
                    // firstDayinweek 1, column 0 shows Monday and column 6 Sunday.
                    int dxq = j + firstDayinweek;
                    if (dxq > 6)
                    {
                        dxq = dxq - 7;
                    }
                    if (XQ_color == 0)
                    {
                        if (dxq == 0)
                        {
                            brushXQ.Color = Color.FromArgb(GN_jjrcolor);
                        }
                        else if (dxq == 6)
                        {
                            if (Week_Saturday)
                            {
                                brushXQ.Color = Color.FromArgb(GN_jjrcolor);
                            }
                            else
                            {
                                brushXQ.Color = Color.FromArgb(G_pscolor);
                            }
                        }
                        else
                        {
                            brushXQ.Color = Color.FromArgb(G_pscolor);
                        }
                    }
                    Rectangle rectangle4 = new Rectangle(j * FK_x, monthFK_y, FK_x, XQFK_y);
                    g.DrawString(dt33[dxq], fontXQ, brushXQ, rectangle4, myFormat(DQ, 3));
                }
            }
            else if (yuelistyle == 2)
            {
                if (showmonth)
                {
                    string monthDS = monthString();
                    Rectangle monthDSRectangle = new Rectangle(0, 0, FK_x * onenum, monthFK_y);
                    g.DrawString(monthDS, fomonth, brushmonth, monthDSRectangle, myFormat(monthDQ, 1));
                }
            }
            else
            {
                if (showmonth)
                {
                    // In style 3 the title has two lines. With month_Format 1 and year 2011, month
                    // 8 it is "2011\n8月"; any other format gives the abbreviated month over the
                    // year, e.g. "AUG\n2011".
                    string monthDS = year.ToString() + "\n" + month.ToString() + "月";
                    if (month_Format != 1)
                    {
                        monthDS = monthenj() + "\n" + year.ToString();
                    }

                    Rectangle monthDSRectangle = new Rectangle(0, 0, FK_x * (30 / onenum + 1), monthFK_y);
                    g.DrawString(monthDS, fomonth, brushmonth, monthDSRectangle, myFormat(monthDQ, 1));
                }
            }


            // The 6×7 scan serves all three layouts: in style 1, i and j place the cell, while
            // styles 2 and 3 only use it to hand out days in order and compute positions from dtt.
            // Six rows suffice because the 1st lands at most six cells in, so the 31st is at most
            // cell 36 counted from the first column.
            for (i = 0; i < 6; i++)
            {
                for (j = 0; j < 7; j++)
                {
                    // Cell index in the 6×7 grid, counted from the first cell of the first row. A
                    // cell holds a day only when k lies in [dt3, dt3 + dt2). For example, a 31-day
                    // month starting on a Wednesday (dt3 = 3) with firstDayinweek = 0 fills cells
                    // 3 to 33 with days 1 to 31; one starting on a Sunday with firstDayinweek = 1
                    // has dt3 = 7 and puts the 1st in the last column of the first row.
                    k = i * 7 + j + firstDayinweek;

                    if (k >= dt3 && k < dt3 + dt2)
                    {

                        // dd1 is this cell's real date, dtt - 1 days after the 1st.
                        DateTime dd1 = dt1.AddDays(dtt - 1);
                        dateCN.Date = dd1;
                        string dtcnjq = dateCN.GetLunarHolDay();
                        string cnjrstr = dateCN.getGjr();
                        string gnjrstr = dateCN.getNjr();


                        // Both brushes are reset to their plain colours for each day, so a
                        // previous day's label or weekend colour never carries over.
                        brushG.Color = Color.FromArgb(G_pscolor);
                        brushN.Color = Color.FromArgb(N_pscolor);
                        string cndayString = "";
                        // Only the first available string in showyx's order is shown; a string
                        // counts as available when it is non-empty and its show switch is on. If
                        // none qualify, GetLunarDayString supplies the text. A getGjr match
                        // recolours brushG, the day number, while the other two recolour brushN,
                        // the second line.
                        if (showyx == 1)
                        {
                            if (dtcnjq != "" && showjq)
                            {
                                cndayString = dtcnjq;
                                brushN.Color = Color.FromArgb(N_jqcolor);
                            }
                            else if (cnjrstr != "" && showGjr)
                            {
                                cndayString = cnjrstr;
                                brushG.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else if (gnjrstr != "" && showNjr)
                            {
                                cndayString = gnjrstr;
                                brushN.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else
                            {
                                cndayString = dateCN.GetLunarDayString();
                            }
                        }
                        else if (showyx == 2)
                        {
                            if (cnjrstr != "" && showGjr)
                            {
                                cndayString = cnjrstr;
                                brushG.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else if (gnjrstr != "" && showNjr)
                            {
                                cndayString = gnjrstr;
                                brushN.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else if (dtcnjq != "" && showjq)
                            {
                                cndayString = dtcnjq;
                                brushN.Color = Color.FromArgb(N_jqcolor);
                            }
                            else
                            {
                                cndayString = dateCN.GetLunarDayString();
                            }
                        }
                        else
                        {
                            if (gnjrstr != "" && showNjr)
                            {
                                cndayString = gnjrstr;
                                brushN.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else if (cnjrstr != "" && showGjr)
                            {
                                cndayString = cnjrstr;
                                brushG.Color = Color.FromArgb(GN_jrcolor);
                            }
                            else if (dtcnjq != "" && showjq)
                            {
                                cndayString = dtcnjq;
                                brushN.Color = Color.FromArgb(N_jqcolor);
                            }
                            else
                            {

                                cndayString = dateCN.GetLunarDayString();
                            }
                        }

                        // These checks run after the label choice, so GN_jjrcolor on both lines
                        // overrides any label colour set above. All branches give the same colour
                        // and only the first match runs.
                        if (dd1.DayOfWeek == DayOfWeek.Sunday)
                        {
                            brushG.Color = Color.FromArgb(GN_jjrcolor);
                            brushN.Color = Color.FromArgb(GN_jjrcolor);
                        }
                        else if (dd1.DayOfWeek == DayOfWeek.Saturday && Week_Saturday)
                        {
                            brushG.Color = Color.FromArgb(GN_jjrcolor);
                            brushN.Color = Color.FromArgb(GN_jjrcolor);
                        }
                        else if (dateCN.getGjjr())
                        {
                            brushG.Color = Color.FromArgb(GN_jjrcolor);
                            brushN.Color = Color.FromArgb(GN_jjrcolor);
                        }
                        else if (dateCN.getNjjr())
                        {
                            brushG.Color = Color.FromArgb(GN_jjrcolor);
                            brushN.Color = Color.FromArgb(GN_jjrcolor);
                        }

                        if (yuelistyle == 1)
                        {
                            // Row i starts below the title and header at monthFK_y + XQFK_y +
                            // i*(FK_y + NFK_y); the second line sits FK_y lower in the same
                            // column.
                            Rectangle rG = new Rectangle(j * FK_x, monthFK_y + XQFK_y + i * FK_y + i * NFK_y, FK_x, FK_y);
                            g.DrawString(dtt.ToString(), fontG, brushG, rG, myFormat(DQ, 3));
                            if (showN)
                            {
                                Rectangle rN = new Rectangle(j * FK_x, monthFK_y + FK_y + XQFK_y + i * FK_y + i * NFK_y, FK_x, NFK_y);
                                g.DrawString(cndayString, fontN, brushN, rN, myFormat(DQ, 3));
                            }
                        }
                        else if (yuelistyle == 2)
                        {
                            int onenum1 = onenum + 1;
                            // The x term equals ((dtt-1) % onenum) * FK_x and the row is (dtt-1) /
                            // onenum. With onenum 20 and the initial sizes, day 25 has index 24,
                            // column 4 and row 1, so x = 200 and y = 50 + 50 = 100.
                            Rectangle rG = new Rectangle((dtt - 1) * FK_x - (dtt - 1) / onenum * onenum * FK_x, monthFK_y + (dtt - 1) / onenum * (FK_y + NFK_y), FK_x, FK_y);
                            g.DrawString(dtt.ToString(), fontG, brushG, rG, myFormat(DQ, 3));
                            if (showN)
                            {
                                Rectangle rN = new Rectangle((dtt - 1) * FK_x - (dtt - 1) / onenum * onenum * FK_x, monthFK_y + FK_y + (dtt - 1) / onenum * (FK_y + NFK_y), FK_x, NFK_y);
                                g.DrawString(cndayString, fontN, brushN, rN, myFormat(DQ, 3));
                            }
                        }
                        else if (yuelistyle == 3)
                        {
                            int onenum1 = onenum + 1;
                            // Here the roles swap: the column is (dtt-1) / onenum and the row
                            // (dtt-1) % onenum. With onenum 20, day 25 goes to x = 50 and y = 50 +
                            // 4*50 = 250.
                            Rectangle rG = new Rectangle((dtt - 1) / onenum * FK_x, monthFK_y + (FK_y + NFK_y) * (dtt - 1) - (dtt - 1) / onenum * onenum * (FK_y + NFK_y), FK_x, FK_y);
                            g.DrawString(dtt.ToString(), fontG, brushG, rG, myFormat(DQ, 3));
                            if (showN)
                            {
                                Rectangle rN = new Rectangle((dtt - 1) / onenum * FK_x, monthFK_y + FK_y + (FK_y + NFK_y) * (dtt - 1) - (dtt - 1) / onenum * onenum * (FK_y + NFK_y), FK_x, NFK_y);
                                g.DrawString(cndayString, fontN, brushN, rN, myFormat(DQ, 3));
                            }
                        }

                        dtt++;
                    }
                }
            }
            // Graphics, fonts and brushes are disposed here; the bitmap is returned undisposed and
            // belongs to the caller.
            g.Dispose();
            fontG.Dispose(); fontN.Dispose(); fontXQ.Dispose(); fomonth.Dispose();
            brushG.Dispose(); brushN.Dispose(); brushXQ.Dispose(); brushmonth.Dispose();
            return bmp;
        }

        /// <summary>
        /// Enum.Parse with ignoreCase false accepts "Bold" but throws ArgumentException for "bold";
        /// comma-separated names such as "Bold, Italic" combine flags.
        /// </summary>
        public FontStyle myFontStyle(string str)
        {
            FontStyle fontstyle = (FontStyle)Enum.Parse(typeof(FontStyle), str, false);
            return fontstyle;
        }
        /// <summary>
        /// dqx sets horizontal Alignment and dqy vertical LineAlignment, using the same codes: 1
        /// Center, 2 Far, 3 Near, others Center. BmpOut passes 3 for day cells and the header,
        /// which keeps their text at the top of the cell, and 1 for the title. Each call returns a
        /// new StringFormat.
        /// </summary>
        public StringFormat myFormat(int dqx, int dqy)
        {
            StringFormat stringFormat = new StringFormat();
            switch (dqx)
            {
                case 1: stringFormat.Alignment = StringAlignment.Center; break;
                case 2: stringFormat.Alignment = StringAlignment.Far; break;
                case 3: stringFormat.Alignment = StringAlignment.Near; break;
                default: stringFormat.Alignment = StringAlignment.Center; break;
            }
            switch (dqy)
            {
                case 1: stringFormat.LineAlignment = StringAlignment.Center; break;
                case 2: stringFormat.LineAlignment = StringAlignment.Far; break;
                case 3: stringFormat.LineAlignment = StringAlignment.Near; break;
                default: stringFormat.LineAlignment = StringAlignment.Center; break;
            }
            return stringFormat;
        }
        /// <summary>
        /// Each month helper indexes its array with month - 1, so month must be 1 to 12 or
        /// IndexOutOfRangeException is thrown; for example, monthcn returns "十一" for 11.
        /// </summary>
        public string monthcn()
        {

            string[] a = new string[12] { "一", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
            return a[month - 1];
        }

        /// <summary>
        /// Used for month_Format 2 titles and for every style-3 title whose format is not 1.
        /// </summary>
        public string monthenj()
        {
            string[] a = new string[12] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
            return a[month - 1];
        }
        public string monthen()
        {
            string[] a = new string[12] { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
            return a[month - 1];
        }
        /// <summary>
        /// The initial value is the fallback, so any month_Format other than 2 or 3 gives the 年/月
        /// form. For 2011 and 8 the three formats give "  2011年8月  ", "  AUG 2011  " and "  August
        /// 2011  ", and the surrounding spaces are part of the drawn text.
        /// </summary>
        public string monthString()
        {
            string monthDS;
            monthDS = "  " + year.ToString() + "年" + month.ToString() + "月  ";
            if (month_Format == 1)
            {
                monthDS = "  " + year.ToString() + "年" + month.ToString() + "月  ";
            }
            else if (month_Format == 2)
            {
                monthDS = "  " + monthenj() + " " + year.ToString() + "  ";
            }
            else if (month_Format == 3)
            {
                monthDS = "  " + monthen() + " " + year.ToString() + "  ";
            }
            return monthDS;
        }
    }
}
