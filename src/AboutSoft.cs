namespace CalendarMaker
{
	/// <summary>
	/// The About dialog: the program's name and version.
	/// </summary>
	public partial class AboutSoft : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components = null;
		public AboutSoft()
		{
			InitializeComponent();
		}

		void button1_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
