/*
 * Shows the right and left ovary as two group boxes, each with a normal/abnormal radio pair and a
 * description box that is enabled only for abnormal. JajnikiDataModule stores each side as its
 * radio position plus the description text, writes them back, and prints one report line.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// Jajniki: right and left ovary, each prawidłowy (1) / nieprawidłowy (2) with a description.
	/// </summary>
	public class Jajniki : UserControl
	{
		public GroupBox PrawyGroup;
		private RadioButton PrawyPrawidlowy;
		private RadioButton PrawyNieprawidlowy;
		public TextBox PrawyOpis;
		public GroupBox LewyGroup;
		private RadioButton LewyPrawidlowy;
		private RadioButton LewyNieprawidlowy;
		public TextBox LewyOpis;

		public Jajniki()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.PrawyGroup = new GroupBox();
			this.PrawyPrawidlowy = new RadioButton();
			this.PrawyNieprawidlowy = new RadioButton();
			this.PrawyOpis = new TextBox();
			this.LewyGroup = new GroupBox();
			this.LewyPrawidlowy = new RadioButton();
			this.LewyNieprawidlowy = new RadioButton();
			this.LewyOpis = new TextBox();
			// 
			// PrawyGroup
			// 
			this.PrawyGroup.Controls.Add(this.PrawyOpis);
			this.PrawyGroup.Controls.Add(this.PrawyNieprawidlowy);
			this.PrawyGroup.Controls.Add(this.PrawyPrawidlowy);
			this.PrawyGroup.Location = new Point(0, 0);
			this.PrawyGroup.Name = "PrawyGroup";
			this.PrawyGroup.Size = new Size(648, 48);
			this.PrawyGroup.TabIndex = 0;
			this.PrawyGroup.Text = "Jajnik prawy";
			// 
			// PrawyPrawidlowy
			// 
			this.PrawyPrawidlowy.Checked = true;
			this.PrawyPrawidlowy.Location = new Point(16, 16);
			this.PrawyPrawidlowy.Name = "PrawyPrawidlowy";
			this.PrawyPrawidlowy.Size = new Size(96, 24);
			this.PrawyPrawidlowy.TabIndex = 0;
			this.PrawyPrawidlowy.Text = "prawidłowy";
			// 
			// PrawyNieprawidlowy
			// 
			this.PrawyNieprawidlowy.Location = new Point(112, 16);
			this.PrawyNieprawidlowy.Name = "PrawyNieprawidlowy";
			this.PrawyNieprawidlowy.Size = new Size(112, 24);
			this.PrawyNieprawidlowy.TabIndex = 1;
			this.PrawyNieprawidlowy.Text = "nieprawidłowy";
			this.PrawyNieprawidlowy.CheckedChanged += new EventHandler(this.Nieprawidlowy_CheckedChanged);
			// 
			// PrawyOpis
			// 
			this.PrawyOpis.Enabled = false;
			this.PrawyOpis.Location = new Point(224, 16);
			this.PrawyOpis.Name = "PrawyOpis";
			this.PrawyOpis.Size = new Size(408, 20);
			this.PrawyOpis.TabIndex = 2;
			// 
			// LewyGroup
			// 
			this.LewyGroup.Controls.Add(this.LewyOpis);
			this.LewyGroup.Controls.Add(this.LewyNieprawidlowy);
			this.LewyGroup.Controls.Add(this.LewyPrawidlowy);
			this.LewyGroup.Location = new Point(0, 52);
			this.LewyGroup.Name = "LewyGroup";
			this.LewyGroup.Size = new Size(648, 48);
			this.LewyGroup.TabIndex = 1;
			this.LewyGroup.Text = "Jajnik lewy";
			// 
			// LewyPrawidlowy
			// 
			this.LewyPrawidlowy.Checked = true;
			this.LewyPrawidlowy.Location = new Point(16, 16);
			this.LewyPrawidlowy.Name = "LewyPrawidlowy";
			this.LewyPrawidlowy.Size = new Size(96, 24);
			this.LewyPrawidlowy.TabIndex = 0;
			this.LewyPrawidlowy.Text = "prawidłowy";
			// 
			// LewyNieprawidlowy
			// 
			this.LewyNieprawidlowy.Location = new Point(112, 16);
			this.LewyNieprawidlowy.Name = "LewyNieprawidlowy";
			this.LewyNieprawidlowy.Size = new Size(112, 24);
			this.LewyNieprawidlowy.TabIndex = 1;
			this.LewyNieprawidlowy.Text = "nieprawidłowy";
			this.LewyNieprawidlowy.CheckedChanged += new EventHandler(this.Nieprawidlowy_CheckedChanged);
			// 
			// LewyOpis
			// 
			this.LewyOpis.Enabled = false;
			this.LewyOpis.Location = new Point(224, 16);
			this.LewyOpis.Name = "LewyOpis";
			this.LewyOpis.Size = new Size(408, 20);
			this.LewyOpis.TabIndex = 2;
			// 
			// Jajniki
			// 
			this.Controls.Add(this.LewyGroup);
			this.Controls.Add(this.PrawyGroup);
			this.Name = "Jajniki";
			this.Size = new Size(648, 100);
		}
		#endregion

		/// <summary>
		/// Both radio pairs share this handler, which recomputes both boxes. It also runs when
		/// SetData changes a radio, so restored data leaves the right boxes enabled.
		/// </summary>
		private void Nieprawidlowy_CheckedChanged(object sender, EventArgs e)
		{
			PrawyOpis.Enabled = PrawyNieprawidlowy.Checked;
			LewyOpis.Enabled = LewyNieprawidlowy.Checked;
		}
	}

	/// <summary>
	/// The ovaries' state and descriptions (Ciaza15DataModule.JAJNIKI_KEY).
	/// </summary>
	public class JajnikiDataModule : AbstractDataModule
	{
		public static readonly string PRAWY_KEY = "prawy";
		public static readonly string PRAWY_OPIS_KEY = "prawy_opis";
		public static readonly string LEWY_KEY = "lewy";
		public static readonly string LEWY_OPIS_KEY = "lewy_opis";

		public JajnikiDataModule()
		{
			name = "Jajniki";
		}

		public override void Initialize()
		{
			base.Initialize();
			// 1 means prawidłowy, matching the radios checked by default in the designer.
			this[PRAWY_KEY] = 1;
			this[PRAWY_OPIS_KEY] = "";
			this[LEWY_KEY] = 1;
			this[LEWY_OPIS_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is Jajniki)
			{
				Jajniki j = (Jajniki)control;
				// Each group adds Opis, Nieprawidlowy and Prawidlowy in that order, so the reverse
				// walk makes prawidłowy 1 and nieprawidłowy 2.
				this[PRAWY_KEY] = GetRadioData(j.PrawyGroup);
				this[PRAWY_OPIS_KEY] = j.PrawyOpis.Text;
				this[LEWY_KEY] = GetRadioData(j.LewyGroup);
				this[LEWY_OPIS_KEY] = j.LewyOpis.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Jajniki)
			{
				Jajniki j = (Jajniki)control;
				SetRadioData(PRAWY_KEY, j.PrawyGroup);
				j.PrawyOpis.Text = GetString(PRAWY_OPIS_KEY);
				SetRadioData(LEWY_KEY, j.LewyGroup);
				j.LewyOpis.Text = GetString(LEWY_OPIS_KEY);
			}
		}

		// "prawy prawidłowy" or underlined "prawy nieprawidłowy" - description.
		private void Jajnik(Render render, string strona, string key, string opisKey)
		{
			// Only 2 prints as abnormal; 0 (nothing checked) prints as normal, and the description
			// is appended only when it is not blank.
			if (GetInt(key) == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write(strona + " nieprawidłowy");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(opisKey))
					render.Write(" - " + GetString(opisKey));
			}
			else
				render.Write(strona + " prawidłowy");
		}

		/// <summary>
		/// Example line: "Jajniki: prawy prawidłowy, lewy nieprawidłowy - opis", with the abnormal
		/// part underlined.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Jajniki: ");
			render.Font(Render.DefaultFont);
			Jajnik(render, "prawy", PRAWY_KEY, PRAWY_OPIS_KEY);
			render.Write(", ");
			Jajnik(render, "lewy", LEWY_KEY, LEWY_OPIS_KEY);
			render.NewLine();
			return render;
		}
	}
}
