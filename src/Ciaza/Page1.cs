/*
 * Derives the gestational age and due date on every change of the last-period date, and reports
 * pregnancy number changes through its event.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// "Dane badania": last menstrual period, pregnancy number, the age and due date they give,
	/// and the referring doctor.
	/// </summary>
	public class Page1 : UserControl
	{
		public DateTimePicker OstatniaMiesiaczka;
		public NumericUpDown CiazaNumer;
		public TextBox WiekCiazowy;
		public TextBox NaegelTermin;
		public TextBox LekarzKierujacy;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;

		/// <summary>The patient's pregnancies: number → last menstrual period.</summary>
		public Hashtable nrCiazy2DataMiesiaczki;
		public event CiazaNumerChanged CiazaNumerChanged;

		public Page1()
		{
			InitializeComponent();
			// Fills the derived fields for the picker's starting date, because the starting value
			// raises no ValueChanged.
			OstatniaMiesiaczka_ValueChanged(this, EventArgs.Empty);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.OstatniaMiesiaczka = new DateTimePicker();
			this.label2 = new Label();
			this.CiazaNumer = new NumericUpDown();
			this.label3 = new Label();
			this.WiekCiazowy = new TextBox();
			this.label4 = new Label();
			this.NaegelTermin = new TextBox();
			this.label5 = new Label();
			this.LekarzKierujacy = new TextBox();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(200, 20);
			this.label1.Text = "Data ostatniej miesiączki";
			this.OstatniaMiesiaczka.Location = new System.Drawing.Point(224, 16);
			this.OstatniaMiesiaczka.Size = new System.Drawing.Size(160, 20);
			this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
			this.OstatniaMiesiaczka.Format = DateTimePickerFormat.Short;
			this.OstatniaMiesiaczka.TabIndex = 0;
			this.OstatniaMiesiaczka.ValueChanged += new EventHandler(this.OstatniaMiesiaczka_ValueChanged);
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Size = new System.Drawing.Size(200, 20);
			this.label2.Text = "Ciąża numer";
			this.CiazaNumer.Location = new System.Drawing.Point(224, 48);
			this.CiazaNumer.Size = new System.Drawing.Size(60, 20);
			this.CiazaNumer.Name = "CiazaNumer";
			this.CiazaNumer.Minimum = 1;
			this.CiazaNumer.TabIndex = 1;
			this.CiazaNumer.ValueChanged += new EventHandler(this.CiazaNumer_ValueChanged);
			this.label3.Location = new System.Drawing.Point(16, 80);
			this.label3.Size = new System.Drawing.Size(200, 20);
			this.label3.Text = "Wiek ciążowy wg OM [tyg.]";
			this.WiekCiazowy.Location = new System.Drawing.Point(224, 80);
			this.WiekCiazowy.Size = new System.Drawing.Size(80, 20);
			this.WiekCiazowy.Name = "WiekCiazowy";
			this.WiekCiazowy.ReadOnly = true;
			this.WiekCiazowy.TabIndex = 2;
			this.label4.Location = new System.Drawing.Point(16, 112);
			this.label4.Size = new System.Drawing.Size(200, 20);
			this.label4.Text = "Termin porodu wg Naegelego";
			this.NaegelTermin.Location = new System.Drawing.Point(224, 112);
			this.NaegelTermin.Size = new System.Drawing.Size(80, 20);
			this.NaegelTermin.Name = "NaegelTermin";
			this.NaegelTermin.ReadOnly = true;
			this.NaegelTermin.TabIndex = 3;
			this.label5.Location = new System.Drawing.Point(16, 144);
			this.label5.Size = new System.Drawing.Size(200, 20);
			this.label5.Text = "Lekarz kierujący";
			this.LekarzKierujacy.Location = new System.Drawing.Point(224, 144);
			this.LekarzKierujacy.Size = new System.Drawing.Size(300, 20);
			this.LekarzKierujacy.Name = "LekarzKierujacy";
			this.LekarzKierujacy.Tag = "lekkier";
			this.LekarzKierujacy.TabIndex = 4;
			this.Controls.Add(this.LekarzKierujacy);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.NaegelTermin);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.WiekCiazowy);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.CiazaNumer);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.OstatniaMiesiaczka);
			this.Controls.Add(this.label1);
			this.Name = "Page1";
			this.Size = new System.Drawing.Size(664, 480);
		}

		private void OstatniaMiesiaczka_ValueChanged(object sender, EventArgs e)
		{
			DateTime om = OstatniaMiesiaczka.Value.Date;
			// Counts whole days since the date, so 30 days gives "4+2". A future date leaves the
			// age blank, yet the due date (the date plus 280 days) is still written.
			int days = (DateTime.Today - om).Days;
			WiekCiazowy.Text = days < 0 ? "" : (days / 7) + "+" + (days % 7);
			NaegelTermin.Text = om.AddDays(280).ToShortDateString();
		}

		private void CiazaNumer_ValueChanged(object sender, EventArgs e)
		{
			if (CiazaNumerChanged != null)
				CiazaNumerChanged(this);
		}
	}
}
