/*
 * Computes fetal biometry live. Typing in CRL, BPD, HC, AC or FL, or toggling a checkbox in one of
 * those five panels, runs Przelicz. Przelicz rewrites each panel's checkbox texts with FunHelp's
 * gestational ages, fills the four percentage ratios, and turns the panels' FunHelp.sumaWeek
 * results into a weeks+days figure. It also derives five weight estimates. The weight checkboxes
 * in BWPanel do not trigger a recalculation. The fetus selector is meant for multiple pregnancy,
 * and when it is stepped it passes its MaxItems on to Page3's chorion selector.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// "Biometria płodu": heart action, movements, CRL/BPD/HC/AC/FL with their gestational ages
	/// (FunHelp, one checkbox per dating formula), ratios, mean GA and estimated fetal weight.
	/// </summary>
	public class Page2 : UserControl
	{
		public ItemSelector PlodSelector;
		public GroupBox CzynnoscSercaGroup;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		public NumericTextBox ASP;
		public GroupBox RuchyPloduGroup;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		public GroupBox CRLPanel;
		public NumericTextBox CRL;
		public GroupBox BPDPanel;
		public NumericTextBox BPD;
		public GroupBox HCPanel;
		public NumericTextBox HC;
		public GroupBox ACPanel;
		public NumericTextBox AC;
		public GroupBox FLPanel;
		public NumericTextBox FL;
		public GroupBox BWPanel;
		public TextBox ShepardBW;
		public TextBox CampbellBW;
		public TextBox Hadlock1BW;
		public TextBox Hadlock2BW;
		public TextBox Hadlock3BW;
		public CheckBox checkBox1;
		public CheckBox checkBox2;
		public CheckBox checkBox3;
		public CheckBox checkBox4;
		public CheckBox checkBox5;
		public CheckBox checkBox6;
		public CheckBox checkBox7;
		public CheckBox checkBox8;
		public CheckBox checkBox9;
		public CheckBox checkBox10;
		public CheckBox checkBox11;
		public CheckBox checkBox12;
		public CheckBox checkBox13;
		public CheckBox checkBox14;
		public CheckBox checkBox15;
		public CheckBox checkBox16;
		public CheckBox checkBox17;
		public CheckBox checkBox18;
		public CheckBox checkBox19;
		public CheckBox checkBox20;
		public CheckBox checkBox21;
		public CheckBox checkBox22;
		public CheckBox checkBox23;
		public CheckBox checkBox24;
		public CheckBox checkBox25;
		public CheckBox checkBox26;
		public CheckBox checkBox27;
		public CheckBox checkBox28;
		public CheckBox checkBox29;
		public CheckBox checkBox30;
		public CheckBox checkBox31;
		private GroupBox WskaznikiGroup;
		private Label labelFLBPD;
		public TextBox FLBPD;
		private Label labelFLHC;
		public TextBox FLHC;
		private Label labelFLAC;
		public TextBox FLAC;
		private Label labelHCAC;
		public TextBox HCAC;
		private Label labelSredni;
		public TextBox SredniWiekCiazy;
		public CheckBox checkBoxCRL;
		public TextBox TerminCRL;

		public Page2()
		{
			InitializeComponent();
			// The handlers are attached after InitializeComponent because Panele needs the panels
			// built. Only checkboxes placed directly in the five measurement panels are wired.
			foreach (GroupBox p in Panele)
				foreach (Control c in p.Controls)
					if (c is CheckBox)
						((CheckBox)c).CheckedChanged += new EventHandler(this.Przelicz);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.PlodSelector = new ItemSelector();
			this.CzynnoscSercaGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.ASP = new NumericTextBox();
			this.RuchyPloduGroup = new GroupBox();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.CRLPanel = new GroupBox();
			this.CRL = new NumericTextBox();
			this.BPDPanel = new GroupBox();
			this.BPD = new NumericTextBox();
			this.HCPanel = new GroupBox();
			this.HC = new NumericTextBox();
			this.ACPanel = new GroupBox();
			this.AC = new NumericTextBox();
			this.FLPanel = new GroupBox();
			this.FL = new NumericTextBox();
			this.BWPanel = new GroupBox();
			this.ShepardBW = new TextBox();
			this.CampbellBW = new TextBox();
			this.Hadlock1BW = new TextBox();
			this.Hadlock2BW = new TextBox();
			this.Hadlock3BW = new TextBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.checkBox4 = new CheckBox();
			this.checkBox5 = new CheckBox();
			this.checkBox6 = new CheckBox();
			this.checkBox7 = new CheckBox();
			this.checkBox8 = new CheckBox();
			this.checkBox9 = new CheckBox();
			this.checkBox10 = new CheckBox();
			this.checkBox11 = new CheckBox();
			this.checkBox12 = new CheckBox();
			this.checkBox13 = new CheckBox();
			this.checkBox14 = new CheckBox();
			this.checkBox15 = new CheckBox();
			this.checkBox16 = new CheckBox();
			this.checkBox17 = new CheckBox();
			this.checkBox18 = new CheckBox();
			this.checkBox19 = new CheckBox();
			this.checkBox20 = new CheckBox();
			this.checkBox21 = new CheckBox();
			this.checkBox22 = new CheckBox();
			// checkBox23..31 hold no formula, so they stay in no panel.
			this.checkBox23 = new CheckBox();
			this.checkBox24 = new CheckBox();
			this.checkBox25 = new CheckBox();
			this.checkBox26 = new CheckBox();
			this.checkBox27 = new CheckBox();
			this.checkBox28 = new CheckBox();
			this.checkBox29 = new CheckBox();
			this.checkBox30 = new CheckBox();
			this.checkBox31 = new CheckBox();
			this.WskaznikiGroup = new GroupBox();
			this.labelFLBPD = new Label();
			this.FLBPD = new TextBox();
			this.labelFLHC = new Label();
			this.FLHC = new TextBox();
			this.labelFLAC = new Label();
			this.FLAC = new TextBox();
			this.labelHCAC = new Label();
			this.HCAC = new TextBox();
			this.labelSredni = new Label();
			this.SredniWiekCiazy = new TextBox();
			this.checkBoxCRL = new CheckBox();
			this.TerminCRL = new TextBox();
			this.PlodSelector.Location = new Point(8, 4);
			this.PlodSelector.Size = new Size(208, 16);
			this.PlodSelector.Name = "PlodSelector";
			this.PlodSelector.TabIndex = 0;
			this.PlodSelector.SelectorText = "Płód";
			this.PlodSelector.UpBorder = 100;
			this.PlodSelector.Enabled = false;
			this.PlodSelector.PlusClicked += new ItemSelectorEvent(this.PlodSelector_PlusClicked);
			this.PlodSelector.MinusClicked += new ItemSelectorEvent(this.PlodSelector_PlusClicked);
			this.CzynnoscSercaGroup.Controls.Add(this.ASP);
			this.CzynnoscSercaGroup.Controls.Add(this.radioButton2);
			this.CzynnoscSercaGroup.Controls.Add(this.radioButton1);
			this.CzynnoscSercaGroup.Location = new Point(8, 24);
			this.CzynnoscSercaGroup.Size = new Size(320, 44);
			this.CzynnoscSercaGroup.Name = "CzynnoscSercaGroup";
			this.CzynnoscSercaGroup.Text = "Czynność serca płodu (ASP u/min)";
			this.CzynnoscSercaGroup.TabIndex = 1;
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Size = new Size(80, 20);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Text = "widoczna";
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Checked = true;
			this.radioButton2.Location = new Point(96, 16);
			this.radioButton2.Size = new Size(96, 20);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Text = "niewidoczna";
			this.radioButton2.TabIndex = 1;
			this.ASP.Location = new Point(200, 16);
			this.ASP.Size = new Size(48, 20);
			this.ASP.Name = "ASP";
			this.ASP.TabIndex = 2;
			this.RuchyPloduGroup.Controls.Add(this.radioButton4);
			this.RuchyPloduGroup.Controls.Add(this.radioButton3);
			this.RuchyPloduGroup.Location = new Point(336, 24);
			this.RuchyPloduGroup.Size = new Size(320, 44);
			this.RuchyPloduGroup.Name = "RuchyPloduGroup";
			this.RuchyPloduGroup.Text = "Ruchy płodu";
			this.RuchyPloduGroup.TabIndex = 2;
			this.radioButton3.Location = new Point(8, 16);
			this.radioButton3.Size = new Size(80, 20);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Text = "widoczne";
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Checked = true;
			this.radioButton4.Location = new Point(96, 16);
			this.radioButton4.Size = new Size(96, 20);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Text = "niewidoczne";
			this.radioButton4.TabIndex = 1;
			this.CRLPanel.Controls.Add(this.CRL);
			this.CRLPanel.Controls.Add(this.checkBox6);
			this.CRLPanel.Controls.Add(this.checkBox5);
			this.CRLPanel.Controls.Add(this.checkBox4);
			this.CRLPanel.Controls.Add(this.checkBox3);
			this.CRLPanel.Controls.Add(this.checkBox2);
			this.CRLPanel.Controls.Add(this.checkBox1);
			this.CRLPanel.Location = new Point(8, 72);
			this.CRLPanel.Size = new Size(320, 144);
			this.CRLPanel.Name = "CRLPanel";
			this.CRLPanel.Text = "CRL (mm)";
			this.CRLPanel.TabIndex = 3;
			this.CRL.Location = new Point(8, 18);
			this.CRL.Size = new Size(56, 20);
			this.CRL.Name = "CRL";
			this.CRL.TabIndex = 0;
			this.CRL.AllowFloat = true;
			this.CRL.TextChanged += new EventHandler(this.Przelicz);
			this.checkBox1.Location = new Point(72, 14);
			this.checkBox1.Size = new Size(240, 20);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 1;
			this.checkBox2.Location = new Point(72, 34);
			this.checkBox2.Size = new Size(240, 20);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.TabIndex = 2;
			this.checkBox3.Location = new Point(72, 54);
			this.checkBox3.Size = new Size(240, 20);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.TabIndex = 3;
			this.checkBox4.Location = new Point(72, 74);
			this.checkBox4.Size = new Size(240, 20);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.TabIndex = 4;
			this.checkBox5.Location = new Point(72, 94);
			this.checkBox5.Size = new Size(240, 20);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.TabIndex = 5;
			this.checkBox6.Location = new Point(72, 114);
			this.checkBox6.Size = new Size(240, 20);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.TabIndex = 6;
			this.BPDPanel.Controls.Add(this.BPD);
			this.BPDPanel.Controls.Add(this.checkBox8);
			this.BPDPanel.Controls.Add(this.checkBox7);
			this.BPDPanel.Location = new Point(8, 220);
			this.BPDPanel.Size = new Size(320, 64);
			this.BPDPanel.Name = "BPDPanel";
			this.BPDPanel.Text = "BPD (mm)";
			this.BPDPanel.TabIndex = 4;
			this.BPD.Location = new Point(8, 18);
			this.BPD.Size = new Size(56, 20);
			this.BPD.Name = "BPD";
			this.BPD.TabIndex = 0;
			this.BPD.AllowFloat = true;
			this.BPD.TextChanged += new EventHandler(this.Przelicz);
			this.checkBox7.Location = new Point(72, 14);
			this.checkBox7.Size = new Size(240, 20);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.TabIndex = 1;
			this.checkBox8.Location = new Point(72, 34);
			this.checkBox8.Size = new Size(240, 20);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.TabIndex = 2;
			this.HCPanel.Controls.Add(this.HC);
			this.HCPanel.Controls.Add(this.checkBox12);
			this.HCPanel.Controls.Add(this.checkBox11);
			this.HCPanel.Controls.Add(this.checkBox10);
			this.HCPanel.Controls.Add(this.checkBox9);
			this.HCPanel.Location = new Point(8, 288);
			this.HCPanel.Size = new Size(320, 104);
			this.HCPanel.Name = "HCPanel";
			this.HCPanel.Text = "HC (mm)";
			this.HCPanel.TabIndex = 5;
			this.HC.Location = new Point(8, 18);
			this.HC.Size = new Size(56, 20);
			this.HC.Name = "HC";
			this.HC.TabIndex = 0;
			this.HC.AllowFloat = true;
			this.HC.TextChanged += new EventHandler(this.Przelicz);
			this.checkBox9.Location = new Point(72, 14);
			this.checkBox9.Size = new Size(240, 20);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.TabIndex = 1;
			this.checkBox10.Location = new Point(72, 34);
			this.checkBox10.Size = new Size(240, 20);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.TabIndex = 2;
			this.checkBox11.Location = new Point(72, 54);
			this.checkBox11.Size = new Size(240, 20);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.TabIndex = 3;
			this.checkBox12.Location = new Point(72, 74);
			this.checkBox12.Size = new Size(240, 20);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.TabIndex = 4;
			this.ACPanel.Controls.Add(this.AC);
			this.ACPanel.Controls.Add(this.checkBox14);
			this.ACPanel.Controls.Add(this.checkBox13);
			this.ACPanel.Location = new Point(336, 72);
			this.ACPanel.Size = new Size(320, 64);
			this.ACPanel.Name = "ACPanel";
			this.ACPanel.Text = "AC (mm)";
			this.ACPanel.TabIndex = 6;
			this.AC.Location = new Point(8, 18);
			this.AC.Size = new Size(56, 20);
			this.AC.Name = "AC";
			this.AC.TabIndex = 0;
			this.AC.AllowFloat = true;
			this.AC.TextChanged += new EventHandler(this.Przelicz);
			this.checkBox13.Location = new Point(72, 14);
			this.checkBox13.Size = new Size(240, 20);
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.TabIndex = 1;
			this.checkBox14.Location = new Point(72, 34);
			this.checkBox14.Size = new Size(240, 20);
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.TabIndex = 2;
			this.FLPanel.Controls.Add(this.FL);
			this.FLPanel.Controls.Add(this.checkBox17);
			this.FLPanel.Controls.Add(this.checkBox16);
			this.FLPanel.Controls.Add(this.checkBox15);
			this.FLPanel.Location = new Point(336, 140);
			this.FLPanel.Size = new Size(320, 84);
			this.FLPanel.Name = "FLPanel";
			this.FLPanel.Text = "FL (mm)";
			this.FLPanel.TabIndex = 7;
			this.FL.Location = new Point(8, 18);
			this.FL.Size = new Size(56, 20);
			this.FL.Name = "FL";
			this.FL.TabIndex = 0;
			this.FL.AllowFloat = true;
			this.FL.TextChanged += new EventHandler(this.Przelicz);
			this.checkBox15.Location = new Point(72, 14);
			this.checkBox15.Size = new Size(240, 20);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.TabIndex = 1;
			this.checkBox16.Location = new Point(72, 34);
			this.checkBox16.Size = new Size(240, 20);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.TabIndex = 2;
			this.checkBox17.Location = new Point(72, 54);
			this.checkBox17.Size = new Size(240, 20);
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.TabIndex = 3;
			this.BWPanel.Controls.Add(this.Hadlock3BW);
			this.BWPanel.Controls.Add(this.checkBox22);
			this.BWPanel.Controls.Add(this.Hadlock2BW);
			this.BWPanel.Controls.Add(this.checkBox21);
			this.BWPanel.Controls.Add(this.Hadlock1BW);
			this.BWPanel.Controls.Add(this.checkBox20);
			this.BWPanel.Controls.Add(this.CampbellBW);
			this.BWPanel.Controls.Add(this.checkBox19);
			this.BWPanel.Controls.Add(this.ShepardBW);
			this.BWPanel.Controls.Add(this.checkBox18);
			this.BWPanel.Location = new Point(336, 228);
			this.BWPanel.Size = new Size(320, 124);
			this.BWPanel.Name = "BWPanel";
			this.BWPanel.Text = "Masa płodu (g)";
			this.BWPanel.TabIndex = 8;
			this.checkBox18.Location = new Point(8, 14);
			this.checkBox18.Size = new Size(176, 20);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.Text = "Shepard (BPD, AC)";
			this.checkBox18.TabIndex = 0;
			this.ShepardBW.Location = new Point(192, 14);
			this.ShepardBW.Size = new Size(64, 20);
			this.ShepardBW.Name = "ShepardBW";
			this.ShepardBW.TabIndex = 1;
			this.ShepardBW.ReadOnly = true;
			this.checkBox19.Location = new Point(8, 34);
			this.checkBox19.Size = new Size(176, 20);
			this.checkBox19.Name = "checkBox19";
			this.checkBox19.Text = "Campbell (AC)";
			this.checkBox19.TabIndex = 2;
			this.CampbellBW.Location = new Point(192, 34);
			this.CampbellBW.Size = new Size(64, 20);
			this.CampbellBW.Name = "CampbellBW";
			this.CampbellBW.TabIndex = 3;
			this.CampbellBW.ReadOnly = true;
			this.checkBox20.Location = new Point(8, 54);
			this.checkBox20.Size = new Size(176, 20);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Text = "Hadlock 1 (AC, FL)";
			this.checkBox20.TabIndex = 4;
			this.Hadlock1BW.Location = new Point(192, 54);
			this.Hadlock1BW.Size = new Size(64, 20);
			this.Hadlock1BW.Name = "Hadlock1BW";
			this.Hadlock1BW.TabIndex = 5;
			this.Hadlock1BW.ReadOnly = true;
			this.checkBox21.Location = new Point(8, 74);
			this.checkBox21.Size = new Size(176, 20);
			this.checkBox21.Name = "checkBox21";
			this.checkBox21.Text = "Hadlock 2 (BPD, AC, FL)";
			this.checkBox21.TabIndex = 6;
			this.Hadlock2BW.Location = new Point(192, 74);
			this.Hadlock2BW.Size = new Size(64, 20);
			this.Hadlock2BW.Name = "Hadlock2BW";
			this.Hadlock2BW.TabIndex = 7;
			this.Hadlock2BW.ReadOnly = true;
			this.checkBox22.Location = new Point(8, 94);
			this.checkBox22.Size = new Size(176, 20);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Text = "Hadlock 3 (HC, AC, FL)";
			this.checkBox22.TabIndex = 8;
			this.Hadlock3BW.Location = new Point(192, 94);
			this.Hadlock3BW.Size = new Size(64, 20);
			this.Hadlock3BW.Name = "Hadlock3BW";
			this.Hadlock3BW.TabIndex = 9;
			this.Hadlock3BW.ReadOnly = true;
			this.WskaznikiGroup.Controls.Add(this.HCAC);
			this.WskaznikiGroup.Controls.Add(this.labelHCAC);
			this.WskaznikiGroup.Controls.Add(this.FLAC);
			this.WskaznikiGroup.Controls.Add(this.labelFLAC);
			this.WskaznikiGroup.Controls.Add(this.FLHC);
			this.WskaznikiGroup.Controls.Add(this.labelFLHC);
			this.WskaznikiGroup.Controls.Add(this.FLBPD);
			this.WskaznikiGroup.Controls.Add(this.labelFLBPD);
			this.WskaznikiGroup.Location = new Point(8, 396);
			this.WskaznikiGroup.Size = new Size(320, 44);
			this.WskaznikiGroup.Name = "WskaznikiGroup";
			this.WskaznikiGroup.Text = "Wskaźniki (%)";
			this.WskaznikiGroup.TabIndex = 9;
			this.labelFLBPD.Location = new Point(6, 18);
			this.labelFLBPD.Size = new Size(40, 16);
			this.labelFLBPD.Name = "labelFLBPD";
			this.labelFLBPD.Text = "FL/BPD";
			this.FLBPD.Location = new Point(46, 16);
			this.FLBPD.Size = new Size(36, 20);
			this.FLBPD.Name = "FLBPD";
			this.FLBPD.TabIndex = 1;
			this.FLBPD.ReadOnly = true;
			this.labelFLHC.Location = new Point(84, 18);
			this.labelFLHC.Size = new Size(40, 16);
			this.labelFLHC.Name = "labelFLHC";
			this.labelFLHC.Text = "FL/HC";
			this.FLHC.Location = new Point(124, 16);
			this.FLHC.Size = new Size(36, 20);
			this.FLHC.Name = "FLHC";
			this.FLHC.TabIndex = 3;
			this.FLHC.ReadOnly = true;
			this.labelFLAC.Location = new Point(162, 18);
			this.labelFLAC.Size = new Size(40, 16);
			this.labelFLAC.Name = "labelFLAC";
			this.labelFLAC.Text = "FL/AC";
			this.FLAC.Location = new Point(202, 16);
			this.FLAC.Size = new Size(36, 20);
			this.FLAC.Name = "FLAC";
			this.FLAC.TabIndex = 5;
			this.FLAC.ReadOnly = true;
			this.labelHCAC.Location = new Point(240, 18);
			this.labelHCAC.Size = new Size(40, 16);
			this.labelHCAC.Name = "labelHCAC";
			this.labelHCAC.Text = "HC/AC";
			this.HCAC.Location = new Point(280, 16);
			this.HCAC.Size = new Size(36, 20);
			this.HCAC.Name = "HCAC";
			this.HCAC.TabIndex = 7;
			this.HCAC.ReadOnly = true;
			this.labelSredni.Location = new Point(336, 360);
			this.labelSredni.Size = new Size(208, 16);
			this.labelSredni.Name = "labelSredni";
			this.labelSredni.Text = "Średni wiek ciążowy z biometrii";
			this.SredniWiekCiazy.Location = new Point(584, 358);
			this.SredniWiekCiazy.Size = new Size(72, 20);
			this.SredniWiekCiazy.Name = "SredniWiekCiazy";
			this.SredniWiekCiazy.TabIndex = 11;
			this.SredniWiekCiazy.ReadOnly = true;
			this.checkBoxCRL.Location = new Point(336, 384);
			this.checkBoxCRL.Size = new Size(248, 32);
			this.checkBoxCRL.Name = "checkBoxCRL";
			this.checkBoxCRL.Text = "Statystyczny termin porodu wg biometrii";
			this.checkBoxCRL.TabIndex = 12;
			this.TerminCRL.Location = new Point(584, 384);
			this.TerminCRL.Size = new Size(72, 20);
			this.TerminCRL.Name = "TerminCRL";
			this.TerminCRL.TabIndex = 13;
			this.TerminCRL.ReadOnly = true;
			this.Controls.Add(this.TerminCRL);
			this.Controls.Add(this.checkBoxCRL);
			this.Controls.Add(this.SredniWiekCiazy);
			this.Controls.Add(this.labelSredni);
			this.Controls.Add(this.WskaznikiGroup);
			this.Controls.Add(this.BWPanel);
			this.Controls.Add(this.FLPanel);
			this.Controls.Add(this.ACPanel);
			this.Controls.Add(this.HCPanel);
			this.Controls.Add(this.BPDPanel);
			this.Controls.Add(this.CRLPanel);
			this.Controls.Add(this.RuchyPloduGroup);
			this.Controls.Add(this.CzynnoscSercaGroup);
			this.Controls.Add(this.PlodSelector);
			this.AutoScroll = true;
			this.Name = "Page2";
			this.Size = new Size(664, 480);
		}
		#endregion

		private bool ciazaMnoga = false;
		public bool CiazaMnoga
		{
			get
			{
				return ciazaMnoga;
			}
			set
			{
				ciazaMnoga = value;
				// Until this setter runs, the selector stays visible but disabled, as the designer
				// left it.
				PlodSelector.Enabled = PlodSelector.Visible = ciazaMnoga;
			}
		}

		private GroupBox[] Panele
		{
			get { return new GroupBox[] { CRLPanel, BPDPanel, HCPanel, ACPanel, FLPanel }; }
		}

		// GA checkbox texts of a panel from FunHelp: entry i to the i-th checkbox counted from the last added.
		private static void Wpisz(GroupBox panel, System.Collections.ArrayList wieki)
		{
			int i = 0;
			// Walking backwards undoes the reverse Add order, so in CRLPanel entry 0 lands on
			// checkBox1 and entry 5 on checkBox6. Surplus checkboxes and null entries get an empty
			// text.
			for (int k = panel.Controls.Count - 1; k >= 0; k--)
				if (panel.Controls[k] is CheckBox)
				{
					panel.Controls[k].Text = i < wieki.Count ? (string)wieki[i] ?? "" : "";
					i++;
				}
		}

		private static string Procent(double x, double y)
		{
			// Returns empty unless both values are positive. For example, fl 60 and bpd 80 give
			// "75.0", always with a dot because of the invariant culture.
			return x > 0 && y > 0 ? (100 * x / y).ToString("0.0", CultureInfo.InvariantCulture) : "";
		}

		private static string Masa(bool ok, double g)
		{
			// Math.Round sends halves to the even neighbour, so 2500.5 g shows as "2500".
			return ok ? Math.Round(g).ToString("0", CultureInfo.InvariantCulture) : "";
		}

		private void Przelicz(object sender, EventArgs e)
		{
			double bpd = BPD.DoubleValue, hc = HC.DoubleValue, ac = AC.DoubleValue, fl = FL.DoubleValue;
			Wpisz(CRLPanel, FunHelp.ObliczCRL(CRL.DoubleValue));
			Wpisz(BPDPanel, FunHelp.ObliczBPD(bpd));
			Wpisz(HCPanel, FunHelp.ObliczHC(hc));
			Wpisz(ACPanel, FunHelp.ObliczCA(ac));
			Wpisz(FLPanel, FunHelp.ObliczFL(fl));
			FLBPD.Text = Procent(fl, bpd);
			FLHC.Text = Procent(fl, hc);
			FLAC.Text = Procent(fl, ac);
			HCAC.Text = Procent(hc, ac);

			Point s = new Point(0, 0);
			foreach (GroupBox p in Panele)
			{
				Point t = FunHelp.sumaWeek(p);
				s.Offset(t.X, t.Y);
			}
			// s sums X and Y over all five panels, and the rounded quotient is shown as d/7 "+"
			// d%7. For example, X 399 and Y 2 give 199.5, which rounds to 200 and shows as "28+4".
			// A Y of 0 leaves the field empty.
			int d = s.Y > 0 ? (int)Math.Round((double)s.X / s.Y) : 0;
			SredniWiekCiazy.Text = s.Y > 0 ? d / 7 + "+" + d % 7 : "";

			// Estimated fetal weight in g from the measurements in cm.
			double b = bpd / 10, h = hc / 10, a = ac / 10, f = fl / 10;
			// Shepard et al. 1982: log10(kg)
			ShepardBW.Text = Masa(Math.Min(b, a) > 0, 1000 * Math.Pow(10, -1.7492 + 0.166 * b + 0.046 * a - 2.646 * a * b / 1000));
			// Campbell & Wilkin 1975: ln(kg)
			CampbellBW.Text = Masa(a > 0, 1000 * Math.Exp(-4.564 + 0.282 * a - 0.00331 * a * a));
			// Hadlock et al. 1985: log10(g), 1) AC, FL 2) BPD, AC, FL 3) HC, AC, FL
			Hadlock1BW.Text = Masa(Math.Min(a, f) > 0, Math.Pow(10, 1.304 + 0.05281 * a + 0.1938 * f - 0.004 * a * f));
			// Each estimate stays blank when any of its inputs is zero or negative. For example,
			// BPD 80, AC 300 and FL 60 mm become b 8, a 30 and f 6, which give an exponent of
			// about 3.321 here, so about 2092 g.
			Hadlock2BW.Text = Masa(Math.Min(b, Math.Min(a, f)) > 0, Math.Pow(10, 1.335 - 0.0034 * a * f + 0.0316 * b + 0.0457 * a + 0.1623 * f));
			Hadlock3BW.Text = Masa(Math.Min(h, Math.Min(a, f)) > 0, Math.Pow(10, 1.326 - 0.00326 * a * f + 0.0107 * h + 0.0438 * a + 0.158 * f));
		}

		private void PlodSelector_PlusClicked(int currentItem, int oldItem)
		{
			// Assumes this page sits inside a Ciaza15Control. The same handler serves plus and
			// minus, so either click sets Page3's chorion selector UpBorder to this selector's
			// MaxItems.
			Page3 p = ((Ciaza15Control)Util.GetParent(this, typeof(Ciaza15Control))).Page3;
			if (p != null)
				p.KosmowkaSelector.UpBorder = PlodSelector.MaxItems;
		}
	}
}
