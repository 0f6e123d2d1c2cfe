/*
 * Lays out a page for chorion location with its selector, amniotic fluid, chorionicity, ovaries,
 * cervix, vessel flows, a UKM note, a comment and the examiner. Checkboxes enable the cervix group
 * and the flows control, and the "inne" radio enables its text box. CiazaMnoga shows or hides the
 * parts meant for multiple pregnancy.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// Kosmówka, ocena przydatków i szyjki macicy.
	/// </summary>
	public class Page3 : UserControl
	{
		private GroupBox KosmowkaGroup;
		public ItemSelector KosmowkaSelector;
		public Kosmowka Kosmowka;
		public GroupBox PlynGourp;
		private RadioButton PlynPrawidlowa;
		private RadioButton PlynZmniejszona;
		private RadioButton PlynZwiekszona;
		public GroupBox LambdaPanel;
		private RadioButton LambdaRadio;
		private RadioButton BlonyRadio;
		private RadioButton InneRadio;
		public TextBox InnaLambda;
		public Jajniki Jajniki;
		public CheckBox SzyjkaCheck;
		public GroupBox SzyjkaGroup;
		private Label label1;
		public NumericTextBox DlugoscSzyjki;
		private Label label2;
		public NumericTextBox SzerokoscKanalu;
		public TextBox KomentarzSzyjki;
		public CheckBox PrzeplywyCheck;
		public Przeplywy PrzeplywyPlodu;
		private Label label3;
		public TextBox UKM;
		private Label label4;
		public TextBox Komentarz;
		private Label label5;
		public ComboBox BadanieWykonalCombo;

		public Page3()
		{
			InitializeComponent();
			// Offers the current user's signature as an examiner choice, so User.Current must be
			// set before the page is built.
			BadanieWykonalCombo.Items.Add(User.Current.Podpis);
			// Runs the setter so both selectors and LambdaPanel start hidden.
			CiazaMnoga = false;
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.KosmowkaGroup = new GroupBox();
			this.KosmowkaSelector = new ItemSelector();
			this.Kosmowka = new Kosmowka();
			this.PlynGourp = new GroupBox();
			this.PlynPrawidlowa = new RadioButton();
			this.PlynZmniejszona = new RadioButton();
			this.PlynZwiekszona = new RadioButton();
			this.LambdaPanel = new GroupBox();
			this.LambdaRadio = new RadioButton();
			this.BlonyRadio = new RadioButton();
			this.InneRadio = new RadioButton();
			this.InnaLambda = new TextBox();
			this.Jajniki = new Jajniki();
			this.SzyjkaCheck = new CheckBox();
			this.SzyjkaGroup = new GroupBox();
			this.label1 = new Label();
			this.DlugoscSzyjki = new NumericTextBox();
			this.label2 = new Label();
			this.SzerokoscKanalu = new NumericTextBox();
			this.KomentarzSzyjki = new TextBox();
			this.PrzeplywyCheck = new CheckBox();
			this.PrzeplywyPlodu = new Przeplywy();
			this.label3 = new Label();
			this.UKM = new TextBox();
			this.label4 = new Label();
			this.Komentarz = new TextBox();
			this.label5 = new Label();
			this.BadanieWykonalCombo = new ComboBox();
			// 
			// KosmowkaGroup
			// 
			this.KosmowkaGroup.Controls.Add(this.Kosmowka);
			this.KosmowkaGroup.Controls.Add(this.KosmowkaSelector);
			this.KosmowkaGroup.Location = new Point(8, 0);
			this.KosmowkaGroup.Name = "KosmowkaGroup";
			this.KosmowkaGroup.Size = new Size(648, 92);
			this.KosmowkaGroup.TabIndex = 0;
			this.KosmowkaGroup.Text = "Lokalizacja kosmówki";
			// 
			// KosmowkaSelector
			// 
			this.KosmowkaSelector.Enabled = false;
			this.KosmowkaSelector.Location = new Point(16, 16);
			this.KosmowkaSelector.Name = "KosmowkaSelector";
			this.KosmowkaSelector.SelectorText = "Kosmówka";
			this.KosmowkaSelector.Size = new Size(208, 16);
			this.KosmowkaSelector.TabIndex = 0;
			this.KosmowkaSelector.UpBorder = 1;
			// 
			// Kosmowka
			// 
			this.Kosmowka.Location = new Point(8, 36);
			this.Kosmowka.Name = "Kosmowka";
			this.Kosmowka.Size = new Size(632, 52);
			this.Kosmowka.TabIndex = 1;
			// 
			// PlynGourp
			// 
			this.PlynGourp.Controls.Add(this.PlynZwiekszona);
			this.PlynGourp.Controls.Add(this.PlynZmniejszona);
			this.PlynGourp.Controls.Add(this.PlynPrawidlowa);
			this.PlynGourp.Location = new Point(8, 96);
			this.PlynGourp.Name = "PlynGourp";
			this.PlynGourp.Size = new Size(312, 48);
			this.PlynGourp.TabIndex = 1;
			this.PlynGourp.Text = "Płyn owodniowy";
			// 
			// PlynPrawidlowa
			// 
			this.PlynPrawidlowa.Checked = true;
			this.PlynPrawidlowa.Location = new Point(8, 16);
			this.PlynPrawidlowa.Name = "PlynPrawidlowa";
			this.PlynPrawidlowa.Size = new Size(96, 24);
			this.PlynPrawidlowa.TabIndex = 0;
			this.PlynPrawidlowa.Text = "prawidłowa";
			// 
			// PlynZmniejszona
			// 
			this.PlynZmniejszona.Location = new Point(104, 16);
			this.PlynZmniejszona.Name = "PlynZmniejszona";
			this.PlynZmniejszona.Size = new Size(104, 24);
			this.PlynZmniejszona.TabIndex = 1;
			this.PlynZmniejszona.Text = "zmniejszona";
			// 
			// PlynZwiekszona
			// 
			this.PlynZwiekszona.Location = new Point(208, 16);
			this.PlynZwiekszona.Name = "PlynZwiekszona";
			this.PlynZwiekszona.Size = new Size(96, 24);
			this.PlynZwiekszona.TabIndex = 2;
			this.PlynZwiekszona.Text = "zwiększona";
			// 
			// LambdaPanel
			// 
			this.LambdaPanel.Controls.Add(this.InnaLambda);
			this.LambdaPanel.Controls.Add(this.InneRadio);
			this.LambdaPanel.Controls.Add(this.BlonyRadio);
			this.LambdaPanel.Controls.Add(this.LambdaRadio);
			this.LambdaPanel.Location = new Point(8, 148);
			this.LambdaPanel.Name = "LambdaPanel";
			this.LambdaPanel.Size = new Size(648, 48);
			this.LambdaPanel.TabIndex = 2;
			this.LambdaPanel.Text = "Kosmówkowość i owodniowość";
			this.LambdaPanel.Visible = false;
			// 
			// LambdaRadio
			// 
			this.LambdaRadio.Checked = true;
			this.LambdaRadio.Location = new Point(8, 16);
			this.LambdaRadio.Name = "LambdaRadio";
			this.LambdaRadio.Size = new Size(104, 24);
			this.LambdaRadio.TabIndex = 0;
			this.LambdaRadio.Text = "objaw lambda";
			// 
			// BlonyRadio
			// 
			this.BlonyRadio.Location = new Point(112, 16);
			this.BlonyRadio.Name = "BlonyRadio";
			this.BlonyRadio.Size = new Size(144, 24);
			this.BlonyRadio.TabIndex = 1;
			this.BlonyRadio.Text = "błony rozdzielające";
			// 
			// InneRadio
			// 
			this.InneRadio.Location = new Point(256, 16);
			this.InneRadio.Name = "InneRadio";
			this.InneRadio.Size = new Size(56, 24);
			this.InneRadio.TabIndex = 2;
			this.InneRadio.Text = "inne";
			this.InneRadio.CheckedChanged += new EventHandler(this.InneRadio_CheckedChanged);
			// 
			// InnaLambda
			// 
			this.InnaLambda.Enabled = false;
			this.InnaLambda.Location = new Point(312, 18);
			this.InnaLambda.Name = "InnaLambda";
			this.InnaLambda.Size = new Size(320, 20);
			this.InnaLambda.TabIndex = 3;
			// 
			// Jajniki
			// 
			this.Jajniki.Location = new Point(8, 200);
			this.Jajniki.Name = "Jajniki";
			this.Jajniki.Size = new Size(648, 100);
			this.Jajniki.TabIndex = 3;
			// 
			// SzyjkaCheck
			// 
			this.SzyjkaCheck.Location = new Point(16, 304);
			this.SzyjkaCheck.Name = "SzyjkaCheck";
			this.SzyjkaCheck.Size = new Size(152, 24);
			this.SzyjkaCheck.TabIndex = 4;
			this.SzyjkaCheck.Text = "Ocena szyjki macicy";
			this.SzyjkaCheck.CheckedChanged += new EventHandler(this.SzyjkaCheck_CheckedChanged);
			// 
			// SzyjkaGroup
			// 
			this.SzyjkaGroup.Controls.Add(this.label1);
			this.SzyjkaGroup.Controls.Add(this.DlugoscSzyjki);
			this.SzyjkaGroup.Controls.Add(this.label2);
			this.SzyjkaGroup.Controls.Add(this.SzerokoscKanalu);
			this.SzyjkaGroup.Controls.Add(this.KomentarzSzyjki);
			this.SzyjkaGroup.Enabled = false;
			this.SzyjkaGroup.Location = new Point(8, 312);
			this.SzyjkaGroup.Name = "SzyjkaGroup";
			this.SzyjkaGroup.Size = new Size(648, 52);
			this.SzyjkaGroup.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.Location = new Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(128, 20);
			this.label1.Text = "długość szyjki (mm)";
			// 
			// DlugoscSzyjki
			// 
			this.DlugoscSzyjki.AllowFloat = true;
			this.DlugoscSzyjki.Location = new Point(144, 22);
			this.DlugoscSzyjki.Name = "DlugoscSzyjki";
			this.DlugoscSzyjki.Size = new Size(48, 20);
			this.DlugoscSzyjki.TabIndex = 0;
			this.DlugoscSzyjki.Text = "0";
			// 
			// label2
			// 
			this.label2.Location = new Point(208, 24);
			this.label2.Name = "label2";
			this.label2.Size = new Size(144, 20);
			this.label2.Text = "szerokość kanału (mm)";
			// 
			// SzerokoscKanalu
			// 
			this.SzerokoscKanalu.AllowFloat = true;
			this.SzerokoscKanalu.Location = new Point(352, 22);
			this.SzerokoscKanalu.Name = "SzerokoscKanalu";
			this.SzerokoscKanalu.Size = new Size(48, 20);
			this.SzerokoscKanalu.TabIndex = 1;
			this.SzerokoscKanalu.Text = "0";
			// 
			// KomentarzSzyjki
			// 
			this.KomentarzSzyjki.Location = new Point(416, 22);
			this.KomentarzSzyjki.MaxLength = 1000;
			this.KomentarzSzyjki.Name = "KomentarzSzyjki";
			this.KomentarzSzyjki.Size = new Size(224, 20);
			this.KomentarzSzyjki.TabIndex = 2;
			// 
			// PrzeplywyCheck
			// 
			this.PrzeplywyCheck.Location = new Point(16, 368);
			this.PrzeplywyCheck.Name = "PrzeplywyCheck";
			this.PrzeplywyCheck.Size = new Size(160, 24);
			this.PrzeplywyCheck.TabIndex = 6;
			this.PrzeplywyCheck.Text = "Przepływy naczyniowe";
			this.PrzeplywyCheck.CheckedChanged += new EventHandler(this.PrzeplywyCheck_CheckedChanged);
			// 
			// PrzeplywyPlodu
			// 
			this.PrzeplywyPlodu.Enabled = false;
			this.PrzeplywyPlodu.Location = new Point(8, 392);
			this.PrzeplywyPlodu.Name = "PrzeplywyPlodu";
			this.PrzeplywyPlodu.Size = new Size(640, 300);
			this.PrzeplywyPlodu.TabIndex = 7;
			// 
			// label3
			// 
			this.label3.Location = new Point(16, 704);
			this.label3.Name = "label3";
			this.label3.Size = new Size(160, 20);
			this.label3.Text = "Ocena UKM nerek ciężarnej";
			// 
			// UKM
			// 
			this.UKM.Location = new Point(176, 700);
			this.UKM.MaxLength = 1000;
			this.UKM.Name = "UKM";
			this.UKM.Size = new Size(480, 20);
			this.UKM.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.Location = new Point(16, 728);
			this.label4.Name = "label4";
			this.label4.Size = new Size(80, 16);
			this.label4.Text = "Komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new Point(8, 744);
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(648, 48);
			this.Komentarz.TabIndex = 9;
			// 
			// label5
			// 
			this.label5.Location = new Point(16, 804);
			this.label5.Name = "label5";
			this.label5.Size = new Size(104, 20);
			this.label5.Text = "Badanie wykonał";
			// 
			// BadanieWykonalCombo
			// 
			this.BadanieWykonalCombo.Location = new Point(120, 800);
			this.BadanieWykonalCombo.Name = "BadanieWykonalCombo";
			this.BadanieWykonalCombo.Size = new Size(240, 21);
			this.BadanieWykonalCombo.TabIndex = 10;
			// 
			// Page3
			// 
			this.AutoScroll = true;
			this.Controls.Add(this.PrzeplywyCheck);
			this.Controls.Add(this.PrzeplywyPlodu);
			this.Controls.Add(this.SzyjkaCheck);
			this.Controls.Add(this.SzyjkaGroup);
			this.Controls.Add(this.KosmowkaGroup);
			this.Controls.Add(this.PlynGourp);
			this.Controls.Add(this.LambdaPanel);
			this.Controls.Add(this.Jajniki);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.UKM);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.BadanieWykonalCombo);
			this.Name = "Page3";
			this.Size = new Size(664, 828);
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
				KosmowkaSelector.Enabled = KosmowkaSelector.Visible = ciazaMnoga;
				PrzeplywyPlodu.PrzeplywySelector.Enabled = PrzeplywyPlodu.PrzeplywySelector.Visible = ciazaMnoga;
				LambdaPanel.Visible = ciazaMnoga;
			}
		}

		// Checks on Page3 itself (Ciaza15DataModule.ENABLED_DATA_KEY): 1 = szyjka, 2 = przepływy.
		private void SzyjkaCheck_CheckedChanged(object sender, EventArgs e)
		{
			SzyjkaGroup.Enabled = SzyjkaCheck.Checked;
		}

		private void PrzeplywyCheck_CheckedChanged(object sender, EventArgs e)
		{
			PrzeplywyPlodu.Enabled = PrzeplywyCheck.Checked;
		}

		private void InneRadio_CheckedChanged(object sender, EventArgs e)
		{
			InnaLambda.Enabled = InneRadio.Checked;
		}
	}
}
