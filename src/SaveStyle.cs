/*
 * Collects a style name and writes the public setting fields into one XML file, grouped under
 * show, color, font and size elements inside config. The opener fills the fields before showing
 * the dialog. YorN stays false unless the file was written, so after the dialog closes it tells
 * whether a save happened. Saving under a name that already exists replaces that file.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace CalendarMaker
{
	/// <summary>
	/// Asks for a style name and writes the settings MainForm hands in to style/&lt;name&gt;.xml,
	/// under the paths that MainForm.comboBox1_SelectedIndexChanged reads back.
	/// </summary>
	public partial class SaveStyle : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true only in button1_Click, after the writer has been closed; cancelling,
		/// pressing Esc or closing the window leaves it false.
		/// </summary>
		public bool YorN = false;
		/// <summary>
		/// Each field below is written under an element whose literal name matches the field. The
		/// loader matches those strings, not the field names, so a renamed element must change on
		/// the reading side too.
		/// </summary>
		public int showyx;
		public bool showN;
		public bool Week_Saturday;
		public int firstDayinweek;
		public bool showjq;
		public bool showGjr;
		public bool showNjr;
		public bool ENorCN;
		public bool showmonth;
		public int yuelistyle;
		public int onenum;
		public int month_Format;
		public int GN_jjrcolor;
		public int GN_jrcolor;
		public int G_pscolor;
		public int N_jqcolor;
		public int N_pscolor;
		public int XQ_color;
		public int month_color;
		public string G_FontType;
		public string N_FontType;
		public string XQ_FontType;
		public string month_FontType;
		public int G_FontSize;
		public int N_FontSize;
		public int XQ_FontSize;
		public int month_FontSize;
		public string G_FontStyle;
		public string N_FontStyle;
		public string XQ_FontStyle;
		public string month_FontStyle;
		public int FK_x;
		public int FK_y;
		public int XQFK_y;
		public int NFK_y;
		public int monthFK_y;
		public int DQ;
		public int monthDQ;

		public SaveStyle()
		{
			InitializeComponent();
		}

		void button1_Click(object sender, System.EventArgs e)
		{
			// Trim makes a name of only spaces count as empty, so it is refused like a blank one.
			string name = textBox1.Text.Trim();
			if (name == "")
			{
				// Returning here keeps the dialog open for another try. Because it comes before
				// CreateDirectory, it also leaves no style folder behind.
				MessageBox.Show("请输入样式名称");
				return;
			}
			// Relative to the current directory; CreateDirectory does nothing when the folder
			// already exists.
			Directory.CreateDirectory("style");
			// Booleans are written as bool.ToString() ("True"/"False"), the only form StrToBool
			// reads; numbers and colours as decimal integers.
			XmlTextWriter w = new XmlTextWriter(Path.Combine("style", name + ".xml"), Encoding.UTF8);
			w.Formatting = Formatting.Indented;
			// Each WriteStartElement is matched by a WriteEndElement, and the last one closes
			// config.
			w.WriteStartElement("config");
			w.WriteStartElement("show");
			w.WriteElementString("showyx", showyx.ToString());
			w.WriteElementString("showN", showN.ToString());
			w.WriteElementString("Week_Saturday", Week_Saturday.ToString());
			w.WriteElementString("firstDayinweek", firstDayinweek.ToString());
			w.WriteElementString("showjq", showjq.ToString());
			w.WriteElementString("showGjr", showGjr.ToString());
			w.WriteElementString("showNjr", showNjr.ToString());
			w.WriteElementString("ENorCN", ENorCN.ToString());
			w.WriteElementString("showmonth", showmonth.ToString());
			w.WriteElementString("yuelistyle", yuelistyle.ToString());
			w.WriteElementString("onenum", onenum.ToString());
			w.WriteElementString("month_Format", month_Format.ToString());
			w.WriteEndElement();
			w.WriteStartElement("color");
			w.WriteElementString("GN_jjrcolor", GN_jjrcolor.ToString());
			w.WriteElementString("GN_jrcolor", GN_jrcolor.ToString());
			w.WriteElementString("G_pscolor", G_pscolor.ToString());
			w.WriteElementString("N_jqcolor", N_jqcolor.ToString());
			w.WriteElementString("N_pscolor", N_pscolor.ToString());
			w.WriteElementString("XQ_color", XQ_color.ToString());
			w.WriteElementString("month_color", month_color.ToString());
			w.WriteEndElement();
			w.WriteStartElement("font");
			w.WriteElementString("G_FontType", G_FontType);
			w.WriteElementString("N_FontType", N_FontType);
			w.WriteElementString("XQ_FontType", XQ_FontType);
			w.WriteElementString("month_FontType", month_FontType);
			w.WriteElementString("G_FontSize", G_FontSize.ToString());
			w.WriteElementString("N_FontSize", N_FontSize.ToString());
			w.WriteElementString("XQ_FontSize", XQ_FontSize.ToString());
			w.WriteElementString("month_FontSize", month_FontSize.ToString());
			w.WriteElementString("G_FontStyle", G_FontStyle);
			w.WriteElementString("N_FontStyle", N_FontStyle);
			w.WriteElementString("XQ_FontStyle", XQ_FontStyle);
			w.WriteElementString("month_FontStyle", month_FontStyle);
			w.WriteEndElement();
			w.WriteStartElement("size");
			w.WriteElementString("FK_x", FK_x.ToString());
			w.WriteElementString("FK_y", FK_y.ToString());
			w.WriteElementString("XQFK_y", XQFK_y.ToString());
			w.WriteElementString("NFK_y", NFK_y.ToString());
			w.WriteElementString("monthFK_y", monthFK_y.ToString());
			w.WriteElementString("DQ", DQ.ToString());
			w.WriteElementString("monthDQ", monthDQ.ToString());
			w.WriteEndElement();
			w.WriteEndElement();
			// Close flushes the XML and releases the file before YorN reports success.
			w.Close();
			YorN = true;
			Close();
		}

		/// <summary>
		/// Also reached by Esc, since the designer makes button2 the CancelButton; nothing is
		/// written.
		/// </summary>
		void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
