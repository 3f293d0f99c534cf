/*
 * Builds calendar images from one shared paint object whose public fields hold every date, layout,
 * font and color setting. Each control's change handler writes its value straight into that
 * object. loadSetting copies the object's values back into the dialogs and controls and recomputes
 * the total size boxes, so code that changes several fields at once calls it afterwards. PaintOne
 * renders a scaled preview, and the export buttons render again at full size and save PNG files.
 * Presets are saved to and loaded from XML files in a style folder, and a background thread
 * fetches an XML document that decides whether two extra link labels appear.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalendarMaker
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Single settings-and-rendering object shared by every handler; its fields are the only
		/// state kept between events, and the preview, exports, presets and size boxes all read
		/// from it.
		/// </summary>
		paint myPaint = new paint();
		/// <summary>
		/// Opened when the first link label is clicked. loadhtml may replace it from the downloaded
		/// document, and IsWebUrl checks it again before anything is launched.
		/// </summary>
		string ad1url = "http://www.calendar-vendor.example";
		string ad2url = "http://www.calendar-vendor.example";
		public MainForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: year and month come from the clock before loadSetting, so that
		/// loadSetting writes them into the year and month boxes. The preview is then drawn from
		/// the same values. The export folder box starts at the current directory, which is also
		/// where comboxload looks for the style folder.
		/// </summary>
		void MainForm_Load(object sender, System.EventArgs e)
		{
			myPaint.year = DateTime.Now.Year;
			myPaint.month = DateTime.Now.Month;
			loadSetting();
			PaintOne();
			// Fills the preset list. The folder name is relative, so the result depends on the
			// current directory.
			comboxload();
			textBox1.Text = Directory.GetCurrentDirectory();

			// Fetching the link settings runs on a separate thread so a slow or unreachable server
			// does not block the form from opening. Every control update it makes goes through the
			// Invoke helpers below. It starts once Load has returned: Mono raises Load while the
			// window is still being created, before the form knows its thread, and until then the
			// helpers' InvokeRequired answers false on any thread. It is a background thread, so a
			// download still waiting when the window closes does not keep the program running.
			System.Threading.ThreadStart ts = new System.Threading.ThreadStart(loadhtml);
			System.Threading.Thread th = new System.Threading.Thread(ts);
			th.IsBackground = true;
			this.BeginInvoke(new MethodInvoker(th.Start));
		}
		/// <summary>
		/// One signature serves both first-link helpers, so each one can hand itself to Invoke.
		/// </summary>
		delegate void linkad1Invoke(string str);
		void linkad1text(string str)
		{
			// Called from the loader thread, so the call is marshalled back to the UI thread with
			// Invoke. The helper then calls itself again on that thread and takes the else branch.
			// The form is asked, not the hidden link: Mono gives a control that has no handle yet
			// no owning thread, so the link would answer false and be shown from the loader thread.
			if (this.InvokeRequired)
			{
				linkad1Invoke d = new linkad1Invoke(linkad1text);
				this.Invoke(d, new object[] { str });
			}
			else
			{
				this.linkad1.Text = str;
			}
		}
		/// <summary>
		/// Only the exact string "1" shows the link. Any other value, including null, hides it. It
		/// is marshalled the same way as linkad1text.
		/// </summary>
		void linkad1enabled(string str)
		{
			if (this.InvokeRequired)
			{
				linkad1Invoke d = new linkad1Invoke(linkad1enabled);
				this.Invoke(d, new object[] { str });
			}
			else
			{
				if (str == "1") this.linkad1.Visible = true;
				else this.linkad1.Visible = false;
			}
		}
		/// <summary>
		/// Same pattern as the first link's helpers, applied to the second link.
		/// </summary>
		delegate void linkad2Invoke(string str);
		void linkad2text(string str)
		{
			if (this.InvokeRequired)
			{
				linkad2Invoke d = new linkad2Invoke(linkad2text);
				this.Invoke(d, new object[] { str });
			}
			else
			{
				this.linkad2.Text = str;
			}
		}
		void linkad2enabled(string str)
		{
			if (this.InvokeRequired)
			{
				linkad2Invoke d = new linkad2Invoke(linkad2enabled);
				this.Invoke(d, new object[] { str });
			}
			else
			{
				if (str == "1") this.linkad2.Visible = true;
				else this.linkad2.Visible = false;
			}
		}
		/// <summary>
		/// Runs on the background thread. It downloads the document, decodes it as UTF-8 and parses
		/// it. Only when config/enabled reads "1" are both links shown, with their titles and
		/// targets taken from the document; otherwise both are hidden. Any exception, such as a
		/// network or parse failure, lands in the catch and hides the links.
		/// </summary>
		void loadhtml()
		{
			try
			{
				String url = "http://ad.calendar-vendor.example/CalendarMaker.xml";
				WebClient client = new WebClient();
				// Sends the credentials of the current security context if the server asks for
				// authentication.
				client.Credentials = CredentialCache.DefaultCredentials;
				Byte[] pageData = client.DownloadData(url);
				string pageHtml = Encoding.UTF8.GetString(pageData);
				XmlControl MyXmlControl = new XmlControl();
				MyXmlControl.loadDoc(pageHtml);
				if (MyXmlControl.GetData("config/enabled") == "1")
				{
					linkad1enabled("1");
					linkad1text(MyXmlControl.GetData("config/ad1/title"));
					// Written on the loader thread and read later by the click handler on the UI
					// thread. The value is not checked here; IsWebUrl checks it at click time.
					ad1url = MyXmlControl.GetData("config/ad1/url");
					linkad2enabled("1");
					linkad2text(MyXmlControl.GetData("config/ad2/title"));
					ad2url = MyXmlControl.GetData("config/ad2/url");
				}
				else
				{ linkad1enabled("0"); linkad2enabled("0"); }
			}
			catch
			{
				// Once the window has closed its links can no longer be reached, and Invoke throws;
				// nothing is left to hide then.
				try
				{ linkad1enabled("0"); linkad2enabled("0"); }
				catch { }
			}
		}
		/// <summary>
		/// The dialog result is ignored. After Cancel, the dialog still holds the font that
		/// loadSetting gave it, so the same values are written back. The size is truncated to int,
		/// so 10.5 becomes 10. The style is stored as the enum's text, such as "Bold, Italic", and
		/// loadSetting passes that text to myFontStyle. None of these handlers redraws; changes
		/// show after the preview button.
		/// </summary>
		void G_Font_Button_Click(object sender, System.EventArgs e)
		{
			G_fontDialog.ShowDialog();
			myPaint.G_FontType = G_fontDialog.Font.Name.ToString();
			myPaint.G_FontSize = (int)(G_fontDialog.Font.Size);
			myPaint.G_FontStyle = G_fontDialog.Font.Style.ToString();
		}
		void G_FontColor_Button_Click(object sender, System.EventArgs e)
		{
			// ToArgb packs alpha and RGB into one int. loadSetting turns it back with
			// Color.FromArgb, so a stored preset keeps the exact color.
			G_colorDialog.ShowDialog();
			myPaint.G_pscolor = G_colorDialog.Color.ToArgb();
		}

		/// <summary>
		/// Same flow as the first font button, for the N_ font fields.
		/// </summary>
		void N_Font_Button_Click(object sender, System.EventArgs e)
		{
			N_fontDialog.ShowDialog();
			myPaint.N_FontType = N_fontDialog.Font.Name.ToString();
			myPaint.N_FontSize = (int)(N_fontDialog.Font.Size);
			myPaint.N_FontStyle = N_fontDialog.Font.Style.ToString();
		}
		void N_FontColor_Button_Click(object sender, System.EventArgs e)
		{
			N_colorDialog.ShowDialog();
			myPaint.N_pscolor = N_colorDialog.Color.ToArgb();
		}

		/// <summary>
		/// Same color flow, for GN_jjrcolor.
		/// </summary>
		void GN_jjrcolor_Button_Click(object sender, System.EventArgs e)
		{
			GN_jjrcolor_colorDialog.ShowDialog();
			myPaint.GN_jjrcolor = GN_jjrcolor_colorDialog.Color.ToArgb();
		}

		void GN_jrcolor_Button_Click(object sender, System.EventArgs e)
		{
			GN_jrcolor_colorDialog.ShowDialog();
			myPaint.GN_jrcolor = GN_jrcolor_colorDialog.Color.ToArgb();
		}

		/// <summary>
		/// Wired to N_jqcolor_Button's Click, whatever its name says.
		/// </summary>
		void button1_Click(object sender, System.EventArgs e)
		{
			N_jqcolor_colorDialog.ShowDialog();
			myPaint.N_jqcolor = N_jqcolor_colorDialog.Color.ToArgb();
		}

		/// <summary>
		/// Same flow as the other font buttons, for the weekday (XQ_) fields.
		/// </summary>
		void XQ_FontType_Button_Click(object sender, System.EventArgs e)
		{
			XQ_FontDialog.ShowDialog();
			myPaint.XQ_FontType = XQ_FontDialog.Font.Name.ToString();
			myPaint.XQ_FontSize = (int)(XQ_FontDialog.Font.Size);
			myPaint.XQ_FontStyle = XQ_FontDialog.Font.Style.ToString();
		}

		void XQ_color_Button_Click(object sender, System.EventArgs e)
		{
			XQ_color_colorDialog.ShowDialog();
			myPaint.XQ_color = XQ_color_colorDialog.Color.ToArgb();
		}
		/// <summary>
		/// Same flow, for the month title fields.
		/// </summary>
		void month_FontType_Button_Click(object sender, System.EventArgs e)
		{
			month_FontDialog.ShowDialog();
			myPaint.month_FontType = month_FontDialog.Font.Name.ToString();
			myPaint.month_FontSize = (int)(month_FontDialog.Font.Size);
			myPaint.month_FontStyle = month_FontDialog.Font.Style.ToString();
		}

		void month_color_Button_Click(object sender, System.EventArgs e)
		{
			month_color_colorDialog.ShowDialog();
			myPaint.month_color = month_color_colorDialog.Color.ToArgb();
		}

		/// <summary>
		/// Checkbox handlers copy the checked state as is. They also run when loadSetting sets
		/// Checked, and they write back the same value.
		/// </summary>
		void showN_Box_CheckedChanged(object sender, System.EventArgs e)
		{
			myPaint.showN = showN_Box.Checked;
		}

		void showjq_Box_CheckedChanged(object sender, System.EventArgs e)
		{
			myPaint.showjq = showjq_Box.Checked;
		}

		void showmonth_Box_CheckedChanged(object sender, System.EventArgs e)
		{
			myPaint.showmonth = showmonth_Box.Checked;
		}

		void showNjr_Box_CheckedChanged(object sender, System.EventArgs e)
		{
			myPaint.showNjr = showNjr_Box.Checked;
		}

		void showGjr_Box_CheckedChanged(object sender, System.EventArgs e)
		{
			myPaint.showGjr = showGjr_Box.Checked;
		}

		/// <summary>
		/// The combo index is 0-based and the field is 1-based, so the second item stores 2.
		/// loadSetting subtracts 1 going the other way. DQ, monthDQ, month_Format and yuelistyle
		/// follow the same rule.
		/// </summary>
		void showyx_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			myPaint.showyx = showyx_Box.SelectedIndex + 1;
		}

		void Week_Saturday_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The first item maps to true and any other index to false, matching the reverse
			// mapping in loadSetting.
			if (Week_Saturday_Box.SelectedIndex == 0)
			{ myPaint.Week_Saturday = true; }
			else
			{ myPaint.Week_Saturday = false; }
		}

		void firstDayinweek_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stored 0-based, unlike the other combo fields, so index 0 is the first day in the
			// list.
			myPaint.firstDayinweek = firstDayinweek_Box.SelectedIndex;
		}

		void ENorCN_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 stores false and index 1 stores true, the mirror of loadSetting.
			if (ENorCN_Box.SelectedIndex == 0)
			{ myPaint.ENorCN = false; }
			else
			{ myPaint.ENorCN = true; }
		}

		void yuelistyle_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The layout decides the total size formula, so the size boxes are recomputed.
			myPaint.yuelistyle = yuelistyle_Box.SelectedIndex + 1;
			Out_W_H();
		}

		/// <summary>
		/// A value that does not parse, or lies outside 5..100, is dropped and onenum keeps its
		/// last accepted value; for example "3" is ignored. Out_W_H still runs and shows totals for
		/// the kept value. The lower bound of 5 keeps 30 / onenum from dividing by zero.
		/// </summary>
		void onenum_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.onenum;
			if (int.TryParse(onenum_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 100)
				{
					myPaint.onenum = intvalue;
				}
			}
			Out_W_H();
		}

		/// <summary>
		/// Same pattern as onenum_Box with the range 5..999. The minimum of 5 matches the floor
		/// that Zoom_X and the shrink button respect.
		/// </summary>
		void FK_x_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.FK_x;
			if (int.TryParse(FK_x_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 999)
				{
					myPaint.FK_x = intvalue;
				}
			}
			Out_W_H();
		}

		void DQ_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			myPaint.DQ = DQ_Box.SelectedIndex + 1;
		}

		/// <summary>
		/// Same 5..999 rule, for the date row height.
		/// </summary>
		void FK_y_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.FK_y;
			if (int.TryParse(FK_y_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 999)
				{
					myPaint.FK_y = intvalue;
				}
			}
			Out_W_H();
		}

		/// <summary>
		/// Same 5..999 rule, for the second row height inside each cell.
		/// </summary>
		void NFK_y_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.NFK_y;
			if (int.TryParse(NFK_y_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 999)
				{
					myPaint.NFK_y = intvalue;
				}
			}
			Out_W_H();
		}

		/// <summary>
		/// Same 5..999 rule, for the weekday header height.
		/// </summary>
		void XQFK_y_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.XQFK_y;
			if (int.TryParse(XQFK_y_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 999)
				{
					myPaint.XQFK_y = intvalue;
				}
			}
			Out_W_H();
		}

		/// <summary>
		/// Same 5..999 rule, for the month title height.
		/// </summary>
		void monthFK_y_Box_TextChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.monthFK_y;
			if (int.TryParse(monthFK_y_Box.Text, out intvalue))
			{
				if (intvalue >= 5 && intvalue <= 999)
				{
					myPaint.monthFK_y = intvalue;
				}
			}
			Out_W_H();
		}

		void month_Format_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			myPaint.month_Format = month_Format_Box.SelectedIndex + 1;
		}

		void monthDQ_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			myPaint.monthDQ = monthDQ_Box.SelectedIndex + 1;
		}

		/// <summary>
		/// Accepts any year from 1901 to 2050, even one that is not in the list, but the handler
		/// runs only when the selection changes.
		/// </summary>
		void Year_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.year;
			if (int.TryParse(Year_Box.Text, out intvalue))
			{
				if (intvalue >= 1901 && intvalue <= 2050)
				{
					myPaint.year = intvalue;
				}
			}
		}

		/// <summary>
		/// Accepts 1..12; anything else leaves the month as it was.
		/// </summary>
		void Month_Box_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int intvalue = myPaint.month;
			if (int.TryParse(Month_Box.Text, out intvalue))
			{
				if (intvalue >= 1 && intvalue <= 12)
				{
					myPaint.month = intvalue;
				}
			}
		}

		/// <summary>
		/// Copies myPaint into the dialogs first, so the next font or color dialog opens on the
		/// current values. It then sets each control. Setting a control raises its change handler,
		/// which writes the same value back into myPaint. It ends by refreshing the total width and
		/// height boxes.
		/// </summary>
		void loadSetting()
		{
			G_fontDialog.Font = new Font(myPaint.G_FontType, myPaint.G_FontSize, myPaint.myFontStyle(myPaint.G_FontStyle));
			G_colorDialog.Color = Color.FromArgb(myPaint.G_pscolor);
			N_fontDialog.Font = new Font(myPaint.N_FontType, myPaint.N_FontSize, myPaint.myFontStyle(myPaint.N_FontStyle));
			N_colorDialog.Color = Color.FromArgb(myPaint.N_pscolor);

			GN_jjrcolor_colorDialog.Color = Color.FromArgb(myPaint.GN_jjrcolor);
			GN_jrcolor_colorDialog.Color = Color.FromArgb(myPaint.GN_jrcolor);
			N_jqcolor_colorDialog.Color = Color.FromArgb(myPaint.N_jqcolor);
			XQ_color_colorDialog.Color = Color.FromArgb(myPaint.XQ_color);

			XQ_FontDialog.Font = new Font(myPaint.XQ_FontType, myPaint.XQ_FontSize, myPaint.myFontStyle(myPaint.XQ_FontStyle));

			month_color_colorDialog.Color = Color.FromArgb(myPaint.month_color);
			month_FontDialog.Font = new Font(myPaint.month_FontType, myPaint.month_FontSize, myPaint.myFontStyle(myPaint.month_FontStyle));

			showN_Box.Checked = myPaint.showN;
			showjq_Box.Checked = myPaint.showjq;
			showmonth_Box.Checked = myPaint.showmonth;
			showNjr_Box.Checked = myPaint.showNjr;
			showGjr_Box.Checked = myPaint.showGjr;
			showyx_Box.SelectedIndex = myPaint.showyx - 1;
			if (myPaint.Week_Saturday) Week_Saturday_Box.SelectedIndex = 0;
			else Week_Saturday_Box.SelectedIndex = 1;
			firstDayinweek_Box.SelectedIndex = myPaint.firstDayinweek;
			if (!myPaint.ENorCN) ENorCN_Box.SelectedIndex = 0;
			else ENorCN_Box.SelectedIndex = 1;
			yuelistyle_Box.SelectedIndex = myPaint.yuelistyle - 1;
			onenum_Box.Text = myPaint.onenum.ToString();

			FK_x_Box.Text = myPaint.FK_x.ToString();
			DQ_Box.SelectedIndex = myPaint.DQ - 1;
			FK_y_Box.Text = myPaint.FK_y.ToString();
			NFK_y_Box.Text = myPaint.NFK_y.ToString();
			XQFK_y_Box.Text = myPaint.XQFK_y.ToString();
			monthFK_y_Box.Text = myPaint.monthFK_y.ToString();
			month_Format_Box.SelectedIndex = myPaint.month_Format - 1;
			monthDQ_Box.SelectedIndex = myPaint.monthDQ - 1;
			// Set as text rather than as an index, because the year may not be one of the listed
			// items.
			Year_Box.Text = myPaint.year.ToString();
			Month_Box.Text = myPaint.month.ToString();
			Out_W_H();
		}

		/// <summary>
		/// Fills the total size boxes from the cell sizes. Example with FK_x 40, FK_y 20, NFK_y 15,
		/// XQFK_y 25, monthFK_y 40: layout 1 gives 40*7 = 280 by 35*6+25+40 = 275. Layout 2 with
		/// onenum 20 gives 800 by 40+(30/20+1)*35 = 110. Layout 3 gives 80 by 35*20+40 = 740. Any
		/// other layout value shows 0 and 0.
		/// </summary>
		void Out_W_H()
		{
			int X = 0;
			int Y = 0;
			if (myPaint.yuelistyle == 1)
			{
				X = myPaint.FK_x * 7;
				Y = (myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y;
			}
			else if (myPaint.yuelistyle == 2)
			{
				X = myPaint.FK_x * myPaint.onenum;
				Y = myPaint.monthFK_y + ((30 / myPaint.onenum) + 1) * (myPaint.FK_y + myPaint.NFK_y);
			}
			else if (myPaint.yuelistyle == 3)
			{
				X = myPaint.FK_x * ((30 / myPaint.onenum) + 1);
				Y = (myPaint.FK_y + myPaint.NFK_y) * myPaint.onenum + myPaint.monthFK_y;
			}
			C_With_Box.Text = X.ToString();
			C_Hight_Box.Text = Y.ToString();
		}
		void PaintOne()
		{
			// The preview shows a scaled copy; exports call BmpOut again and save it at full size.
			// The full-size drawing and the preview it replaces are released at once.
			Image old = myShowBox.Image;
			using (Bitmap bmp = myPaint.BmpOut()) myShowBox.Image = BitmapZoom(bmp);
			// The old preview is disposed only after the new one is assigned, so the box never
			// holds a disposed image.
			if (old != null) old.Dispose();
		}

		/// <summary> 
		/// 缩放位图 
		/// </summary> 
		Bitmap BitmapZoom(Bitmap inBitmap)
		{
			// A copy is made so the result does not depend on the bitmap that PaintOne disposes.
			// An image that already fits is returned unscaled.
			Bitmap resultBitmap = new Bitmap(inBitmap);
			if (inBitmap.Width > myShowBox.Width || inBitmap.Height > myShowBox.Height)//判断图片是否过大，控件是否足够显示 
			{
				// The unscaled copy is released before a scaled one replaces it.
				resultBitmap.Dispose();
				// Compares aspect ratios to pick the side that limits the fit. Example: 800x110 in
				// a 533x388 box has ratio 7.27 against 1.37, so the width limits it, and the
				// height becomes 110*533/800 = 73 by integer division.
				if ((double)inBitmap.Width / inBitmap.Height > (double)myShowBox.Width / myShowBox.Height)//判断图片是否过宽，用控件宽度比图片宽度，得到宽比 
				{
					resultBitmap = new Bitmap(inBitmap, new Size(myShowBox.Width, inBitmap.Height * myShowBox.Width / inBitmap.Width)); 
					//返回位图bitmap为原位图，尺寸为：新宽* 原位图高 * 新宽 / 原位图宽，处理格式用bitmax 
				}
				else 
					resultBitmap = new Bitmap(inBitmap, new Size(inBitmap.Width * myShowBox.Height / inBitmap.Height, myShowBox.Height));
				//返回位图bitmap为原位图，尺寸为：原位图宽 * 新高 / 原位图高，新高，处理格式按bitmax 
			}
			return resultBitmap;
		}

		void button5_Click(object sender, System.EventArgs e)
		{
			PaintOne();
		}

		/// <summary>
		/// Copies every style field into the save dialog. Year and month are not copied, so a
		/// preset carries no date. The preset list is reloaded only when the dialog reports YorN.
		/// </summary>
		void button4_Click(object sender, System.EventArgs e)
		{
			SaveStyle M = new SaveStyle();
			M.showyx = myPaint.showyx;
			M.showN = myPaint.showN;
			M.Week_Saturday = myPaint.Week_Saturday;
			M.firstDayinweek = myPaint.firstDayinweek;
			M.showjq = myPaint.showjq;
			M.showGjr = myPaint.showGjr;
			M.showNjr = myPaint.showNjr;
			M.ENorCN = myPaint.ENorCN;
			M.showmonth = myPaint.showmonth;
			M.yuelistyle = myPaint.yuelistyle;
			M.onenum = myPaint.onenum;
			M.month_Format = myPaint.month_Format;
			M.GN_jjrcolor = myPaint.GN_jjrcolor;
			M.GN_jrcolor = myPaint.GN_jrcolor;
			M.G_pscolor = myPaint.G_pscolor;
			M.N_jqcolor = myPaint.N_jqcolor;
			M.N_pscolor = myPaint.N_pscolor;
			M.XQ_color = myPaint.XQ_color;
			M.month_color = myPaint.month_color;
			M.G_FontType = myPaint.G_FontType;
			M.N_FontType = myPaint.N_FontType;
			M.XQ_FontType = myPaint.XQ_FontType;
			M.month_FontType = myPaint.month_FontType;
			M.G_FontSize = myPaint.G_FontSize;
			M.N_FontSize = myPaint.N_FontSize;
			M.XQ_FontSize = myPaint.XQ_FontSize;
			M.month_FontSize = myPaint.month_FontSize;
			M.G_FontStyle = myPaint.G_FontStyle;
			M.N_FontStyle = myPaint.N_FontStyle;
			M.XQ_FontStyle = myPaint.XQ_FontStyle;
			M.month_FontStyle = myPaint.month_FontStyle;
			M.FK_x = myPaint.FK_x;
			M.FK_y = myPaint.FK_y;
			M.XQFK_y = myPaint.XQFK_y;
			M.NFK_y = myPaint.NFK_y;
			M.monthFK_y = myPaint.monthFK_y;
			M.DQ = myPaint.DQ;
			M.monthDQ = myPaint.monthDQ;
			M.ShowDialog();
			if(M.YorN)
			{ comboxload(); }

		}
		/// <summary>
		/// If the style folder is missing, nothing changes, and the existing list is not cleared.
		/// </summary>
		void comboxload()
		{
			if (Directory.Exists("style"))
			{
				string[] style_names = Directory.GetFiles("style", "*.xml");
				comboBox1.Items.Clear();
				foreach (string style_name in style_names)
				{
					// Remove(0, 6) strips the leading "style" and separator (six characters) that
					// GetFiles returns for a relative folder. The selection handler puts that
					// prefix back to rebuild the path.
					comboBox1.Items.Add(style_name.Remove(0, 6));
				}
			}
		}

		/// <summary>
		/// Rebuilds the file path from the list text and ignores a file that no longer exists.
		/// int.Parse throws on a missing or non-numeric entry, and nothing here catches it, so the
		/// fields already read stay changed.
		/// </summary>
		void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string stylepath = "style" + Path.DirectorySeparatorChar + comboBox1.Text;
			if (File.Exists(stylepath))
			{
				XmlControl x = new XmlControl();
				x.Load(stylepath);
				//showN, showjq, Week_Saturday, showmonth, ENorCN, showNjr, showGjr
				myPaint.showyx = int.Parse(x.GetData("config/show/showyx"));
				myPaint.showN = StrToBool(x.GetData("config/show/showN"));
				myPaint.Week_Saturday =StrToBool(x.GetData("config/show/Week_Saturday"));
				myPaint.firstDayinweek = int.Parse(x.GetData("config/show/firstDayinweek"));
				myPaint.showjq = StrToBool(x.GetData("config/show/showjq"));
				myPaint.showGjr = StrToBool(x.GetData("config/show/showGjr"));
				myPaint.showNjr = StrToBool(x.GetData("config/show/showNjr"));
				myPaint.ENorCN = StrToBool(x.GetData("config/show/ENorCN"));
				myPaint.showmonth = StrToBool(x.GetData("config/show/showmonth"));
				myPaint.yuelistyle = int.Parse(x.GetData("config/show/yuelistyle"));
				myPaint.onenum = int.Parse(x.GetData("config/show/onenum"));
				myPaint.month_Format = int.Parse(x.GetData("config/show/month_Format"));

				myPaint.GN_jjrcolor = int.Parse(x.GetData("config/color/GN_jjrcolor"));
				myPaint.GN_jrcolor = int.Parse(x.GetData("config/color/GN_jrcolor"));
				myPaint.G_pscolor = int.Parse(x.GetData("config/color/G_pscolor"));
				myPaint.N_jqcolor = int.Parse(x.GetData("config/color/N_jqcolor"));
				myPaint.N_pscolor = int.Parse(x.GetData("config/color/N_pscolor"));
				myPaint.XQ_color = int.Parse(x.GetData("config/color/XQ_color"));
				myPaint.month_color = int.Parse(x.GetData("config/color/month_color"));
				myPaint.G_FontType = x.GetData("config/font/G_FontType");
				myPaint.N_FontType = x.GetData("config/font/N_FontType");
				myPaint.XQ_FontType = x.GetData("config/font/XQ_FontType");
				myPaint.month_FontType = x.GetData("config/font/month_FontType");
				myPaint.G_FontSize = int.Parse(x.GetData("config/font/G_FontSize"));
				myPaint.N_FontSize = int.Parse(x.GetData("config/font/N_FontSize"));
				myPaint.XQ_FontSize = int.Parse(x.GetData("config/font/XQ_FontSize"));
				myPaint.month_FontSize = int.Parse(x.GetData("config/font/month_FontSize"));
				myPaint.G_FontStyle = x.GetData("config/font/G_FontStyle");
				myPaint.N_FontStyle = x.GetData("config/font/N_FontStyle");
				myPaint.XQ_FontStyle = x.GetData("config/font/XQ_FontStyle");
				myPaint.month_FontStyle = x.GetData("config/font/month_FontStyle");
				myPaint.FK_x = int.Parse(x.GetData("config/size/FK_x"));
				myPaint.FK_y = int.Parse(x.GetData("config/size/FK_y"));
				myPaint.XQFK_y = int.Parse(x.GetData("config/size/XQFK_y"));
				myPaint.NFK_y = int.Parse(x.GetData("config/size/NFK_y"));
				myPaint.monthFK_y = int.Parse(x.GetData("config/size/monthFK_y"));
				myPaint.DQ = int.Parse(x.GetData("config/size/DQ"));
				myPaint.monthDQ = int.Parse(x.GetData("config/size/monthDQ"));
				// Both steps are needed: loadSetting brings the controls in line with the preset,
				// and PaintOne redraws the preview.
				loadSetting();
				PaintOne();
			}
		}
		/// <summary>
		/// Matches only the exact text "True", which is what bool.ToString produces. "true", "1" or
		/// null all give false.
		/// </summary>
		bool StrToBool(string str)
		{
			if (str == "True") return true;
			else return false;
		}

		/// <summary>
		/// The dialog starts at the current folder. Its result is ignored, so Cancel leaves
		/// SelectedPath as it was and the box keeps its text.
		/// </summary>
		void button6_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = textBox1.Text;
			folderBrowserDialog1.ShowDialog();
			textBox1.Text = folderBrowserDialog1.SelectedPath;
		}

		/// <summary>
		/// Saves one file named from the year and month, for example 2011年3月.png, adding a
		/// separator only when the folder text lacks one. A blank or missing folder fails the
		/// Exists check, so Substring never sees an empty string. The buttons are disabled while
		/// the render and save run on the UI thread.
		/// </summary>
		void button2_Click(object sender, System.EventArgs e)
		{
			if (Directory.Exists(textBox1.Text))
			{
				string pp = textBox1.Text;
				pp = pp.Trim();
				if (pp.Substring(pp.Length - 1, 1) == Path.DirectorySeparatorChar.ToString())
				{
					pp = pp + myPaint.year.ToString() + "年" + myPaint.month.ToString() + "月.png";
				}
				else
				{
					pp = pp + Path.DirectorySeparatorChar + myPaint.year.ToString() + "年" + myPaint.month.ToString() + "月.png";
				}
				button2.Enabled = false;
				button3.Enabled = false;
				// An existing file with the same name is overwritten.
				using (Bitmap bmp = myPaint.BmpOut()) bmp.Save(pp, System.Drawing.Imaging.ImageFormat.Png);
				button2.Enabled = true;
				button3.Enabled = true;
			}
		}

		/// <summary>
		/// The length check keeps Substring off an empty string before the separator is added. It
		/// then writes twelve files in a row, one for each month of myPaint.year, each rendered at
		/// full size and named like the single-month export.
		/// </summary>
		void button3_Click(object sender, System.EventArgs e)
		{
			string pp = textBox1.Text;
			pp = pp.Trim();
			if (pp.Length > 0 && pp.Substring(pp.Length - 1, 1) != Path.DirectorySeparatorChar.ToString())
			{ pp += Path.DirectorySeparatorChar; }
			string ppp = "";
			if (Directory.Exists(pp))
			{
				button2.Enabled = false;
				button3.Enabled = false;
				// Export overwrites myPaint.month, so the month chosen in the month box is put back
				// after the year.
				int month = myPaint.month;
				for (int xx = 1; xx <= 12; xx++)
				{
					myPaint.month = xx;
					ppp = pp + myPaint.year.ToString() + "年" + myPaint.month.ToString() + "月.png";
					button3.Text = xx.ToString() + "/12";
					using (Bitmap bmp = myPaint.BmpOut()) bmp.Save(ppp, System.Drawing.Imaging.ImageFormat.Png);
				}
				myPaint.month = month;
				button3.Text = "生成全年月历";
				button2.Enabled = true;
				button3.Enabled = true;
			}
		}

		void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			AboutSoft M = new AboutSoft();
			M.ShowDialog();
		}

		/// <summary>
		/// The link is marked visited first and reset if Process.Start throws, for example when
		/// nothing is registered to open the address.
		/// </summary>
		void help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			help.LinkVisited = true;
			try
			{
				System.Diagnostics.Process.Start("http://www.calendar-vendor.example/help/231.html");
			}
			catch
			{ help.LinkVisited = false; }
		}

		/// <summary>
		/// True only for absolute http or https addresses. A relative path, another scheme such as
		/// file, or null gives false.
		/// </summary>
		bool IsWebUrl(string url)
		{
			Uri uri;
			return Uri.TryCreate(url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		/// <summary>
		/// Same visited handling as the help link, but the address must first pass IsWebUrl. An
		/// address that fails the check is never launched, and the link stays marked visited.
		/// </summary>
		void linkad1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			linkad1.LinkVisited = true;
			try
			{
				if (IsWebUrl(ad1url)) System.Diagnostics.Process.Start(ad1url);
			}
			catch
			{ linkad1.LinkVisited = false; }
		}

		void linkad2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			linkad2.LinkVisited = true;
			try
			{
				if (IsWebUrl(ad2url)) System.Diagnostics.Process.Start(ad2url);
			}
			catch
			{ linkad2.LinkVisited = false; }
		}

		/// <summary>
		/// Runs only when focus leaves the box. Text that does not parse is ignored.
		/// </summary>
		void C_With_Box_Leave(object sender, System.EventArgs e)
		{
			int intvalue = 0;
			if (int.TryParse(C_With_Box.Text, out intvalue))
			{ Zoom_X(intvalue); }
		}

		void C_Hight_Box_Leave(object sender, System.EventArgs e)
		{
			int intvalue = 0;
			if (int.TryParse(C_Hight_Box.Text, out intvalue))
			{ Zoom_Y(intvalue); }
		}

		/// <summary>
		/// Sets the cell width from the requested total. The thresholds keep the result at 5 or
		/// more, for example 36 / 7 = 5. Example: 300 in layout 1 gives 300 / 7 = 42, and
		/// loadSetting then shows 294 because of the truncation. The single &amp; on bools gives
		/// the same result as &amp;&amp; here.
		/// </summary>
		void Zoom_X(int X)
		{
			if (myPaint.yuelistyle == 1 & X > 35)
			{ myPaint.FK_x = X / 7; loadSetting(); }
			else if (myPaint.yuelistyle == 2 & X > 5 * myPaint.onenum)
			{ myPaint.FK_x = X / myPaint.onenum; loadSetting(); }
			else if (myPaint.yuelistyle == 3 & X > 5 * ((30 / myPaint.onenum) + 1))
			{ myPaint.FK_x = X / ((30 / myPaint.onenum) + 1); loadSetting(); }
		}

		/// <summary>
		/// Scales all four heights by one factor, so the total moves toward Y. Which branch runs
		/// only decides whether to multiply or divide. Example in layout 1 with a total of 275 and
		/// Y = 200: bbb is 1.375, and FK_y 20, NFK_y 15, XQFK_y 25, monthFK_y 40 become 14, 10, 18,
		/// 29, for a total of 191. The change is refused unless every height stays above 5. Y of 0
		/// or less yields no change.
		/// </summary>
		void Zoom_Y(int Y)
		{
			double bbb;
			if (myPaint.yuelistyle == 1)
			{
				if (Y >= (myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y)
				{
					bbb = (double)Y / ((myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y);
					if (myPaint.FK_y * bbb > 5 && myPaint.NFK_y * bbb > 5 && myPaint.XQFK_y * bbb > 5 && myPaint.monthFK_y * bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y * bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y * bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y * bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y * bbb);
						loadSetting();
					}

				}
				else
				{
					bbb = (double)((myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y) / Y;
					if (myPaint.FK_y / bbb > 5 && myPaint.NFK_y / bbb > 5 && myPaint.XQFK_y / bbb > 5 && myPaint.monthFK_y / bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y / bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y / bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y / bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y / bbb);
						loadSetting();
					}
				}
			}
			else if (myPaint.yuelistyle == 2)
			{
				if (Y >= (myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y)
				{
					bbb = (double)Y / (myPaint.monthFK_y + ((30 / myPaint.onenum) + 1) * (myPaint.FK_y + myPaint.NFK_y));
					if (myPaint.FK_y * bbb > 5 && myPaint.NFK_y * bbb > 5 && myPaint.XQFK_y * bbb > 5 && myPaint.monthFK_y * bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y * bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y * bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y * bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y * bbb);
						loadSetting();
					}
				}
				else
				{
					bbb = (double)(myPaint.monthFK_y + ((30 / myPaint.onenum) + 1) * (myPaint.FK_y + myPaint.NFK_y)) / Y;
					if (myPaint.FK_y / bbb > 5 && myPaint.NFK_y / bbb > 5 && myPaint.XQFK_y / bbb > 5 && myPaint.monthFK_y / bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y / bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y / bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y / bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y / bbb);
						loadSetting();
					}
				}
			}
			else if (myPaint.yuelistyle == 3)
			{
				if (Y >= (myPaint.FK_y + myPaint.NFK_y) * 6 + myPaint.XQFK_y + myPaint.monthFK_y)
				{
					bbb = (double)Y / ((myPaint.FK_y + myPaint.NFK_y) * myPaint.onenum + myPaint.monthFK_y);
					if (myPaint.FK_y * bbb > 5 && myPaint.NFK_y * bbb > 5 && myPaint.XQFK_y * bbb > 5 && myPaint.monthFK_y * bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y * bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y * bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y * bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y * bbb);
						loadSetting();
					}
				}
				else
				{
					bbb = (double)((myPaint.FK_y + myPaint.NFK_y) * myPaint.onenum + myPaint.monthFK_y) / Y;
					if (myPaint.FK_y / bbb > 5 && myPaint.NFK_y / bbb > 5 && myPaint.XQFK_y / bbb > 5 && myPaint.monthFK_y / bbb > 5)
					{
						myPaint.FK_y = (int)(myPaint.FK_y / bbb);
						myPaint.NFK_y = (int)(myPaint.NFK_y / bbb);
						myPaint.XQFK_y = (int)(myPaint.XQFK_y / bbb);
						myPaint.monthFK_y = (int)(myPaint.monthFK_y / bbb);
						loadSetting();
					}
				}
			}
		}

		/// <summary>
		/// Doubles every size and font size with no upper bound. A value above 999 stays, because
		/// the text box handlers refuse to store such a value but do not reset one that is already
		/// set.
		/// </summary>
		void button1_Click_1(object sender, System.EventArgs e)
		{
			myPaint.FK_x = myPaint.FK_x * 2;
			myPaint.FK_y = myPaint.FK_y * 2;
			myPaint.NFK_y = myPaint.NFK_y * 2;
			myPaint.XQFK_y = myPaint.XQFK_y * 2;
			myPaint.monthFK_y = myPaint.monthFK_y * 2;
			myPaint.G_FontSize = myPaint.G_FontSize * 2;
			myPaint.N_FontSize = myPaint.N_FontSize * 2;
			myPaint.XQ_FontSize = myPaint.XQ_FontSize * 2;
			myPaint.month_FontSize = myPaint.month_FontSize * 2;


			loadSetting();
		}

		void button7_Click(object sender, System.EventArgs e)
		{
			// Halving is refused unless every size is at least 10, so each one stays at 5 or more
			// after the integer division. Example: 9 / 2 would give 4. It is refused as well unless
			// every font size is at least 2, since a font of size 0 cannot be made.
			if (myPaint.FK_x > 9 && myPaint.FK_y > 9 && myPaint.NFK_y > 9 && myPaint.XQFK_y > 9 && myPaint.monthFK_y > 9
				&& myPaint.G_FontSize > 1 && myPaint.N_FontSize > 1 && myPaint.XQ_FontSize > 1 && myPaint.month_FontSize > 1)
			{
				myPaint.FK_x = myPaint.FK_x / 2;
				myPaint.FK_y = myPaint.FK_y / 2;
				myPaint.NFK_y = myPaint.NFK_y / 2;
				myPaint.XQFK_y = myPaint.XQFK_y / 2;
				myPaint.monthFK_y = myPaint.monthFK_y / 2;
				myPaint.G_FontSize = myPaint.G_FontSize / 2;
				myPaint.N_FontSize = myPaint.N_FontSize / 2;
				myPaint.XQ_FontSize = myPaint.XQ_FontSize / 2;
				myPaint.month_FontSize = myPaint.month_FontSize / 2;
				loadSetting();
			}
		}
	}
}
