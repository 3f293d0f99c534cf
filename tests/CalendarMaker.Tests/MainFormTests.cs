/*
 * Drives MainForm through its named controls, then checks the text boxes, the preview image, the
 * PNG files it exports, the style files it saves and the dialogs it opens. Every test calls
 * Ui.NewFolder and opens its own form inside using, so exports checked after that block come from
 * a form that is already gone. Sizes follow cell widths and strip heights: with the defaults a row
 * is 50 high and a month is 7 columns wide.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalendarMaker;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// Works for any control, so combo boxes are checked by the text of their selected item.
    /// </summary>
    static string Text(Form form, string name)
    {
        return Ui.Find<Control>(form, name).Text;
    }

    static void Pick(Form form, string name, string item)
    {
        // IndexOf returns -1 for an item not in the list, which clears the selection instead of
        // throwing. A misspelt item therefore shows up only as a later failed assertion.
        ComboBox box = Ui.Find<ComboBox>(form, name);
        box.SelectedIndex = box.Items.IndexOf(item);
    }

    [Fact]
    public void StartShowsThisMonthTheSettingsAndTheStyleList()
    {
        string dir = Ui.NewFolder();
        Directory.CreateDirectory("style");
        // A bare config root is enough for the file to be listed, and the list shows file names
        // with their extension.
        File.WriteAllText(Path.Combine("style", "plain.xml"), "<config />");
        using (MainForm form = Ui.Open())
        {
            Assert.Equal(DateTime.Now.Year.ToString(), Text(form, "Year_Box"));
            Assert.Equal(DateTime.Now.Month.ToString(), Text(form, "Month_Box"));
            // With the defaults, cells 50 wide give 7 × 50 = 350. The height of 370 is a 50 title,
            // a 20 weekday header and six rows 50 high.
            Assert.Equal("50", Text(form, "FK_x_Box"));
            Assert.Equal("350", Text(form, "C_With_Box"));
            Assert.Equal("370", Text(form, "C_Hight_Box"));
            Assert.NotNull(Ui.Find<PictureBox>(form, "myShowBox").Image);
            Assert.Equal(new[] { "plain.xml" }, Ui.Find<ComboBox>(form, "comboBox1").Items.Cast<string>());
            // The export folder box starts out holding dir.
            Assert.Equal(dir, Text(form, "textBox1"));
        }
    }

    [Fact]
    public void LayoutAndDaysPerRowChangeTheExportAndOutOfRangeSizesAreIgnored()
    {
        string dir = Ui.NewFolder();
        using (MainForm form = Ui.Open())
        {
            Pick(form, "Year_Box", "2020");
            Pick(form, "yuelistyle_Box", "行样式");
            Ui.Find<TextBox>(form, "onenum_Box").Text = "10";
            // Ten days per row at the default cell width gives 10 × 50 = 500.
            Assert.Equal("500", Text(form, "C_With_Box"));
            Assert.Equal("250", Text(form, "C_Hight_Box"));
            // A cell width of 3 is out of range, so it is ignored and the total width stays 500.
            Ui.Find<TextBox>(form, "FK_x_Box").Text = "3";
            Assert.Equal("500", Text(form, "C_With_Box"));
            Ui.Find<Button>(form, "button2").PerformClick();
        }
        // The file name joins the picked year with the current month, which was left unchanged,
        // and the image has the size the boxes showed.
        using (Bitmap png = new Bitmap(Path.Combine(dir, "2020年" + DateTime.Now.Month + "月.png")))
        {
            Assert.Equal(new Size(500, 250), png.Size);
        }
    }

    [Fact]
    public void TotalSizeRescalesTheCells()
    {
        Ui.NewFolder();
        using (MainForm form = Ui.Open())
        {
            // 700 over 7 columns gives cells 100 wide.
            Ui.Type(Ui.Find<TextBox>(form, "C_With_Box"), "700", Ui.Find<TextBox>(form, "textBox1"));
            Assert.Equal("100", Text(form, "FK_x_Box"));
            Assert.Equal("700", Text(form, "C_With_Box"));
            // Doubling 370 to 740 doubles each strip height: FK_y goes from 30 to 60 and monthFK_y
            // from 50 to 100.
            Ui.Type(Ui.Find<TextBox>(form, "C_Hight_Box"), "740", Ui.Find<TextBox>(form, "textBox1"));
            Assert.Equal("60", Text(form, "FK_y_Box"));
            Assert.Equal("100", Text(form, "monthFK_y_Box"));
            Assert.Equal("740", Text(form, "C_Hight_Box"));
        }
    }

    [Fact]
    public void EnlargeDoublesShrinkHalvesAndRefusesBelowTen()
    {
        Ui.NewFolder();
        using (MainForm form = Ui.Open())
        {
            // button1 doubles every size from the defaults: FK_x 50 → 100, FK_y 30 → 60, width 7 ×
            // 100 = 700.
            Ui.Find<Button>(form, "button1").PerformClick();
            Assert.Equal("100", Text(form, "FK_x_Box"));
            Assert.Equal("60", Text(form, "FK_y_Box"));
            Assert.Equal("700", Text(form, "C_With_Box"));
            Ui.Find<Button>(form, "button7").PerformClick();
            Assert.Equal("50", Text(form, "FK_x_Box"));
            // With one size already below ten, the whole halving is refused, so FK_x stays 50.
            Ui.Find<TextBox>(form, "XQFK_y_Box").Text = "9";
            Ui.Find<Button>(form, "button7").PerformClick();
            Assert.Equal("50", Text(form, "FK_x_Box"));

            // Large cells outlast the 8 point lunar font: the halving that would take it to 0 is
            // refused.
            foreach (string box in new[] { "FK_x_Box", "FK_y_Box", "NFK_y_Box", "XQFK_y_Box", "monthFK_y_Box" })
                Ui.Find<TextBox>(form, box).Text = "400";
            // Halving from 400 gives 200, 100 and 50; the fourth click is refused, so FK_x stays
            // 50.
            for (int i = 0; i < 4; i++)
                Ui.Find<Button>(form, "button7").PerformClick();
            Assert.Equal("50", Text(form, "FK_x_Box"));
        }
    }

    [Fact]
    public void ExportOneMonthWritesItIntoTheFolderOnlyWhenItExists()
    {
        string dir = Ui.NewFolder();
        string folder = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
        using (MainForm form = Ui.Open())
        {
            Pick(form, "Year_Box", "2020");
            Pick(form, "Month_Box", "3");
            Ui.Find<TextBox>(form, "textBox1").Text = folder;
            // The first export lands in the existing folder, with the size shown in the boxes.
            Ui.Find<Button>(form, "button2").PerformClick();
            using (Bitmap png = new Bitmap(Path.Combine(folder, "2020年3月.png")))
            {
                Assert.Equal(Text(form, "C_With_Box"), png.Width.ToString());
                Assert.Equal(Text(form, "C_Hight_Box"), png.Height.ToString());
            }
            Ui.Find<TextBox>(form, "textBox1").Text = Path.Combine(dir, "missing");
            // Exporting to a missing folder writes nothing and does not create it, so folder keeps
            // one file and dir holds only out.
            Ui.Find<Button>(form, "button2").PerformClick();
        }
        Assert.Single(Directory.GetFiles(folder));
        Assert.Equal(new[] { folder }, Directory.GetFileSystemEntries(dir));
    }

    [Fact]
    public void ExportYearWritesTwelveMonthsIntoTheFolder()
    {
        string dir = Ui.NewFolder();
        string folder = Directory.CreateDirectory(Path.Combine(dir, "out")).FullName;
        using (MainForm form = Ui.Open())
        {
            Pick(form, "Year_Box", "2020");
            Pick(form, "Month_Box", "3");
            Ui.Find<TextBox>(form, "textBox1").Text = folder;
            // button3 writes one file per month, numbered 1 to 12 without padding.
            Ui.Find<Button>(form, "button3").PerformClick();
            // The month chosen before the year's export is still the one exported alone.
            Ui.Find<TextBox>(form, "textBox1").Text = dir;
            Ui.Find<Button>(form, "button2").PerformClick();
        }
        Assert.Equal(Enumerable.Range(1, 12).Select(m => "2020年" + m + "月.png").OrderBy(n => n),
            Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Equal(new[] { "2020年3月.png" }, Directory.GetFiles(dir).Select(Path.GetFileName));
    }

    [Fact]
    public void WeekStartingMondayPutsTheFirstUnderSunday()
    {
        // March 2020 starts on a Sunday and has 31 days, as March 2026 does.
        string dir = Ui.NewFolder();
        using (MainForm form = Ui.Open())
        {
            Pick(form, "Year_Box", "2020");
            Pick(form, "Month_Box", "3");
            // With Monday first, Sunday is the last column, so the 1st sits at (0, 6) and columns
            // 0 to 5 of row 0 stay blank. The 2nd to the 29th fill rows 1 to 4, and the 30th and
            // 31st take the first two columns of row 5.
            Pick(form, "firstDayinweek_Box", "星期一");
            Ui.Find<Button>(form, "button2").PerformClick();
        }
        using (Bitmap png = new Bitmap(Path.Combine(dir, "2020年3月.png")))
        {
            Assert.Equal(0, PaintTests.Ink(png, PaintTests.NumberCell(0, 0)).A);
            Assert.NotEqual(0, PaintTests.Ink(png, PaintTests.NumberCell(0, 6)).A);
            Assert.NotEqual(0, PaintTests.Ink(png, PaintTests.NumberCell(5, 1)).A);
            Assert.Equal(0, PaintTests.Ink(png, PaintTests.NumberCell(5, 2)).A);
        }
    }

    [Fact]
    public void SavedStyleLoadsBackEverySetting()
    {
        Ui.NewFolder();
        using (MainForm form = Ui.Open())
        {
            Pick(form, "yuelistyle_Box", "行样式");
            Pick(form, "Week_Saturday_Box", "否");
            Ui.Find<TextBox>(form, "onenum_Box").Text = "10";
            Ui.Find<TextBox>(form, "FK_x_Box").Text = "60";
            Ui.OnDialog(dialog =>
            {
                Ui.Find<TextBox>(dialog, "textBox1").Text = "mine";
                Ui.Find<Button>(dialog, "button1").PerformClick();
            });
            // button4 opens SaveStyle, and the file it writes is style/mine.xml, relative to the
            // current directory.
            Ui.Find<Button>(form, "button4").PerformClick();
            Assert.True(File.Exists(Path.Combine("style", "mine.xml")));

            Pick(form, "yuelistyle_Box", "星期样式");
            Pick(form, "Week_Saturday_Box", "是");
            Ui.Find<TextBox>(form, "onenum_Box").Text = "7";
            Ui.Find<TextBox>(form, "FK_x_Box").Text = "40";
            Image preview = Ui.Find<PictureBox>(form, "myShowBox").Image;
            Pick(form, "comboBox1", "mine.xml");
            Assert.Equal("行样式", Text(form, "yuelistyle_Box"));
            Assert.Equal("否", Text(form, "Week_Saturday_Box"));
            Assert.Equal("10", Text(form, "onenum_Box"));
            Assert.Equal("60", Text(form, "FK_x_Box"));
            // The width follows the loaded values: 10 days per row × 60 = 600.
            Assert.Equal("600", Text(form, "C_With_Box"));
            Assert.NotSame(preview, Ui.Find<PictureBox>(form, "myShowBox").Image);
        }
    }

    [Fact]
    public void SaveStyleRefusesAnEmptyName()
    {
        Ui.NewFolder();
        bool stays = false;
        using (MainForm form = Ui.Open())
        {
            Ui.OnDialog(dialog =>
            {
                // Two spaces trim to an empty name. The message box is closed, and the dialog must
                // still be visible before it is cancelled.
                Ui.Find<TextBox>(dialog, "textBox1").Text = "  ";
                Ui.OnDialog(message => message.Close());
                Ui.Find<Button>(dialog, "button1").PerformClick();
                stays = dialog.Visible;
                Ui.Find<Button>(dialog, "button2").PerformClick();
            });
            Ui.Find<Button>(form, "button4").PerformClick();
        }
        Assert.True(stays);
        // The refusal comes before CreateDirectory, so no style folder appears.
        Assert.False(Directory.Exists("style"));
    }

    [Fact]
    public void AboutShowsTheNameAndVersion()
    {
        Ui.NewFolder();
        string shown = null;
        using (MainForm form = Ui.Open())
        {
            Ui.OnDialog(dialog =>
            {
                shown = Ui.Find<Label>(dialog, "label1").Text;
                Ui.Find<Button>(dialog, "button1").PerformClick();
            });
            // The about link opens AboutSoft, and its label text is read before its button closes
            // it.
            Ui.Click(Ui.Find<LinkLabel>(form, "about"));
        }
        Assert.Equal("月历制作助手 V1.1", shown);
    }

    [Fact]
    public void HelpLinkIsResetWhenNoBrowserStarts()
    {
        string dir = Ui.NewFolder();
        string path = Environment.GetEnvironmentVariable("PATH");
        using (MainForm form = Ui.Open())
        {
            LinkLabel help = Ui.Find<LinkLabel>(form, "help");
            // With PATH set to dir alone, no browser is expected to start, and the link must then
            // not stay marked visited. The finally block puts PATH back even if the click throws.
            Environment.SetEnvironmentVariable("PATH", dir);
            try
            {
                Ui.Click(help);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.False(help.LinkVisited);
        }
    }

    [Fact]
    public void AdLinksShowOnlyWithAWholeEnabledConfig()
    {
        Ui.NewFolder();
        string ad2 = "<ad2><title>二号</title><url>http://127.0.0.1/2</url></ad2>";
        string enabled = "<config><enabled>1</enabled><ad1><title>一号</title><url>http://127.0.0.1/1</url></ad1>";
        try
        {
            // Enabled with both ads, each link shows its own title.
            Ui.AdConfig = enabled + ad2 + "</config>";
            using (MainForm form = Ui.Open())
            {
                // Shown from the window's own thread, where Mono draws it.
                Assert.False(Ui.Find<LinkLabel>(form, "linkad1").InvokeRequired);
                Assert.True(Ui.Find<LinkLabel>(form, "linkad1").Visible);
                Assert.Equal("一号", Text(form, "linkad1"));
                Assert.True(Ui.Find<LinkLabel>(form, "linkad2").Visible);
                Assert.Equal("二号", Text(form, "linkad2"));
            }
            // Ads switched off, or enabled with ad2 missing, hide both links, so a partial config
            // shows neither.
            foreach (string config in new[] { Ui.AdsOff, enabled + "</config>" })
            {
                Ui.AdConfig = config;
                using (MainForm form = Ui.Open())
                {
                    Assert.False(Ui.Find<LinkLabel>(form, "linkad1").Visible);
                    Assert.False(Ui.Find<LinkLabel>(form, "linkad2").Visible);
                }
            }
        }
        finally
        {
            // Restored even when an assertion fails, so later tests see AdsOff.
            Ui.AdConfig = Ui.AdsOff;
        }
    }
}
