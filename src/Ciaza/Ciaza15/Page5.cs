/*
 * Collects a preliminary heart assessment: seven views, each a checkbox paired with a disabled
 * group box holding two radio buttons and a text box, plus a free comment box. All seven
 * checkboxes share check_CheckedChanged, which keeps each group enabled exactly while its checkbox
 * is checked, and CiazaMnoga shows or hides the fetus selector.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// "Ocena serca": preliminary heart assessment of the fetus chosen by Zarodek2Selector.
	/// A checked view of Zarodek2Group enables its group: 1 = normal, 2 = abnormal (+ text).
	/// </summary>
	public class Page5 : UserControl
	{
		public ItemSelector Zarodek2Selector;
		public GroupBox Zarodek2Group;
		public CheckBox checkBox4jam, checkBoxNaplyw, checkBoxLOdplyw, checkBoxPOdplyw, checkBoxZastawka3, checkBoxZastawMitr, checkBoxLuk;
		public GroupBox radioGroup4jam, radioGroupNaplyw, radioGroupLOdplyw, radioGroupPOdplyw, radioGroupZastawka3, radioGroupZastawMitr, radioGroupLuk;
		public TextBox text4jamy, textNaplyw, textOdplywLewa, textOdplywPrawy, textzastawka3, textZastawkaMitralna, textBoxLuk;
		public TextBox textKomentarz;
		private RadioButton radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6, radioButton7,
			radioButton8, radioButton9, radioButton10, radioButton11, radioButton12, radioButton13, radioButton14;
		private Label label1;

		public Page5()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Zarodek2Group = new GroupBox();
			this.Zarodek2Selector = new ItemSelector();
			this.checkBox4jam = new CheckBox();
			this.radioGroup4jam = new GroupBox();
			this.text4jamy = new TextBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.checkBoxNaplyw = new CheckBox();
			this.radioGroupNaplyw = new GroupBox();
			this.textNaplyw = new TextBox();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.checkBoxLOdplyw = new CheckBox();
			this.radioGroupLOdplyw = new GroupBox();
			this.textOdplywLewa = new TextBox();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.checkBoxPOdplyw = new CheckBox();
			this.radioGroupPOdplyw = new GroupBox();
			this.textOdplywPrawy = new TextBox();
			this.radioButton7 = new RadioButton();
			this.radioButton8 = new RadioButton();
			this.checkBoxZastawka3 = new CheckBox();
			this.radioGroupZastawka3 = new GroupBox();
			this.textzastawka3 = new TextBox();
			this.radioButton9 = new RadioButton();
			this.radioButton10 = new RadioButton();
			this.checkBoxZastawMitr = new CheckBox();
			this.radioGroupZastawMitr = new GroupBox();
			this.textZastawkaMitralna = new TextBox();
			this.radioButton11 = new RadioButton();
			this.radioButton12 = new RadioButton();
			this.checkBoxLuk = new CheckBox();
			this.radioGroupLuk = new GroupBox();
			this.textBoxLuk = new TextBox();
			this.radioButton13 = new RadioButton();
			this.radioButton14 = new RadioButton();
			this.label1 = new Label();
			this.textKomentarz = new TextBox();
			// 
			// Zarodek2Group: its checkboxes count from the last added (bit 1 = obraz 4 jam)
			// 
			this.Zarodek2Group.Controls.AddRange(new Control[] {
				this.Zarodek2Selector,
				this.radioGroupLuk, this.checkBoxLuk,
				this.radioGroupZastawMitr, this.checkBoxZastawMitr,
				this.radioGroupZastawka3, this.checkBoxZastawka3,
				this.radioGroupPOdplyw, this.checkBoxPOdplyw,
				this.radioGroupLOdplyw, this.checkBoxLOdplyw,
				this.radioGroupNaplyw, this.checkBoxNaplyw,
				this.radioGroup4jam, this.checkBox4jam});
			this.Zarodek2Group.Name = "Zarodek2Group";
			this.Zarodek2Group.Size = new Size(664, 360);
			this.Zarodek2Group.TabIndex = 0;
			this.Zarodek2Group.Text = "Wstępna ocena serca";
			// 
			// Zarodek2Selector
			// 
			this.Zarodek2Selector.Enabled = false;
			this.Zarodek2Selector.Location = new Point(16, 16);
			this.Zarodek2Selector.Name = "Zarodek2Selector";
			this.Zarodek2Selector.SelectorText = "Płód";
			this.Zarodek2Selector.Size = new Size(208, 16);
			this.Zarodek2Selector.TabIndex = 0;
			this.Zarodek2Selector.UpBorder = 100;
			// obraz 4 jam
			this.checkBox4jam.Location = new Point(16, 48);
			this.checkBox4jam.Size = new Size(168, 24);
			this.checkBox4jam.TabIndex = 1;
			this.checkBox4jam.Text = "obraz 4 jam";
			this.checkBox4jam.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroup4jam.Controls.AddRange(new Control[] { this.radioButton2, this.radioButton1, this.text4jamy });
			this.radioGroup4jam.Enabled = false;
			this.radioGroup4jam.Location = new Point(192, 36);
			this.radioGroup4jam.Name = "radioGroup4jam";
			this.radioGroup4jam.Size = new Size(464, 40);
			this.radioGroup4jam.TabIndex = 2;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(8, 12);
			this.radioButton1.Text = "prawidłowy";
			this.radioButton2.Location = new Point(112, 12);
			this.radioButton2.Text = "nieprawidłowy";
			this.text4jamy.Location = new Point(224, 14);
			this.text4jamy.Size = new Size(232, 20);
			// napływ do komór
			this.checkBoxNaplyw.Location = new Point(16, 92);
			this.checkBoxNaplyw.Size = new Size(168, 24);
			this.checkBoxNaplyw.TabIndex = 3;
			this.checkBoxNaplyw.Text = "napływ do komór";
			this.checkBoxNaplyw.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupNaplyw.Controls.AddRange(new Control[] { this.radioButton4, this.radioButton3, this.textNaplyw });
			this.radioGroupNaplyw.Enabled = false;
			this.radioGroupNaplyw.Location = new Point(192, 80);
			this.radioGroupNaplyw.Name = "radioGroupNaplyw";
			this.radioGroupNaplyw.Size = new Size(464, 40);
			this.radioGroupNaplyw.TabIndex = 4;
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new Point(8, 12);
			this.radioButton3.Text = "prawidłowy";
			this.radioButton4.Location = new Point(112, 12);
			this.radioButton4.Text = "nieprawidłowy";
			this.textNaplyw.Location = new Point(224, 14);
			this.textNaplyw.Size = new Size(232, 20);
			// odpływ z lewej komory
			this.checkBoxLOdplyw.Location = new Point(16, 136);
			this.checkBoxLOdplyw.Size = new Size(168, 24);
			this.checkBoxLOdplyw.TabIndex = 5;
			this.checkBoxLOdplyw.Text = "odpływ z lewej komory";
			this.checkBoxLOdplyw.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupLOdplyw.Controls.AddRange(new Control[] { this.radioButton6, this.radioButton5, this.textOdplywLewa });
			this.radioGroupLOdplyw.Enabled = false;
			this.radioGroupLOdplyw.Location = new Point(192, 124);
			this.radioGroupLOdplyw.Name = "radioGroupLOdplyw";
			this.radioGroupLOdplyw.Size = new Size(464, 40);
			this.radioGroupLOdplyw.TabIndex = 6;
			this.radioButton5.Checked = true;
			this.radioButton5.Location = new Point(8, 12);
			this.radioButton5.Text = "prawidłowy";
			this.radioButton6.Location = new Point(112, 12);
			this.radioButton6.Text = "nieprawidłowy";
			this.textOdplywLewa.Location = new Point(224, 14);
			this.textOdplywLewa.Size = new Size(232, 20);
			// odpływ z prawej komory
			this.checkBoxPOdplyw.Location = new Point(16, 180);
			this.checkBoxPOdplyw.Size = new Size(168, 24);
			this.checkBoxPOdplyw.TabIndex = 7;
			this.checkBoxPOdplyw.Text = "odpływ z prawej komory";
			this.checkBoxPOdplyw.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupPOdplyw.Controls.AddRange(new Control[] { this.radioButton8, this.radioButton7, this.textOdplywPrawy });
			this.radioGroupPOdplyw.Enabled = false;
			this.radioGroupPOdplyw.Location = new Point(192, 168);
			this.radioGroupPOdplyw.Name = "radioGroupPOdplyw";
			this.radioGroupPOdplyw.Size = new Size(464, 40);
			this.radioGroupPOdplyw.TabIndex = 8;
			this.radioButton7.Checked = true;
			this.radioButton7.Location = new Point(8, 12);
			this.radioButton7.Text = "prawidłowy";
			this.radioButton8.Location = new Point(112, 12);
			this.radioButton8.Text = "nieprawidłowy";
			this.textOdplywPrawy.Location = new Point(224, 14);
			this.textOdplywPrawy.Size = new Size(232, 20);
			// zastawka trójdzielna
			this.checkBoxZastawka3.Location = new Point(16, 224);
			this.checkBoxZastawka3.Size = new Size(168, 24);
			this.checkBoxZastawka3.TabIndex = 9;
			this.checkBoxZastawka3.Text = "zastawka trójdzielna";
			this.checkBoxZastawka3.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupZastawka3.Controls.AddRange(new Control[] { this.radioButton10, this.radioButton9, this.textzastawka3 });
			this.radioGroupZastawka3.Enabled = false;
			this.radioGroupZastawka3.Location = new Point(192, 212);
			this.radioGroupZastawka3.Name = "radioGroupZastawka3";
			this.radioGroupZastawka3.Size = new Size(464, 40);
			this.radioGroupZastawka3.TabIndex = 10;
			this.radioButton9.Checked = true;
			this.radioButton9.Location = new Point(8, 12);
			this.radioButton9.Size = new Size(192, 24);
			this.radioButton9.Text = "bez cech niedomykalności";
			this.radioButton10.Location = new Point(200, 12);
			this.radioButton10.Size = new Size(120, 24);
			this.radioButton10.Text = "niedomykalność";
			this.textzastawka3.Location = new Point(328, 14);
			this.textzastawka3.Size = new Size(128, 20);
			// zastawka mitralna
			this.checkBoxZastawMitr.Location = new Point(16, 268);
			this.checkBoxZastawMitr.Size = new Size(168, 24);
			this.checkBoxZastawMitr.TabIndex = 11;
			this.checkBoxZastawMitr.Text = "zastawka mitralna";
			this.checkBoxZastawMitr.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupZastawMitr.Controls.AddRange(new Control[] { this.radioButton12, this.radioButton11, this.textZastawkaMitralna });
			this.radioGroupZastawMitr.Enabled = false;
			this.radioGroupZastawMitr.Location = new Point(192, 256);
			this.radioGroupZastawMitr.Name = "radioGroupZastawMitr";
			this.radioGroupZastawMitr.Size = new Size(464, 40);
			this.radioGroupZastawMitr.TabIndex = 12;
			this.radioButton11.Checked = true;
			this.radioButton11.Location = new Point(8, 12);
			this.radioButton11.Size = new Size(192, 24);
			this.radioButton11.Text = "bez cech niedomykalności";
			this.radioButton12.Location = new Point(200, 12);
			this.radioButton12.Size = new Size(120, 24);
			this.radioButton12.Text = "niedomykalność";
			this.textZastawkaMitralna.Location = new Point(328, 14);
			this.textZastawkaMitralna.Size = new Size(128, 20);
			// łuk aorty
			this.checkBoxLuk.Location = new Point(16, 312);
			this.checkBoxLuk.Size = new Size(168, 24);
			this.checkBoxLuk.TabIndex = 13;
			this.checkBoxLuk.Text = "łuk aorty";
			this.checkBoxLuk.CheckedChanged += new EventHandler(this.check_CheckedChanged);
			this.radioGroupLuk.Controls.AddRange(new Control[] { this.radioButton14, this.radioButton13, this.textBoxLuk });
			this.radioGroupLuk.Enabled = false;
			this.radioGroupLuk.Location = new Point(192, 300);
			this.radioGroupLuk.Name = "radioGroupLuk";
			this.radioGroupLuk.Size = new Size(464, 40);
			this.radioGroupLuk.TabIndex = 14;
			this.radioButton13.Checked = true;
			this.radioButton13.Location = new Point(8, 12);
			this.radioButton13.Text = "prawidłowy";
			this.radioButton14.Location = new Point(112, 12);
			this.radioButton14.Text = "nieprawidłowy";
			this.textBoxLuk.Location = new Point(224, 14);
			this.textBoxLuk.Size = new Size(232, 20);
			// 
			// label1, textKomentarz
			// 
			this.label1.Location = new Point(8, 368);
			this.label1.Size = new Size(200, 16);
			this.label1.Text = "Komentarz";
			this.textKomentarz.Location = new Point(8, 384);
			this.textKomentarz.Multiline = true;
			this.textKomentarz.Name = "textKomentarz";
			this.textKomentarz.Size = new Size(648, 88);
			this.textKomentarz.TabIndex = 1;
			// 
			// Page5
			// 
			this.Controls.AddRange(new Control[] { this.textKomentarz, this.label1, this.Zarodek2Group });
			this.Name = "Page5";
			this.Size = new Size(664, 480);
		}
		#endregion

		/// <summary>
		/// Defaults to false, yet the selector stays visible, though disabled, until the setter
		/// first runs, since InitializeComponent only disables it.
		/// </summary>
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
				// Visible follows the flag too, so with one fetus the selector is hidden rather
				// than just greyed out.
				Zarodek2Selector.Enabled = Zarodek2Selector.Visible = ciazaMnoga;
			}
		}

		private void check_CheckedChanged(object sender, System.EventArgs e)
		{
			// Resyncs all seven groups whichever checkbox raised the event; unchecking only
			// disables a group, so its radio choice and text are kept.
			radioGroup4jam.Enabled = checkBox4jam.Checked;
			radioGroupNaplyw.Enabled = checkBoxNaplyw.Checked;
			radioGroupLOdplyw.Enabled = checkBoxLOdplyw.Checked;
			radioGroupPOdplyw.Enabled = checkBoxPOdplyw.Checked;
			radioGroupZastawka3.Enabled = checkBoxZastawka3.Checked;
			radioGroupZastawMitr.Enabled = checkBoxZastawMitr.Checked;
			radioGroupLuk.Enabled = checkBoxLuk.Checked;
		}
	}
}
