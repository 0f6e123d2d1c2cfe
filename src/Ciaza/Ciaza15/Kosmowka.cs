/*
 * Records where one chorion lies. The Kosmowka control offers five location radios and a free-text
 * comment. KosmowkaDataModule stores that choice under its keys: GetData reads it from the
 * control, SetData writes it back, and FillRender prints it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// Lokalizacja kosmówki: one chorion (KosmowkaDataModule); radio 1 = ściana przednia.
	/// </summary>
	public class Kosmowka : UserControl
	{
		private RadioButton PrzedniaRadio;
		private RadioButton TylnaRadio;
		private RadioButton DnoRadio;
		private RadioButton PrawaRadio;
		private RadioButton LewaRadio;
		public TextBox Komentarz;

		public Kosmowka()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.PrzedniaRadio = new RadioButton();
			this.TylnaRadio = new RadioButton();
			this.DnoRadio = new RadioButton();
			this.PrawaRadio = new RadioButton();
			this.LewaRadio = new RadioButton();
			this.Komentarz = new TextBox();
			// 
			// PrzedniaRadio
			// 
			this.PrzedniaRadio.Checked = true;
			this.PrzedniaRadio.Location = new Point(8, 0);
			this.PrzedniaRadio.Name = "PrzedniaRadio";
			this.PrzedniaRadio.Size = new Size(112, 24);
			this.PrzedniaRadio.TabIndex = 0;
			this.PrzedniaRadio.Text = "ściana przednia";
			// 
			// TylnaRadio
			// 
			this.TylnaRadio.Location = new Point(120, 0);
			this.TylnaRadio.Name = "TylnaRadio";
			this.TylnaRadio.Size = new Size(96, 24);
			this.TylnaRadio.TabIndex = 1;
			this.TylnaRadio.Text = "ściana tylna";
			// 
			// DnoRadio
			// 
			this.DnoRadio.Location = new Point(216, 0);
			this.DnoRadio.Name = "DnoRadio";
			this.DnoRadio.Size = new Size(88, 24);
			this.DnoRadio.TabIndex = 2;
			this.DnoRadio.Text = "dno macicy";
			// 
			// PrawaRadio
			// 
			this.PrawaRadio.Location = new Point(304, 0);
			this.PrawaRadio.Name = "PrawaRadio";
			this.PrawaRadio.Size = new Size(144, 24);
			this.PrawaRadio.TabIndex = 3;
			this.PrawaRadio.Text = "ściana boczna prawa";
			// 
			// LewaRadio
			// 
			this.LewaRadio.Location = new Point(448, 0);
			this.LewaRadio.Name = "LewaRadio";
			this.LewaRadio.Size = new Size(136, 24);
			this.LewaRadio.TabIndex = 4;
			this.LewaRadio.Text = "ściana boczna lewa";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new Point(8, 28);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(616, 20);
			this.Komentarz.TabIndex = 5;
			// 
			// Kosmowka
			// 
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.LewaRadio);
			this.Controls.Add(this.PrawaRadio);
			this.Controls.Add(this.DnoRadio);
			this.Controls.Add(this.TylnaRadio);
			this.Controls.Add(this.PrzedniaRadio);
			this.Name = "Kosmowka";
			this.Size = new Size(632, 52);
		}
		#endregion
	}

	/// <summary>
	/// One chorion's location and comment (the DataList under Ciaza15DataModule.KOSMOWKI_KEY).
	/// </summary>
	public class KosmowkaDataModule : AbstractDataModule
	{
		public static readonly string LOKALIZACJA_KEY = "lokalizacja";
		public static readonly string KOMENTARZ_KEY = "koment";
		/// <summary>
		/// Location names in the same left-to-right order as the radios; FillRender looks up the
		/// stored integer in this array.
		/// </summary>
		public static readonly string[] LOKALIZACJA = { "ściana przednia", "ściana tylna", "dno macicy", "ściana boczna prawa", "ściana boczna lewa" };

		public KosmowkaDataModule()
		{
			name = "Kosmowka15";
		}

		public override void Initialize()
		{
			base.Initialize();
			// These defaults make a fresh module agree with the state the designer gives a new
			// control.
			this[LOKALIZACJA_KEY] = 1;
			this[KOMENTARZ_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// Any control other than a Kosmowka leaves the stored values untouched.
			if (control is Kosmowka)
			{
				this[LOKALIZACJA_KEY] = GetRadioData(control);
				this[KOMENTARZ_KEY] = ((Kosmowka)control).Komentarz.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Kosmowka)
			{
				SetRadioData(LOKALIZACJA_KEY, control);
				((Kosmowka)control).Komentarz.Text = GetString(KOMENTARZ_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			// Writes " <location>", then ", <comment>" only when the comment is not empty, then ".
			// ", so the comment x gives " <location>, x. ".
			render.Write(" " + Strings.GetString(GetInt(LOKALIZACJA_KEY), LOKALIZACJA));
			string s = GetString(KOMENTARZ_KEY);
			if (!Empty(s))
				render.Write(", " + s);
			render.Write(". ");
			return render;
		}
	}
}
