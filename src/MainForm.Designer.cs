namespace CalendarMaker
{
	partial class MainForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Month_Box = new System.Windows.Forms.ComboBox();
			this.Year_Box = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.myShowBox = new System.Windows.Forms.PictureBox();
			this.G_fontDialog = new System.Windows.Forms.FontDialog();
			this.G_colorDialog = new System.Windows.Forms.ColorDialog();
			this.N_fontDialog = new System.Windows.Forms.FontDialog();
			this.N_colorDialog = new System.Windows.Forms.ColorDialog();
			this.GN_jjrcolor_colorDialog = new System.Windows.Forms.ColorDialog();
			this.GN_jrcolor_colorDialog = new System.Windows.Forms.ColorDialog();
			this.N_jqcolor_colorDialog = new System.Windows.Forms.ColorDialog();
			this.XQ_color_colorDialog = new System.Windows.Forms.ColorDialog();
			this.month_color_colorDialog = new System.Windows.Forms.ColorDialog();
			this.label3 = new System.Windows.Forms.Label();
			this.showyx_Box = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.showN_Box = new System.Windows.Forms.CheckBox();
			this.showjq_Box = new System.Windows.Forms.CheckBox();
			this.showGjr_Box = new System.Windows.Forms.CheckBox();
			this.showNjr_Box = new System.Windows.Forms.CheckBox();
			this.showmonth_Box = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.Week_Saturday_Box = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.firstDayinweek_Box = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.ENorCN_Box = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.yuelistyle_Box = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.onenum_Box = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.button7 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.C_Hight_Box = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.C_With_Box = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.XQ_FontType_Button = new System.Windows.Forms.Button();
			this.month_FontType_Button = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.month_Format_Box = new System.Windows.Forms.ComboBox();
			this.monthDQ_Box = new System.Windows.Forms.ComboBox();
			this.label25 = new System.Windows.Forms.Label();
			this.DQ_Box = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.monthFK_y_Box = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.XQFK_y_Box = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.NFK_y_Box = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.FK_y_Box = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.FK_x_Box = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.month_color_Button = new System.Windows.Forms.Button();
			this.label18 = new System.Windows.Forms.Label();
			this.XQ_color_Button = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.N_jqcolor_Button = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.GN_jrcolor_Button = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.GN_jjrcolor_Button = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.N_FontColor_Button = new System.Windows.Forms.Button();
			this.N_Font_Button = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.G_FontColor_Button = new System.Windows.Forms.Button();
			this.G_Font_Button = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.linkad2 = new System.Windows.Forms.LinkLabel();
			this.linkad1 = new System.Windows.Forms.LinkLabel();
			this.label30 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.about = new System.Windows.Forms.LinkLabel();
			this.help = new System.Windows.Forms.LinkLabel();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.XQ_FontDialog = new System.Windows.Forms.FontDialog();
			this.month_FontDialog = new System.Windows.Forms.FontDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myShowBox)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.Month_Box);
			this.groupBox1.Controls.Add(this.Year_Box);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(232, 43);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "年份月份";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(142, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "月（公历）";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(76, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "年";
			// 
			// Month_Box
			// 
			this.Month_Box.FormattingEnabled = true;
			this.Month_Box.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9",
			"10",
			"11",
			"12"});
			this.Month_Box.Location = new System.Drawing.Point(98, 16);
			this.Month_Box.Name = "Month_Box";
			this.Month_Box.Size = new System.Drawing.Size(41, 20);
			this.Month_Box.TabIndex = 1;
			this.Month_Box.Text = "3";
			this.Month_Box.SelectedIndexChanged += new System.EventHandler(this.Month_Box_SelectedIndexChanged);
			// 
			// Year_Box
			// 
			this.Year_Box.FormattingEnabled = true;
			this.Year_Box.Items.AddRange(new object[] {
			"2000",
			"2001",
			"2002",
			"2003",
			"2004",
			"2005",
			"2006",
			"2007",
			"2008",
			"2009",
			"2010",
			"2011",
			"2012",
			"2013",
			"2014",
			"2015",
			"2016",
			"2017",
			"2018",
			"2019",
			"2020"});
			this.Year_Box.Location = new System.Drawing.Point(18, 16);
			this.Year_Box.Name = "Year_Box";
			this.Year_Box.Size = new System.Drawing.Size(53, 20);
			this.Year_Box.TabIndex = 0;
			this.Year_Box.Text = "2011";
			this.Year_Box.SelectedIndexChanged += new System.EventHandler(this.Year_Box_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.myShowBox);
			this.groupBox2.Location = new System.Drawing.Point(250, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(545, 414);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "预览";
			// 
			// myShowBox
			// 
			this.myShowBox.BackColor = System.Drawing.SystemColors.Window;
			this.myShowBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.myShowBox.Location = new System.Drawing.Point(6, 20);
			this.myShowBox.Name = "myShowBox";
			this.myShowBox.Size = new System.Drawing.Size(533, 388);
			this.myShowBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.myShowBox.TabIndex = 0;
			this.myShowBox.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "节日显示优先";
			// 
			// showyx_Box
			// 
			this.showyx_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.showyx_Box.FormattingEnabled = true;
			this.showyx_Box.Items.AddRange(new object[] {
			"节气",
			"公历节日",
			"农历节日"});
			this.showyx_Box.Location = new System.Drawing.Point(89, 61);
			this.showyx_Box.Name = "showyx_Box";
			this.showyx_Box.Size = new System.Drawing.Size(77, 20);
			this.showyx_Box.TabIndex = 1;
			this.showyx_Box.SelectedIndexChanged += new System.EventHandler(this.showyx_Box_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "显示项目";
			// 
			// showN_Box
			// 
			this.showN_Box.AutoSize = true;
			this.showN_Box.Location = new System.Drawing.Point(61, 17);
			this.showN_Box.Name = "showN_Box";
			this.showN_Box.Size = new System.Drawing.Size(48, 16);
			this.showN_Box.TabIndex = 3;
			this.showN_Box.Text = "农历";
			this.showN_Box.UseVisualStyleBackColor = true;
			this.showN_Box.CheckedChanged += new System.EventHandler(this.showN_Box_CheckedChanged);
			// 
			// showjq_Box
			// 
			this.showjq_Box.AutoSize = true;
			this.showjq_Box.Location = new System.Drawing.Point(111, 17);
			this.showjq_Box.Name = "showjq_Box";
			this.showjq_Box.Size = new System.Drawing.Size(48, 16);
			this.showjq_Box.TabIndex = 4;
			this.showjq_Box.Text = "节气";
			this.showjq_Box.UseVisualStyleBackColor = true;
			this.showjq_Box.CheckedChanged += new System.EventHandler(this.showjq_Box_CheckedChanged);
			// 
			// showGjr_Box
			// 
			this.showGjr_Box.AutoSize = true;
			this.showGjr_Box.Location = new System.Drawing.Point(135, 40);
			this.showGjr_Box.Name = "showGjr_Box";
			this.showGjr_Box.Size = new System.Drawing.Size(72, 16);
			this.showGjr_Box.TabIndex = 5;
			this.showGjr_Box.Text = "公历节日";
			this.showGjr_Box.UseVisualStyleBackColor = true;
			this.showGjr_Box.CheckedChanged += new System.EventHandler(this.showGjr_Box_CheckedChanged);
			// 
			// showNjr_Box
			// 
			this.showNjr_Box.AutoSize = true;
			this.showNjr_Box.Location = new System.Drawing.Point(61, 40);
			this.showNjr_Box.Name = "showNjr_Box";
			this.showNjr_Box.Size = new System.Drawing.Size(72, 16);
			this.showNjr_Box.TabIndex = 6;
			this.showNjr_Box.Text = "农历节日";
			this.showNjr_Box.UseVisualStyleBackColor = true;
			this.showNjr_Box.CheckedChanged += new System.EventHandler(this.showNjr_Box_CheckedChanged);
			// 
			// showmonth_Box
			// 
			this.showmonth_Box.AutoSize = true;
			this.showmonth_Box.Location = new System.Drawing.Point(165, 17);
			this.showmonth_Box.Name = "showmonth_Box";
			this.showmonth_Box.Size = new System.Drawing.Size(60, 16);
			this.showmonth_Box.TabIndex = 7;
			this.showmonth_Box.Text = "年月份";
			this.showmonth_Box.UseVisualStyleBackColor = true;
			this.showmonth_Box.CheckedChanged += new System.EventHandler(this.showmonth_Box_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 88);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(137, 12);
			this.label5.TabIndex = 8;
			this.label5.Text = "星期六是否显示周末颜色";
			// 
			// Week_Saturday_Box
			// 
			this.Week_Saturday_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Week_Saturday_Box.FormattingEnabled = true;
			this.Week_Saturday_Box.Items.AddRange(new object[] {
			"是",
			"否"});
			this.Week_Saturday_Box.Location = new System.Drawing.Point(144, 85);
			this.Week_Saturday_Box.Name = "Week_Saturday_Box";
			this.Week_Saturday_Box.Size = new System.Drawing.Size(41, 20);
			this.Week_Saturday_Box.TabIndex = 9;
			this.Week_Saturday_Box.SelectedIndexChanged += new System.EventHandler(this.Week_Saturday_Box_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 110);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(89, 12);
			this.label6.TabIndex = 10;
			this.label6.Text = "一星期的开始为";
			// 
			// firstDayinweek_Box
			// 
			this.firstDayinweek_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstDayinweek_Box.FormattingEnabled = true;
			this.firstDayinweek_Box.Items.AddRange(new object[] {
			"星期日",
			"星期一",
			"星期二",
			"星期三",
			"星期四",
			"星期五",
			"星期六"});
			this.firstDayinweek_Box.Location = new System.Drawing.Point(98, 107);
			this.firstDayinweek_Box.Name = "firstDayinweek_Box";
			this.firstDayinweek_Box.Size = new System.Drawing.Size(61, 20);
			this.firstDayinweek_Box.TabIndex = 11;
			this.firstDayinweek_Box.SelectedIndexChanged += new System.EventHandler(this.firstDayinweek_Box_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 134);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 12);
			this.label7.TabIndex = 12;
			this.label7.Text = "星期显示样式";
			// 
			// ENorCN_Box
			// 
			this.ENorCN_Box.FormattingEnabled = true;
			this.ENorCN_Box.Items.AddRange(new object[] {
			"中文样式",
			"英文样式"});
			this.ENorCN_Box.Location = new System.Drawing.Point(86, 131);
			this.ENorCN_Box.Name = "ENorCN_Box";
			this.ENorCN_Box.Size = new System.Drawing.Size(73, 20);
			this.ENorCN_Box.TabIndex = 13;
			this.ENorCN_Box.SelectedIndexChanged += new System.EventHandler(this.ENorCN_Box_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 157);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(77, 12);
			this.label8.TabIndex = 14;
			this.label8.Text = "月历排列样式";
			// 
			// yuelistyle_Box
			// 
			this.yuelistyle_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.yuelistyle_Box.FormattingEnabled = true;
			this.yuelistyle_Box.Items.AddRange(new object[] {
			"星期样式",
			"行样式",
			"列样式"});
			this.yuelistyle_Box.Location = new System.Drawing.Point(86, 154);
			this.yuelistyle_Box.Name = "yuelistyle_Box";
			this.yuelistyle_Box.Size = new System.Drawing.Size(73, 20);
			this.yuelistyle_Box.TabIndex = 15;
			this.yuelistyle_Box.SelectedIndexChanged += new System.EventHandler(this.yuelistyle_Box_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 181);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(161, 12);
			this.label9.TabIndex = 16;
			this.label9.Text = "单行或单列日期数目（2-31）";
			// 
			// onenum_Box
			// 
			this.onenum_Box.Location = new System.Drawing.Point(164, 177);
			this.onenum_Box.Name = "onenum_Box";
			this.onenum_Box.Size = new System.Drawing.Size(21, 21);
			this.onenum_Box.TabIndex = 17;
			this.onenum_Box.Text = "20";
			this.onenum_Box.TextChanged += new System.EventHandler(this.onenum_Box_TextChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.button7);
			this.groupBox3.Controls.Add(this.button1);
			this.groupBox3.Controls.Add(this.C_Hight_Box);
			this.groupBox3.Controls.Add(this.label31);
			this.groupBox3.Controls.Add(this.C_With_Box);
			this.groupBox3.Controls.Add(this.label32);
			this.groupBox3.Controls.Add(this.XQ_FontType_Button);
			this.groupBox3.Controls.Add(this.month_FontType_Button);
			this.groupBox3.Controls.Add(this.label29);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.month_Format_Box);
			this.groupBox3.Controls.Add(this.monthDQ_Box);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.DQ_Box);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.monthFK_y_Box);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.XQFK_y_Box);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.NFK_y_Box);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.FK_y_Box);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.FK_x_Box);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.month_color_Button);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.XQ_color_Button);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.N_jqcolor_Button);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.GN_jrcolor_Button);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.GN_jjrcolor_Button);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.N_FontColor_Button);
			this.groupBox3.Controls.Add(this.N_Font_Button);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.G_FontColor_Button);
			this.groupBox3.Controls.Add(this.G_Font_Button);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.onenum_Box);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.yuelistyle_Box);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.ENorCN_Box);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.firstDayinweek_Box);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.Week_Saturday_Box);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.showmonth_Box);
			this.groupBox3.Controls.Add(this.showNjr_Box);
			this.groupBox3.Controls.Add(this.showGjr_Box);
			this.groupBox3.Controls.Add(this.showjq_Box);
			this.groupBox3.Controls.Add(this.showN_Box);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.showyx_Box);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Location = new System.Drawing.Point(12, 61);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 495);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "样式设置";
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(191, 402);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(27, 34);
			this.button7.TabIndex = 61;
			this.button7.Text = "缩小";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.button7_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(191, 364);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(27, 32);
			this.button1.TabIndex = 60;
			this.button1.Text = "放大";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// C_Hight_Box
			// 
			this.C_Hight_Box.Location = new System.Drawing.Point(138, 415);
			this.C_Hight_Box.Name = "C_Hight_Box";
			this.C_Hight_Box.Size = new System.Drawing.Size(47, 21);
			this.C_Hight_Box.TabIndex = 59;
			this.C_Hight_Box.Leave += new System.EventHandler(this.C_Hight_Box_Leave);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(99, 420);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(41, 12);
			this.label31.TabIndex = 58;
			this.label31.Text = "总高度";
			// 
			// C_With_Box
			// 
			this.C_With_Box.Location = new System.Drawing.Point(46, 415);
			this.C_With_Box.Name = "C_With_Box";
			this.C_With_Box.Size = new System.Drawing.Size(47, 21);
			this.C_With_Box.TabIndex = 57;
			this.C_With_Box.Leave += new System.EventHandler(this.C_With_Box_Leave);
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(6, 419);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(41, 12);
			this.label32.TabIndex = 56;
			this.label32.Text = "总宽度";
			// 
			// XQ_FontType_Button
			// 
			this.XQ_FontType_Button.Image = ((System.Drawing.Image)(resources.GetObject("XQ_FontType_Button.Image")));
			this.XQ_FontType_Button.Location = new System.Drawing.Point(85, 271);
			this.XQ_FontType_Button.Name = "XQ_FontType_Button";
			this.XQ_FontType_Button.Size = new System.Drawing.Size(21, 19);
			this.XQ_FontType_Button.TabIndex = 55;
			this.XQ_FontType_Button.UseVisualStyleBackColor = true;
			this.XQ_FontType_Button.Click += new System.EventHandler(this.XQ_FontType_Button_Click);
			// 
			// month_FontType_Button
			// 
			this.month_FontType_Button.Image = ((System.Drawing.Image)(resources.GetObject("month_FontType_Button.Image")));
			this.month_FontType_Button.Location = new System.Drawing.Point(85, 248);
			this.month_FontType_Button.Name = "month_FontType_Button";
			this.month_FontType_Button.Size = new System.Drawing.Size(21, 19);
			this.month_FontType_Button.TabIndex = 54;
			this.month_FontType_Button.UseVisualStyleBackColor = true;
			this.month_FontType_Button.Click += new System.EventHandler(this.month_FontType_Button_Click);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(7, 275);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(77, 12);
			this.label29.TabIndex = 53;
			this.label29.Text = "星期字体样式";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(6, 253);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(77, 12);
			this.label28.TabIndex = 52;
			this.label28.Text = "月份字体样式";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(6, 447);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(53, 12);
			this.label27.TabIndex = 51;
			this.label27.Text = "月份格式";
			// 
			// month_Format_Box
			// 
			this.month_Format_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.month_Format_Box.FormattingEnabled = true;
			this.month_Format_Box.Items.AddRange(new object[] {
			"2011年1月",
			"JAN 2011",
			"January 2011"});
			this.month_Format_Box.Location = new System.Drawing.Point(85, 442);
			this.month_Format_Box.Name = "month_Format_Box";
			this.month_Format_Box.Size = new System.Drawing.Size(122, 20);
			this.month_Format_Box.TabIndex = 50;
			this.month_Format_Box.SelectedIndexChanged += new System.EventHandler(this.month_Format_Box_SelectedIndexChanged);
			// 
			// monthDQ_Box
			// 
			this.monthDQ_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.monthDQ_Box.FormattingEnabled = true;
			this.monthDQ_Box.Items.AddRange(new object[] {
			"居中",
			"右对齐",
			"左对齐"});
			this.monthDQ_Box.Location = new System.Drawing.Point(86, 467);
			this.monthDQ_Box.Name = "monthDQ_Box";
			this.monthDQ_Box.Size = new System.Drawing.Size(121, 20);
			this.monthDQ_Box.TabIndex = 49;
			this.monthDQ_Box.SelectedIndexChanged += new System.EventHandler(this.monthDQ_Box_SelectedIndexChanged);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(6, 471);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(77, 12);
			this.label25.TabIndex = 48;
			this.label25.Text = "月份对齐方式";
			// 
			// DQ_Box
			// 
			this.DQ_Box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.DQ_Box.FormattingEnabled = true;
			this.DQ_Box.Items.AddRange(new object[] {
			"居中",
			"右对齐",
			"左对齐"});
			this.DQ_Box.Location = new System.Drawing.Point(165, 339);
			this.DQ_Box.Name = "DQ_Box";
			this.DQ_Box.Size = new System.Drawing.Size(60, 20);
			this.DQ_Box.TabIndex = 47;
			this.DQ_Box.SelectedIndexChanged += new System.EventHandler(this.DQ_Box_SelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(136, 343);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 12);
			this.label24.TabIndex = 46;
			this.label24.Text = "对齐";
			// 
			// monthFK_y_Box
			// 
			this.monthFK_y_Box.Location = new System.Drawing.Point(153, 390);
			this.monthFK_y_Box.Name = "monthFK_y_Box";
			this.monthFK_y_Box.Size = new System.Drawing.Size(32, 21);
			this.monthFK_y_Box.TabIndex = 45;
			this.monthFK_y_Box.TextChanged += new System.EventHandler(this.monthFK_y_Box_TextChanged);
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(99, 395);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 12);
			this.label23.TabIndex = 44;
			this.label23.Text = "月份高度";
			// 
			// XQFK_y_Box
			// 
			this.XQFK_y_Box.Location = new System.Drawing.Point(61, 390);
			this.XQFK_y_Box.Name = "XQFK_y_Box";
			this.XQFK_y_Box.Size = new System.Drawing.Size(32, 21);
			this.XQFK_y_Box.TabIndex = 43;
			this.XQFK_y_Box.TextChanged += new System.EventHandler(this.XQFK_y_Box_TextChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(6, 394);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(53, 12);
			this.label22.TabIndex = 42;
			this.label22.Text = "星期高度";
			// 
			// NFK_y_Box
			// 
			this.NFK_y_Box.Location = new System.Drawing.Point(153, 364);
			this.NFK_y_Box.Name = "NFK_y_Box";
			this.NFK_y_Box.Size = new System.Drawing.Size(32, 21);
			this.NFK_y_Box.TabIndex = 41;
			this.NFK_y_Box.TextChanged += new System.EventHandler(this.NFK_y_Box_TextChanged);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(100, 369);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(53, 12);
			this.label21.TabIndex = 40;
			this.label21.Text = "农历高度";
			// 
			// FK_y_Box
			// 
			this.FK_y_Box.Location = new System.Drawing.Point(61, 364);
			this.FK_y_Box.Name = "FK_y_Box";
			this.FK_y_Box.Size = new System.Drawing.Size(32, 21);
			this.FK_y_Box.TabIndex = 39;
			this.FK_y_Box.TextChanged += new System.EventHandler(this.FK_y_Box_TextChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 369);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(53, 12);
			this.label20.TabIndex = 38;
			this.label20.Text = "公历高度";
			// 
			// FK_x_Box
			// 
			this.FK_x_Box.Location = new System.Drawing.Point(101, 339);
			this.FK_x_Box.Name = "FK_x_Box";
			this.FK_x_Box.Size = new System.Drawing.Size(32, 21);
			this.FK_x_Box.TabIndex = 37;
			this.FK_x_Box.TextChanged += new System.EventHandler(this.FK_x_Box_TextChanged);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 343);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(95, 12);
			this.label19.TabIndex = 36;
			this.label19.Text = "日期单元格:宽度";
			// 
			// month_color_Button
			// 
			this.month_color_Button.Image = ((System.Drawing.Image)(resources.GetObject("month_color_Button.Image")));
			this.month_color_Button.Location = new System.Drawing.Point(168, 247);
			this.month_color_Button.Name = "month_color_Button";
			this.month_color_Button.Size = new System.Drawing.Size(21, 19);
			this.month_color_Button.TabIndex = 35;
			this.month_color_Button.UseVisualStyleBackColor = true;
			this.month_color_Button.Click += new System.EventHandler(this.month_color_Button_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(112, 251);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(53, 12);
			this.label18.TabIndex = 34;
			this.label18.Text = "月份颜色";
			// 
			// XQ_color_Button
			// 
			this.XQ_color_Button.Image = ((System.Drawing.Image)(resources.GetObject("XQ_color_Button.Image")));
			this.XQ_color_Button.Location = new System.Drawing.Point(168, 271);
			this.XQ_color_Button.Name = "XQ_color_Button";
			this.XQ_color_Button.Size = new System.Drawing.Size(21, 19);
			this.XQ_color_Button.TabIndex = 33;
			this.XQ_color_Button.UseVisualStyleBackColor = true;
			this.XQ_color_Button.Click += new System.EventHandler(this.XQ_color_Button_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(114, 275);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 32;
			this.label17.Text = "星期颜色";
			// 
			// N_jqcolor_Button
			// 
			this.N_jqcolor_Button.Image = ((System.Drawing.Image)(resources.GetObject("N_jqcolor_Button.Image")));
			this.N_jqcolor_Button.Location = new System.Drawing.Point(87, 315);
			this.N_jqcolor_Button.Name = "N_jqcolor_Button";
			this.N_jqcolor_Button.Size = new System.Drawing.Size(21, 19);
			this.N_jqcolor_Button.TabIndex = 31;
			this.N_jqcolor_Button.UseVisualStyleBackColor = true;
			this.N_jqcolor_Button.Click += new System.EventHandler(this.button1_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(30, 319);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(53, 12);
			this.label16.TabIndex = 30;
			this.label16.Text = "节气颜色";
			// 
			// GN_jrcolor_Button
			// 
			this.GN_jrcolor_Button.Image = ((System.Drawing.Image)(resources.GetObject("GN_jrcolor_Button.Image")));
			this.GN_jrcolor_Button.Location = new System.Drawing.Point(168, 293);
			this.GN_jrcolor_Button.Name = "GN_jrcolor_Button";
			this.GN_jrcolor_Button.Size = new System.Drawing.Size(21, 19);
			this.GN_jrcolor_Button.TabIndex = 29;
			this.GN_jrcolor_Button.UseVisualStyleBackColor = true;
			this.GN_jrcolor_Button.Click += new System.EventHandler(this.GN_jrcolor_Button_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(114, 297);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 28;
			this.label15.Text = "节日颜色";
			// 
			// GN_jjrcolor_Button
			// 
			this.GN_jjrcolor_Button.Image = ((System.Drawing.Image)(resources.GetObject("GN_jjrcolor_Button.Image")));
			this.GN_jjrcolor_Button.Location = new System.Drawing.Point(86, 293);
			this.GN_jjrcolor_Button.Name = "GN_jjrcolor_Button";
			this.GN_jjrcolor_Button.Size = new System.Drawing.Size(21, 19);
			this.GN_jjrcolor_Button.TabIndex = 27;
			this.GN_jjrcolor_Button.UseVisualStyleBackColor = true;
			this.GN_jjrcolor_Button.Click += new System.EventHandler(this.GN_jjrcolor_Button_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(18, 297);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(65, 12);
			this.label14.TabIndex = 26;
			this.label14.Text = "节假日颜色";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(114, 228);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 12);
			this.label12.TabIndex = 25;
			this.label12.Text = "字体颜色";
			// 
			// N_FontColor_Button
			// 
			this.N_FontColor_Button.Image = ((System.Drawing.Image)(resources.GetObject("N_FontColor_Button.Image")));
			this.N_FontColor_Button.Location = new System.Drawing.Point(168, 224);
			this.N_FontColor_Button.Name = "N_FontColor_Button";
			this.N_FontColor_Button.Size = new System.Drawing.Size(21, 19);
			this.N_FontColor_Button.TabIndex = 24;
			this.N_FontColor_Button.UseVisualStyleBackColor = true;
			this.N_FontColor_Button.Click += new System.EventHandler(this.N_FontColor_Button_Click);
			// 
			// N_Font_Button
			// 
			this.N_Font_Button.Image = ((System.Drawing.Image)(resources.GetObject("N_Font_Button.Image")));
			this.N_Font_Button.Location = new System.Drawing.Point(85, 224);
			this.N_Font_Button.Name = "N_Font_Button";
			this.N_Font_Button.Size = new System.Drawing.Size(21, 19);
			this.N_Font_Button.TabIndex = 23;
			this.N_Font_Button.UseVisualStyleBackColor = true;
			this.N_Font_Button.Click += new System.EventHandler(this.N_Font_Button_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(6, 229);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(77, 12);
			this.label13.TabIndex = 22;
			this.label13.Text = "农历字体样式";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(114, 205);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(53, 12);
			this.label11.TabIndex = 21;
			this.label11.Text = "字体颜色";
			// 
			// G_FontColor_Button
			// 
			this.G_FontColor_Button.Image = ((System.Drawing.Image)(resources.GetObject("G_FontColor_Button.Image")));
			this.G_FontColor_Button.Location = new System.Drawing.Point(168, 201);
			this.G_FontColor_Button.Name = "G_FontColor_Button";
			this.G_FontColor_Button.Size = new System.Drawing.Size(21, 19);
			this.G_FontColor_Button.TabIndex = 20;
			this.G_FontColor_Button.UseVisualStyleBackColor = true;
			this.G_FontColor_Button.Click += new System.EventHandler(this.G_FontColor_Button_Click);
			// 
			// G_Font_Button
			// 
			this.G_Font_Button.Image = ((System.Drawing.Image)(resources.GetObject("G_Font_Button.Image")));
			this.G_Font_Button.Location = new System.Drawing.Point(85, 201);
			this.G_Font_Button.Name = "G_Font_Button";
			this.G_Font_Button.Size = new System.Drawing.Size(21, 19);
			this.G_Font_Button.TabIndex = 19;
			this.G_Font_Button.UseVisualStyleBackColor = true;
			this.G_Font_Button.Click += new System.EventHandler(this.G_Font_Button_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(6, 205);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 18;
			this.label10.Text = "公历字体样式";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.linkad2);
			this.groupBox4.Controls.Add(this.linkad1);
			this.groupBox4.Controls.Add(this.label30);
			this.groupBox4.Controls.Add(this.button6);
			this.groupBox4.Controls.Add(this.textBox1);
			this.groupBox4.Controls.Add(this.button5);
			this.groupBox4.Controls.Add(this.about);
			this.groupBox4.Controls.Add(this.help);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.comboBox1);
			this.groupBox4.Controls.Add(this.button4);
			this.groupBox4.Controls.Add(this.button3);
			this.groupBox4.Controls.Add(this.button2);
			this.groupBox4.Location = new System.Drawing.Point(250, 432);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(545, 124);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "                   ";
			// 
			// linkad2
			// 
			this.linkad2.AutoSize = true;
			this.linkad2.Location = new System.Drawing.Point(288, 98);
			this.linkad2.Name = "linkad2";
			this.linkad2.Size = new System.Drawing.Size(53, 12);
			this.linkad2.TabIndex = 13;
			this.linkad2.TabStop = true;
			this.linkad2.Text = "广告位置";
			this.linkad2.Visible = false;
			this.linkad2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkad2_LinkClicked);
			// 
			// linkad1
			// 
			this.linkad1.AutoSize = true;
			this.linkad1.Location = new System.Drawing.Point(28, 98);
			this.linkad1.Name = "linkad1";
			this.linkad1.Size = new System.Drawing.Size(53, 12);
			this.linkad1.TabIndex = 12;
			this.linkad1.TabStop = true;
			this.linkad1.Text = "广告位置";
			this.linkad1.Visible = false;
			this.linkad1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkad1_LinkClicked);
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(16, 64);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(53, 12);
			this.label30.TabIndex = 11;
			this.label30.Text = "保存位置";
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(290, 59);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(31, 23);
			this.button6.TabIndex = 10;
			this.button6.Text = "...";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(75, 60);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(209, 21);
			this.textBox1.TabIndex = 9;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(281, 24);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(84, 23);
			this.button5.TabIndex = 8;
			this.button5.Text = "预览";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// about
			// 
			this.about.AutoSize = true;
			this.about.Location = new System.Drawing.Point(496, 29);
			this.about.Name = "about";
			this.about.Size = new System.Drawing.Size(29, 12);
			this.about.TabIndex = 7;
			this.about.TabStop = true;
			this.about.Text = "关于";
			this.about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// help
			// 
			this.help.AutoSize = true;
			this.help.Location = new System.Drawing.Point(464, 29);
			this.help.Name = "help";
			this.help.Size = new System.Drawing.Size(29, 12);
			this.help.TabIndex = 6;
			this.help.TabStop = true;
			this.help.Text = "帮助";
			this.help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.help_LinkClicked);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(16, 29);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(77, 12);
			this.label26.TabIndex = 5;
			this.label26.Text = "选择预设样式";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(99, 26);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(176, 20);
			this.comboBox1.TabIndex = 4;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(371, 24);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(87, 23);
			this.button4.TabIndex = 3;
			this.button4.Text = "保存当前样式";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(434, 59);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(95, 23);
			this.button3.TabIndex = 2;
			this.button3.Text = "生成全年月历";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(327, 59);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(101, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "生成单月月历";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(807, 568);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainForm";
			this.Text = " 月历制作助手V1.1";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.myShowBox)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
		}

		System.Windows.Forms.GroupBox groupBox1;
		System.Windows.Forms.GroupBox groupBox2;
		System.Windows.Forms.PictureBox myShowBox;
		System.Windows.Forms.Label label2;
		System.Windows.Forms.Label label1;
		System.Windows.Forms.ComboBox Month_Box;
		System.Windows.Forms.ComboBox Year_Box;
		System.Windows.Forms.FontDialog G_fontDialog;
		System.Windows.Forms.ColorDialog G_colorDialog;
		System.Windows.Forms.FontDialog N_fontDialog;
		System.Windows.Forms.ColorDialog N_colorDialog;
		System.Windows.Forms.ColorDialog GN_jjrcolor_colorDialog;
		System.Windows.Forms.ColorDialog GN_jrcolor_colorDialog;
		System.Windows.Forms.ColorDialog N_jqcolor_colorDialog;
		System.Windows.Forms.ColorDialog XQ_color_colorDialog;
		System.Windows.Forms.ColorDialog month_color_colorDialog;
		System.Windows.Forms.Label label3;
		System.Windows.Forms.ComboBox showyx_Box;
		System.Windows.Forms.Label label4;
		System.Windows.Forms.CheckBox showN_Box;
		System.Windows.Forms.CheckBox showjq_Box;
		System.Windows.Forms.CheckBox showGjr_Box;
		System.Windows.Forms.CheckBox showNjr_Box;
		System.Windows.Forms.CheckBox showmonth_Box;
		System.Windows.Forms.Label label5;
		System.Windows.Forms.ComboBox Week_Saturday_Box;
		System.Windows.Forms.Label label6;
		System.Windows.Forms.ComboBox firstDayinweek_Box;
		System.Windows.Forms.Label label7;
		System.Windows.Forms.ComboBox ENorCN_Box;
		System.Windows.Forms.Label label8;
		System.Windows.Forms.ComboBox yuelistyle_Box;
		System.Windows.Forms.Label label9;
		System.Windows.Forms.TextBox onenum_Box;
		System.Windows.Forms.GroupBox groupBox3;
		System.Windows.Forms.Button month_color_Button;
		System.Windows.Forms.Label label18;
		System.Windows.Forms.Button XQ_color_Button;
		System.Windows.Forms.Label label17;
		System.Windows.Forms.Button N_jqcolor_Button;
		System.Windows.Forms.Label label16;
		System.Windows.Forms.Button GN_jrcolor_Button;
		System.Windows.Forms.Label label15;
		System.Windows.Forms.Button GN_jjrcolor_Button;
		System.Windows.Forms.Label label14;
		System.Windows.Forms.Label label12;
		System.Windows.Forms.Button N_FontColor_Button;
		System.Windows.Forms.Button N_Font_Button;
		System.Windows.Forms.Label label13;
		System.Windows.Forms.Label label11;
		System.Windows.Forms.Button G_FontColor_Button;
		System.Windows.Forms.Button G_Font_Button;
		System.Windows.Forms.Label label10;
		System.Windows.Forms.ComboBox DQ_Box;
		System.Windows.Forms.Label label24;
		System.Windows.Forms.TextBox monthFK_y_Box;
		System.Windows.Forms.Label label23;
		System.Windows.Forms.TextBox XQFK_y_Box;
		System.Windows.Forms.Label label22;
		System.Windows.Forms.TextBox NFK_y_Box;
		System.Windows.Forms.Label label21;
		System.Windows.Forms.TextBox FK_y_Box;
		System.Windows.Forms.Label label20;
		System.Windows.Forms.TextBox FK_x_Box;
		System.Windows.Forms.Label label19;
		System.Windows.Forms.Label label25;
		System.Windows.Forms.ComboBox monthDQ_Box;
		System.Windows.Forms.GroupBox groupBox4;
		System.Windows.Forms.Label label26;
		System.Windows.Forms.ComboBox comboBox1;
		System.Windows.Forms.Button button4;
		System.Windows.Forms.Button button3;
		System.Windows.Forms.Button button2;
		System.Windows.Forms.LinkLabel about;
		System.Windows.Forms.LinkLabel help;
		System.Windows.Forms.ComboBox month_Format_Box;
		System.Windows.Forms.Label label27;
		System.Windows.Forms.Button button5;
		System.Windows.Forms.Button XQ_FontType_Button;
		System.Windows.Forms.Button month_FontType_Button;
		System.Windows.Forms.Label label29;
		System.Windows.Forms.Label label28;
		System.Windows.Forms.FontDialog XQ_FontDialog;
		System.Windows.Forms.FontDialog month_FontDialog;
		System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		System.Windows.Forms.Button button6;
		System.Windows.Forms.TextBox textBox1;
		System.Windows.Forms.Label label30;
		System.Windows.Forms.LinkLabel linkad1;
		System.Windows.Forms.LinkLabel linkad2;
		System.Windows.Forms.TextBox C_Hight_Box;
		System.Windows.Forms.Label label31;
		System.Windows.Forms.TextBox C_With_Box;
		System.Windows.Forms.Label label32;
		System.Windows.Forms.Button button7;
		System.Windows.Forms.Button button1;
	}
}
