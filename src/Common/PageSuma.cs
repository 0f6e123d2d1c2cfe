/*
 * Builds the summary page as four group boxes stacked down the page, each wrapping one text box;
 * the page has no behaviour of its own.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	/// <summary>
	/// "Podsumowanie": conclusions, other exams, the consultant and other remarks; each text box's Tag
	/// is its key in the data module (MainForm.GetDodDane / SetDodDane).
	/// </summary>
	public class PageSuma : UserControl
	{
		/// <summary>
		/// Static and writable, so one assignment changes it for every page.
		/// </summary>
		public static string tytul = "Podsumowanie";
		public GroupBox WnioskiGroup;
		public TextBox Wnioski;
		public GroupBox InneBadaniaGroup;
		public TextBox InneBadania;
		public GroupBox LekarzKonsultujacyGroup;
		public TextBox LekarzKonsultujacy;
		public GroupBox InneGroup;
		public TextBox Inne;

		public PageSuma()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.WnioskiGroup = new GroupBox();
			this.Wnioski = new TextBox();
			this.InneBadaniaGroup = new GroupBox();
			this.InneBadania = new TextBox();
			this.LekarzKonsultujacyGroup = new GroupBox();
			this.LekarzKonsultujacy = new TextBox();
			this.InneGroup = new GroupBox();
			this.Inne = new TextBox();
			this.WnioskiGroup.Controls.Add(this.Wnioski);
			this.WnioskiGroup.Location = new System.Drawing.Point(8, 8);
			this.WnioskiGroup.Size = new System.Drawing.Size(648, 136);
			this.WnioskiGroup.Text = "Wnioski";
			this.Wnioski.Location = new System.Drawing.Point(8, 16);
			this.Wnioski.Size = new System.Drawing.Size(632, 112);
			this.Wnioski.Multiline = true;
			this.Wnioski.Name = "Wnioski";
			this.Wnioski.Tag = "wnioskibad";
			this.Wnioski.TabIndex = 0;
			this.InneBadaniaGroup.Controls.Add(this.InneBadania);
			this.InneBadaniaGroup.Location = new System.Drawing.Point(8, 152);
			this.InneBadaniaGroup.Size = new System.Drawing.Size(648, 96);
			this.InneBadaniaGroup.Text = "Inne badania";
			this.InneBadania.Location = new System.Drawing.Point(8, 16);
			this.InneBadania.Size = new System.Drawing.Size(632, 72);
			this.InneBadania.Multiline = true;
			this.InneBadania.Name = "InneBadania";
			this.InneBadania.Tag = "innebad";
			this.InneBadania.TabIndex = 1;
			this.LekarzKonsultujacyGroup.Controls.Add(this.LekarzKonsultujacy);
			this.LekarzKonsultujacyGroup.Location = new System.Drawing.Point(8, 256);
			this.LekarzKonsultujacyGroup.Size = new System.Drawing.Size(648, 48);
			this.LekarzKonsultujacyGroup.Text = "Lekarz konsultujący";
			this.LekarzKonsultujacy.Location = new System.Drawing.Point(8, 16);
			this.LekarzKonsultujacy.Size = new System.Drawing.Size(632, 20);
			this.LekarzKonsultujacy.Name = "LekarzKonsultujacy";
			this.LekarzKonsultujacy.Tag = "lekkons";
			this.LekarzKonsultujacy.TabIndex = 2;
			this.InneGroup.Controls.Add(this.Inne);
			this.InneGroup.Location = new System.Drawing.Point(8, 312);
			this.InneGroup.Size = new System.Drawing.Size(648, 96);
			this.InneGroup.Text = "Inne";
			this.Inne.Location = new System.Drawing.Point(8, 16);
			this.Inne.Size = new System.Drawing.Size(632, 72);
			this.Inne.Multiline = true;
			this.Inne.Name = "Inne";
			this.Inne.Tag = "innerez";
			this.Inne.TabIndex = 3;
			this.Controls.Add(this.InneGroup);
			this.Controls.Add(this.LekarzKonsultujacyGroup);
			this.Controls.Add(this.InneBadaniaGroup);
			this.Controls.Add(this.WnioskiGroup);
			this.Name = "PageSuma";
			this.Size = new System.Drawing.Size(664, 480);
		}
	}
}
