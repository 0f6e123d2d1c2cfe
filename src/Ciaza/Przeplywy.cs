/*
 * Lays out Doppler measurements: PI, RI and S/D boxes for the umbilical, middle cerebral and both
 * uterine arteries, CPP and CPR boxes, a notch choice per uterine artery and an umbilical vein
 * option. Each notch pair sits in its own panel, so the two sides and the vein radios placed
 * directly on the control choose independently.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// Doppler flows of the fetus chosen by PrzeplywySelector (sits inside Page3; data in PlodDataModule).
	/// </summary>
	public class Przeplywy : UserControl
	{
		public ItemSelector PrzeplywySelector;
		public NumericTextBox PepowinaPI, PepowinaRI, PepowinaSD, SrodkowaPI, SrodkowaRI, SrodkowaSD;
		public NumericTextBox PrawaPI, PrawaRI, PrawaSD, LewaPI, LewaRI, LewaSD;
		public TextBox CPP, CPR;
		public CheckBox checkBoxZylapep;
		public Panel panelPrawaWciecie, panelLewaWciecie;
		public TextBox textBoxKomentarz;
		private GroupBox groupBox1, groupBox2, groupBox3, groupBox4, groupBox5;
		private RadioButton radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6;
		private Label label1, label2, label3, label4, label5, label6;

		public Przeplywy()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.PrzeplywySelector = new ItemSelector();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.groupBox1 = new GroupBox();
			this.PepowinaPI = new NumericTextBox();
			this.PepowinaRI = new NumericTextBox();
			this.PepowinaSD = new NumericTextBox();
			this.groupBox2 = new GroupBox();
			this.SrodkowaPI = new NumericTextBox();
			this.SrodkowaRI = new NumericTextBox();
			this.SrodkowaSD = new NumericTextBox();
			this.groupBox3 = new GroupBox();
			this.label4 = new Label();
			this.CPP = new TextBox();
			this.label5 = new Label();
			this.CPR = new TextBox();
			this.checkBoxZylapep = new CheckBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.groupBox4 = new GroupBox();
			this.PrawaPI = new NumericTextBox();
			this.PrawaRI = new NumericTextBox();
			this.PrawaSD = new NumericTextBox();
			this.panelPrawaWciecie = new Panel();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.groupBox5 = new GroupBox();
			this.LewaPI = new NumericTextBox();
			this.LewaRI = new NumericTextBox();
			this.LewaSD = new NumericTextBox();
			this.panelLewaWciecie = new Panel();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.label6 = new Label();
			this.textBoxKomentarz = new TextBox();
			// 
			// PrzeplywySelector
			// 
			this.PrzeplywySelector.Enabled = false;
			this.PrzeplywySelector.Location = new Point(8, 0);
			this.PrzeplywySelector.Name = "PrzeplywySelector";
			this.PrzeplywySelector.SelectorText = "Płód";
			this.PrzeplywySelector.Size = new Size(208, 16);
			this.PrzeplywySelector.TabIndex = 0;
			this.PrzeplywySelector.UpBorder = 100;
			// 
			// label1, label2, label3: the columns of the vessels' boxes
			// 
			this.label1.Location = new Point(160, 16);
			this.label1.Size = new Size(40, 14);
			this.label1.Text = "PI";
			this.label2.Location = new Point(208, 16);
			this.label2.Size = new Size(40, 14);
			this.label2.Text = "RI";
			this.label3.Location = new Point(256, 16);
			this.label3.Size = new Size(40, 14);
			this.label3.Text = "S/D";
			// 
			// groupBox1: Tętnica pępkowa
			// 
			this.groupBox1.Controls.AddRange(new Control[] { this.PepowinaPI, this.PepowinaRI, this.PepowinaSD });
			this.groupBox1.Location = new Point(0, 30);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(304, 40);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.Text = "Tętnica pępkowa";
			this.PepowinaPI.AllowFloat = true;
			this.PepowinaPI.Location = new Point(160, 14);
			this.PepowinaPI.Name = "PepowinaPI";
			this.PepowinaPI.Size = new Size(40, 20);
			this.PepowinaRI.AllowFloat = true;
			this.PepowinaRI.Location = new Point(208, 14);
			this.PepowinaRI.Name = "PepowinaRI";
			this.PepowinaRI.Size = new Size(40, 20);
			this.PepowinaSD.AllowFloat = true;
			this.PepowinaSD.Location = new Point(256, 14);
			this.PepowinaSD.Name = "PepowinaSD";
			this.PepowinaSD.Size = new Size(40, 20);
			// 
			// groupBox2: Tętnica środkowa mózgu
			// 
			this.groupBox2.Controls.AddRange(new Control[] { this.SrodkowaPI, this.SrodkowaRI, this.SrodkowaSD });
			this.groupBox2.Location = new Point(0, 74);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(304, 40);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.Text = "Tętnica środkowa mózgu";
			this.SrodkowaPI.AllowFloat = true;
			this.SrodkowaPI.Location = new Point(160, 14);
			this.SrodkowaPI.Name = "SrodkowaPI";
			this.SrodkowaPI.Size = new Size(40, 20);
			this.SrodkowaRI.AllowFloat = true;
			this.SrodkowaRI.Location = new Point(208, 14);
			this.SrodkowaRI.Name = "SrodkowaRI";
			this.SrodkowaRI.Size = new Size(40, 20);
			this.SrodkowaSD.AllowFloat = true;
			this.SrodkowaSD.Location = new Point(256, 14);
			this.SrodkowaSD.Name = "SrodkowaSD";
			this.SrodkowaSD.Size = new Size(40, 20);
			// 
			// groupBox3: Współczynniki mózgowo-pępowinowe
			// 
			this.groupBox3.Controls.AddRange(new Control[] { this.label4, this.CPP, this.label5, this.CPR });
			this.groupBox3.Location = new Point(312, 30);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(328, 40);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.Text = "Współczynniki mózgowo-pępowinowe";
			this.label4.Location = new Point(8, 16);
			this.label4.Size = new Size(32, 16);
			this.label4.Text = "CPP";
			this.CPP.Location = new Point(40, 14);
			this.CPP.Name = "CPP";
			this.CPP.Size = new Size(64, 20);
			this.label5.Location = new Point(120, 16);
			this.label5.Size = new Size(32, 16);
			this.label5.Text = "CPR";
			this.CPR.Location = new Point(152, 14);
			this.CPR.Name = "CPR";
			this.CPR.Size = new Size(64, 20);
			// 
			// checkBoxZylapep, radioButton1 (1 bez cech pulsacji), radioButton2: Żyła pępkowa
			// 
			this.checkBoxZylapep.Location = new Point(320, 82);
			this.checkBoxZylapep.Name = "checkBoxZylapep";
			this.checkBoxZylapep.Size = new Size(112, 24);
			this.checkBoxZylapep.TabIndex = 4;
			this.checkBoxZylapep.Text = "Żyła pępkowa";
			this.checkBoxZylapep.CheckedChanged += new EventHandler(this.checkBoxZylapep_CheckedChanged);
			this.radioButton1.Checked = true;
			this.radioButton1.Enabled = false;
			this.radioButton1.Location = new Point(440, 74);
			this.radioButton1.Size = new Size(192, 20);
			this.radioButton1.TabIndex = 5;
			this.radioButton1.Text = "bez cech pulsacji";
			this.radioButton2.Enabled = false;
			this.radioButton2.Location = new Point(440, 94);
			this.radioButton2.Size = new Size(192, 20);
			this.radioButton2.TabIndex = 6;
			this.radioButton2.Text = "obecna pulsacja żylna";
			// 
			// groupBox4: Tętnica maciczna prawa
			// 
			this.groupBox4.Controls.AddRange(new Control[] { this.PrawaPI, this.PrawaRI, this.PrawaSD, this.panelPrawaWciecie });
			this.groupBox4.Location = new Point(0, 118);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(640, 44);
			this.groupBox4.TabIndex = 7;
			this.groupBox4.Text = "Tętnica maciczna prawa";
			this.PrawaPI.AllowFloat = true;
			this.PrawaPI.Location = new Point(160, 16);
			this.PrawaPI.Name = "PrawaPI";
			this.PrawaPI.Size = new Size(40, 20);
			this.PrawaRI.AllowFloat = true;
			this.PrawaRI.Location = new Point(208, 16);
			this.PrawaRI.Name = "PrawaRI";
			this.PrawaRI.Size = new Size(40, 20);
			this.PrawaSD.AllowFloat = true;
			this.PrawaSD.Location = new Point(256, 16);
			this.PrawaSD.Name = "PrawaSD";
			this.PrawaSD.Size = new Size(40, 20);
			this.panelPrawaWciecie.Controls.AddRange(new Control[] { this.radioButton4, this.radioButton3 });
			this.panelPrawaWciecie.Location = new Point(304, 10);
			this.panelPrawaWciecie.Name = "panelPrawaWciecie";
			this.panelPrawaWciecie.Size = new Size(328, 28);
			this.radioButton3.Location = new Point(0, 2);
			this.radioButton3.Size = new Size(88, 24);
			this.radioButton3.Text = "z wcięciem";
			this.radioButton4.Checked = true;
			this.radioButton4.Location = new Point(88, 2);
			this.radioButton4.Size = new Size(240, 24);
			this.radioButton4.Text = "bez wcięcia wczesnorozkurczowego";
			// 
			// groupBox5: Tętnica maciczna lewa
			// 
			this.groupBox5.Controls.AddRange(new Control[] { this.LewaPI, this.LewaRI, this.LewaSD, this.panelLewaWciecie });
			this.groupBox5.Location = new Point(0, 166);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new Size(640, 44);
			this.groupBox5.TabIndex = 8;
			this.groupBox5.Text = "Tętnica maciczna lewa";
			this.LewaPI.AllowFloat = true;
			this.LewaPI.Location = new Point(160, 16);
			this.LewaPI.Name = "LewaPI";
			this.LewaPI.Size = new Size(40, 20);
			this.LewaRI.AllowFloat = true;
			this.LewaRI.Location = new Point(208, 16);
			this.LewaRI.Name = "LewaRI";
			this.LewaRI.Size = new Size(40, 20);
			this.LewaSD.AllowFloat = true;
			this.LewaSD.Location = new Point(256, 16);
			this.LewaSD.Name = "LewaSD";
			this.LewaSD.Size = new Size(40, 20);
			this.panelLewaWciecie.Controls.AddRange(new Control[] { this.radioButton6, this.radioButton5 });
			this.panelLewaWciecie.Location = new Point(304, 10);
			this.panelLewaWciecie.Name = "panelLewaWciecie";
			this.panelLewaWciecie.Size = new Size(328, 28);
			this.radioButton5.Location = new Point(0, 2);
			this.radioButton5.Size = new Size(88, 24);
			this.radioButton5.Text = "z wcięciem";
			this.radioButton6.Checked = true;
			this.radioButton6.Location = new Point(88, 2);
			this.radioButton6.Size = new Size(240, 24);
			this.radioButton6.Text = "bez wcięcia wczesnorozkurczowego";
			// 
			// label6, textBoxKomentarz
			// 
			this.label6.Location = new Point(0, 214);
			this.label6.Size = new Size(200, 16);
			this.label6.Text = "Komentarz";
			this.textBoxKomentarz.Location = new Point(0, 230);
			this.textBoxKomentarz.Multiline = true;
			this.textBoxKomentarz.Name = "textBoxKomentarz";
			this.textBoxKomentarz.Size = new Size(640, 70);
			this.textBoxKomentarz.TabIndex = 9;
			// 
			// Przeplywy: only radioButton1 and radioButton2 are direct radios (1 = the last added)
			// 
			this.Controls.AddRange(new Control[] {
				this.textBoxKomentarz, this.label6, this.groupBox5, this.groupBox4, this.groupBox3, this.groupBox2, this.groupBox1,
				this.label3, this.label2, this.label1, this.checkBoxZylapep, this.PrzeplywySelector, this.radioButton2, this.radioButton1 });
			this.Name = "Przeplywy";
			this.Size = new Size(640, 300);
		}
		#endregion

		private void checkBoxZylapep_CheckedChanged(object sender, EventArgs e)
		{
			// Both radios start disabled with radioButton1 checked; unchecking disables them again
			// but leaves the last choice selected.
			radioButton1.Enabled = radioButton2.Enabled = checkBoxZylapep.Checked;
		}
	}
}
