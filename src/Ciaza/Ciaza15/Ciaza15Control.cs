/*
 * Implements the 15–16 week pregnancy examination form. The user control builds seven pages and
 * wires their change events. Edits then recompute derived fields at once: the last-period date,
 * the cervix risk chart point and a biometry-based due date. ConnectData binds the page selectors
 * to the fetus and chorion lists. Ciaza15DataModule keeps every value under a string key in its
 * base-class store. It copies values from a page in GetData and back to a page in SetData, and
 * FillRender turns them into the printed report.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza15
{
	/// <summary>
	/// Holds the pages in public fields so handlers can reach controls inside them. The data module
	/// identifies each page by its runtime type.
	/// </summary>
	public class Ciaza15Control : UserControl, IAbstractControl, IDataControl
	{
		/// <summary>
		/// Only ever disposed; nothing is added to it here.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The pages must exist before their controls' events can be subscribed. Most of the
		/// subscriptions below feed CRL_TextChanged, so any biometry, checkbox or gestational-age
		/// edit recomputes the due date in full.
		/// </summary>
		public Ciaza15Control()
		{
			InitializeComponent();
			Page1 = new Page1();
			Page2 = new Page2();
			Page2b = new Page2b();
			Page3 = new Page3();
			Page5 = new Page5();
			Page6 = new Page6();
			PageSuma = new Lormebex.Common.PageSuma();

			// Changing the pregnancy number on Page1 can refill the last-period date for that
			// pregnancy.
			Page1.CiazaNumerChanged += new CiazaNumerChanged(Page1_CiazaNumerChanged);
			Page3.DlugoscSzyjki.TextChanged += new EventHandler(DlugoscSzyjki_TextChanged);

			// Gestational age is an input to the due-date formula, so it triggers the same
			// recomputation as the biometry fields.
			Page1.WiekCiazowy.TextChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox1.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox2.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox3.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox4.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox5.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox6.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox7.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox8.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox9.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox10.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox11.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox12.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox13.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox14.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox15.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox16.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox17.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox18.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox19.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox20.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox21.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox22.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox23.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox24.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox25.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox26.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox27.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox28.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox29.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox30.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.checkBox31.CheckedChanged += new EventHandler(CRL_TextChanged);
			Page2.HC.TextChanged += new EventHandler(CRL_TextChanged);
			Page2.AC.TextChanged += new EventHandler(CRL_TextChanged);
			Page2.FL.TextChanged += new EventHandler(CRL_TextChanged);
			Page2.CRL.TextChanged += new EventHandler(CRL_TextChanged);
			Page2.BPD.TextChanged += new EventHandler(CRL_TextChanged);            
			// The two fetus selectors name each other as NextSelector, which forms a two-element
			// cycle between the biometry and anatomy pages.
			Page2.PlodSelector.NextSelector = Page2b.PlodSelector;
			Page2b.PlodSelector.NextSelector = Page2.PlodSelector;
		}

		/// <summary>
		/// The order must match GetNames index by index. Page5 comes before Page3 in both arrays.
		/// </summary>
		public Control[] GetPages()
		{
			return new Control[] { Page1, Page2, Page2b, Page5, Page3, Page6, PageSuma };
		}

		public string[] GetNames()
		{
			// The last title is taken from PageSuma so the summary tab and its page share one
			// name.
			return new string[] { "Dane badania", "Biometria płodu", "Anatomia płodu", "Ocena serca", "Kosmówka, ocena przydatków i szyjki macicy", "Wykresy", Common.PageSuma.tytul };
		}

		/// <summary>
		/// Four selectors connect to the same PLODY_KEY list, so Page2, Page2b, the Page3 flow
		/// panel and Page5 all edit the same fetus records. Only the chorion selector uses
		/// KOSMOWKI_KEY. A stored value that is not a DataList makes the casts throw
		/// InvalidCastException.
		/// </summary>
		public void ConnectData(AbstractDataModule data)
		{
			Page2.PlodSelector.Connect(Page2, typeof(PlodDataModule), data, (DataList)data[Ciaza15DataModule.PLODY_KEY]);
			Page2b.PlodSelector.Connect(Page2b, typeof(PlodDataModule), data, (DataList)data[Ciaza15DataModule.PLODY_KEY]);
			Page3.KosmowkaSelector.Connect(Page3.Kosmowka, typeof(KosmowkaDataModule), data, (DataList)data[Ciaza15DataModule.KOSMOWKI_KEY]);

			Page3.PrzeplywyPlodu.PrzeplywySelector.Connect(Page3.PrzeplywyPlodu, typeof(PlodDataModule), data, (DataList)data[Ciaza15DataModule.PLODY_KEY]);
			Page5.Zarodek2Selector.Connect(Page5, typeof(PlodDataModule), data, (DataList)data[Ciaza15DataModule.PLODY_KEY]);
            
		}		

		/// <summary>
		/// Releases the designer container before the base class disposes the control itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code		

		private void InitializeComponent()
		{
			this.Name = "Ciaza15Control";
			this.Size = new System.Drawing.Size(672, 528);

		}
		#endregion

		/// <summary>
		/// These fields are filled once in the constructor and read by the event handlers and by
		/// ConnectData.
		/// </summary>
		public Page2 Page2;
		public Page2b Page2b;
		public Page3 Page3;
		public Page1 Page1;
		public Page5 Page5;
		public Page6 Page6;  
		public Common.PageSuma PageSuma;


		/// <summary>
		/// Looks up the new pregnancy number in the page's number-to-date map. When the map is null
		/// or has no entry for that number, the date field keeps its current value.
		/// </summary>
		private void Page1_CiazaNumerChanged(Page1 page1)
		{
			if (page1.nrCiazy2DataMiesiaczki != null)
			{
				// Convert.ToInt32 turns the control's value into the integer key the map is
				// indexed by.
				int key = Convert.ToInt32(page1.CiazaNumer.Value);
				if (page1.nrCiazy2DataMiesiaczki.ContainsKey(key))
					page1.OstatniaMiesiaczka.Value = (DateTime)page1.nrCiazy2DataMiesiaczki[key];
			}
		}

		/// <summary>
		/// Moves the single point on the risk chart to the entered cervix length and repaints the
		/// chart.
		/// </summary>
		private void DlugoscSzyjki_TextChanged(object sender, EventArgs e)
		{
			string d = Page3.DlugoscSzyjki.Text;
			double val;
			// Parsing uses the invariant culture with NumberStyles.Float. "25.5" parses, but
			// "25,5" fails because thousands separators are not allowed, and then the chart is
			// left unchanged.
			if (double.TryParse(d, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out val))
			{
				double risk = Page6.WykresRisk.getVal(val);
				// The points are cleared first, so the chart always shows exactly one point after
				// a successful parse.
				Page6.WykresRisk.ClearPoints();
				Page6.WykresRisk.InsertPoint(new PointF((float)val, (float)risk), "Ryzyko", 0);
				Page6.wykresRiskControl.Invalidate();
			}
		}

		/// <summary>
		/// Recomputes the biometry-based due date on Page2 from the five measurement panels, the
		/// gestational age and the Naegele date on Page1.
		/// </summary>
		private void CRL_TextChanged(object sender, EventArgs e)
		{
			Point t1, t2;
			// Each sumaWeek result is added componentwise through Offset, so t1 ends up holding
			// the X and Y totals of all five panels.
			t1 = Printing.FunHelp.sumaWeek(Page2.BPDPanel);
			t2 = Printing.FunHelp.sumaWeek(Page2.ACPanel);
			t1.Offset(t2.X, t2.Y);
			t2 = Printing.FunHelp.sumaWeek(Page2.HCPanel);
			t1.Offset(t2.X, t2.Y);
			t2 = Printing.FunHelp.sumaWeek(Page2.FLPanel);
			t1.Offset(t2.X, t2.Y);
			t2 = Printing.FunHelp.sumaWeek(Page2.CRLPanel);
			t1.Offset(t2.X, t2.Y);
			int sum = t1.X;
			// When the Naegele date is empty or the X total is zero, the result field is blanked
			// and nothing is computed.
			if (Page1.NaegelTermin.Text.Equals("") || sum == 0)
			{
				Page2.TerminCRL.Text = "";
				return;
			}
			Point w = Printing.FunHelp.getWeekDayFromTextPlus(Page1.WiekCiazowy.Text);
			// A negative week count from getWeekDayFromTextPlus blanks the result.
			if (w.X < 0)
			{
				Page2.TerminCRL.Text = "";
				return;
			}

			// Gestational age converted to days, for example 16 weeks 2 days gives 114.
			int w2 = w.X * 7 + w.Y;
			// Integer division of the X total by the Y total, minus the age in days. For example,
			// X=210 and Y=2 give 105 - 114 = -9.
			w2 = sum / t1.Y - w2;
			DateTime naegel = Convert.ToDateTime(Page1.NaegelTermin.Text);
			// The Naegele text is parsed with Convert.ToDateTime, which uses the current culture.
			// It is then shifted by -w2 days, so w2 = -9 moves the date 9 days later.
			Page2.TerminCRL.Text = naegel.AddDays(-w2).ToShortDateString();
		}
	}

	/// <summary>
	/// Stores one examination's values under the string keys below and maps them to pages and to
	/// the printed report.
	/// </summary>
	public class Ciaza15DataModule : CiazaDataModule
	{
		/// <summary>
		/// Each constant is the key that Initialize, GetData, SetData and FillRender all use for
		/// one value, so changing one changes which entry all four address.
		/// </summary>
		public static readonly string INNE = "innerez";
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";
		public static readonly string PLODY_KEY = "Plod15:plody";
		public static readonly string KOSMOWKI_KEY = "Kosmowka15:kosmowki";
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string WYKRES_KEY2 = "wykres2";
		public static readonly string JAJNIKI_KEY = "*Jajniki:jajniki";
		public static readonly string DLUGOSC_SZYJKI_KEY = "dlug";
		public static readonly string SZEROKOSC_KANALU_KEY = "szer";
		public static readonly string KOMENTARZ_SZYJKI_KEY = "koment_szyj";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string BADANIE_KEY = "badanie";
		/// <summary>
		/// Stores a bit field read in FillRender: bit 1 prints the cervix section and bit 2 prints
		/// the vascular flow section.
		/// </summary>
		public static readonly string ENABLED_DATA_KEY = "enabled_data";
		public static readonly string LAMBDA_KEY = "lambda";
		public static readonly string INNA_LAMDA_KEY = "inna_lambda";
		public static readonly string UKM_KEY = "ukm";

		public Ciaza15DataModule()
		{
			name = "Ciaza15";
		}

		public override string NazwaBadania()
		{
			return "Ciąża - 15-16 tygodni";
		}
		
		/// <summary>
		/// Sets defaults after the base initialization. PLYN_KEY and LAMBDA_KEY start at 1, and
		/// BADANIE_KEY starts with the current user's signature.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			this[INNE] = "";
			// Both lists are created with their item type, the value 1 and this module as owner.
			// ConnectData later casts these entries to DataList.
			this[PLODY_KEY] = new DataList(typeof(PlodDataModule), 1, this);
			this[KOSMOWKI_KEY] = new DataList(typeof(KosmowkaDataModule), 1, this);
			this[PLYN_KEY] = 1;
			// The ovary data is a nested module, initialized before it is stored, and it reads,
			// writes and renders itself.
			JajnikiDataModule jajn = new JajnikiDataModule();
			jajn.Initialize();
			this[JAJNIKI_KEY] = jajn;
            this[DLUGOSC_SZYJKI_KEY] = 0.0;
			this[SZEROKOSC_KANALU_KEY] = 0.0;
			this[KOMENTARZ_SZYJKI_KEY] = "";
			this[KOMENTARZ_KEY] = "";
			this[BADANIE_KEY] = User.Current.Podpis;
			this[ENABLED_DATA_KEY] = 0;
			this[LAMBDA_KEY] = 1;
			this[INNA_LAMDA_KEY] = "";
			this[UKM_KEY] = "";
      this[WYKRES_KEY2] = false;
		}

		/// <summary>
		/// Called once per page control. Each type check adds that page's fields on top of the base
		/// handling, and a control matching no check gets only the base handling.
		/// </summary>
		public override void GetData(Control control)
		{
			base.GetData(control);

			// Page1 and the summary page share the additional data handled by MainForm.
			if (control is Page1 || (control is Lormebex.Common.PageSuma))
			{
				MainForm.GetDodDane(this, control);
			}

			if (control is Page2)
			{
				Page2 page = (Page2)control;
				// Page2 and Page2b both write into PLODY_KEY through their own selectors, so they
				// update the same fetus records.
				base.GetChildData(PLODY_KEY, control, page.PlodSelector);
			}

			if (control is Page2b)
			{
				Page2b page = (Page2b)control;
				base.GetChildData(PLODY_KEY, control, page.PlodSelector);
			}

			// Page3 carries the chorions, amniotic fluid, ovaries, cervix, comments,
			// multiple-pregnancy flag, section checkboxes, lambda choice and the fetal flow panel.
			if (control is Page3)
			{
				Page3 page = (Page3)control;
				base.GetChildData(KOSMOWKI_KEY, page.Kosmowka, page.KosmowkaSelector);
				this[PLYN_KEY] = base.GetRadioData(page.PlynGourp);
				((JajnikiDataModule)this[JAJNIKI_KEY]).GetData(page.Jajniki);
				this[DLUGOSC_SZYJKI_KEY] = page.DlugoscSzyjki.DoubleValue;
				this[SZEROKOSC_KANALU_KEY] = page.SzerokoscKanalu.DoubleValue;
				this[KOMENTARZ_SZYJKI_KEY] = page.KomentarzSzyjki.Text;
				this[KOMENTARZ_KEY] = page.Komentarz.Text;
				this[BADANIE_KEY] = page.BadanieWykonalCombo.Text;
				this[CiazaDataModule.CIAZA_MNOGA] = page.CiazaMnoga;
				// The page's checkboxes are packed into the value whose bits FillRender tests.
				this[ENABLED_DATA_KEY] = base.GetCheckBoxData(page);
				this[LAMBDA_KEY] = base.GetRadioData(page.LambdaPanel);
				this[INNA_LAMDA_KEY] = page.InnaLambda.Text;
				this[UKM_KEY] = page.UKM.Text;
				// The flow panel writes into the shared fetus list as well, not into a separate
				// list.
				base.GetChildData(PLODY_KEY, page.PrzeplywyPlodu, page.PrzeplywyPlodu.PrzeplywySelector);
			}

			if (control is Page5)
			{
				Page5 page = (Page5)control;
				base.GetChildData(PLODY_KEY, control, page.Zarodek2Selector);
			}

			if (control is Page6)
			{
				Page6 page = (Page6)control;
        this[WYKRES_KEY2] = page.checkBoxRiskWykres.Checked;
			}
		}

		/// <summary>
		/// The reverse of GetData: it writes stored values back into the same controls, with the
		/// same type dispatch.
		/// </summary>
		public override void SetData(Control control)
		{
			base.SetData(control);
			if (control is Page1 || (control is Lormebex.Common.PageSuma))
			{
				MainForm.SetDodDane(this, control);
			}

			if (control is Page2)
			{
				Page2 page = (Page2)control;
				base.SetChildData(PLODY_KEY, control, page.PlodSelector);
			}

			if (control is Page2b)
			{
				Page2b page = (Page2b)control;
				base.SetChildData(PLODY_KEY, control, page.PlodSelector);
			}

			if (control is Page3)
			{
				Page3 page = (Page3)control;
				base.SetChildData(KOSMOWKI_KEY, page.Kosmowka, page.KosmowkaSelector);
				base.SetRadioData(PLYN_KEY, page.PlynGourp);
				((JajnikiDataModule)this[JAJNIKI_KEY]).SetData(page.Jajniki);
				// Numbers are turned back into text with INV, which fills the same fields that
				// GetData reads through DoubleValue.
				page.DlugoscSzyjki.Text = this.GetDouble(DLUGOSC_SZYJKI_KEY).ToString(INV);
				page.SzerokoscKanalu.Text = this.GetDouble(SZEROKOSC_KANALU_KEY).ToString(INV);
				page.KomentarzSzyjki.Text = this.GetString(KOMENTARZ_SZYJKI_KEY);
				page.Komentarz.Text = this.GetString(KOMENTARZ_KEY);
				page.BadanieWykonalCombo.Text = this.GetString(BADANIE_KEY);
				base.SetCheckBoxData(ENABLED_DATA_KEY, page);
				base.SetRadioData(LAMBDA_KEY, page.LambdaPanel);
				page.InnaLambda.Text = this.GetString(INNA_LAMDA_KEY);
				page.UKM.Text = this.GetString(UKM_KEY);
				base.SetChildData(PLODY_KEY, page.PrzeplywyPlodu, page.PrzeplywyPlodu.PrzeplywySelector);
			}

			if (control is Page5)
			{
				Page5 page = (Page5)control;
				base.SetChildData(PLODY_KEY, control, page.Zarodek2Selector);
			}

			if (control is Page6)
			{
				Page6 page = (Page6)control;
                      // Restores whether the risk chart is added to the printout.
                      page.checkBoxRiskWykres.Checked = GetBool(WYKRES_KEY2);
			}

		}

		/// <summary>
		/// Appends the report in a fixed order: base content, fetuses, chorions, lambda sign,
		/// amniotic fluid, ovaries, optional flows, optional cervix, UKM, comment, risk chart,
		/// closing section and signature.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render = base.FillRender(render);
			render.NewLine();
			render.Font(Render.DefaultBoldFont);
			render.Write("Ocena płodu");
			render.Font(Render.DefaultFont);
			render.NewLine();
			DataList plod = GetDataList(PLODY_KEY);
			// The lists are indexed from 1 through Count here, so fetus numbers in the report
			// start at 1.
			for (int i = 1; i <= plod.Count; i++)
			{
				render.Write("Płód " + i + ".");
				render.SetMargin();
				render = plod[i].FillRender(render);
				render.ResetMargin();
				render.NewLine();
			}

			render.Font(Render.DefaultBoldFont);
			render.Write("Lokalizacja kosmówki");
			render.Font(Render.DefaultFont);
			render.Write(" ");
			// One margin is set around the whole chorion loop and reset after it, so all chorions
			// share the indent.
			render.SetMargin();

			DataList kosm = GetDataList(KOSMOWKI_KEY);
			for (int i = 1; i <= kosm.Count; i++)
			{
				render.Write("Kosmówka " + i + ".");
				render = kosm[i].FillRender(render);
			}
      
			render.ResetMargin();
			render.NewLine();

			int g = 0;
			if (IsCiazaMnoga())
			{
				// 1 and 2 print fixed texts and 3 prints the free-text alternative. Any other
				// value prints nothing, but the line break still follows.
				g = GetInt(LAMBDA_KEY);
				if (g == 1)
					render.Write("Objaw lambda");
				if (g == 2)
					render.Write("Błony rozdzielające");
				if (g == 3)
					render.Write(GetString(INNA_LAMDA_KEY));
				render.NewLine();
			}

			render.Font(Render.DefaultBoldFont);
			render.Write("Ilość płynu owodniowego: ");
			render.Font(Render.DefaultFont);
			g = GetInt(PLYN_KEY);
			// The stored fluid choice is turned into text through the Strings table for this
			// examination.
			render.Write(Strings.GetString(g, Strings.Ciaza15.PLYN));
			render.NewLine();
			render = ((JajnikiDataModule)this[JAJNIKI_KEY]).FillRender(render);

			string s = "";
			int enab = GetInt(ENABLED_DATA_KEY);
			// True exactly when bit 2 is set. For example, enab=3 gives 3|2=3 and passes, while
			// enab=1 gives 1|2=3 and fails.
			if (enab == (enab | 2))
			{
				render.NewLine();
				render.Font(Render.DefaultBoldFont);
				render.Write("Przepływy naczyniowe");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				for (int i = 1; i <= plod.Count; i++)
				{
					PlodDataModule plodData = (PlodDataModule)plod[i];
					render.Write("Płód " + i);
					render.SetMargin();

					// Each artery line appears only when at least one of its indices is non-empty,
					// and only the non-empty indices are printed.
					if (!plodData.EmptyAll(PlodDataModule.PEPOWINA_PI_KEY, PlodDataModule.PEPOWINA_SD_KEY, PlodDataModule.PEPOWINA_RI_KEY))
					{
						render.Write("Tętnica pępkowa: ");
						if (!plodData.EmptyVal(PlodDataModule.PEPOWINA_PI_KEY))
							render.Write("PI " + plodData.GetDouble(PlodDataModule.PEPOWINA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						if (!plodData.EmptyVal(PlodDataModule.PEPOWINA_SD_KEY))
							render.Write("S/D " + plodData.GetDouble(PlodDataModule.PEPOWINA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						if (!plodData.EmptyVal(PlodDataModule.PEPOWINA_RI_KEY))
							render.Write("RI " + plodData.GetDouble(PlodDataModule.PEPOWINA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						render.Write(". ");
					}

					if (!plodData.EmptyAll(PlodDataModule.SRODKOWA_PI_KEY, PlodDataModule.SRODKOWA_SD_KEY, PlodDataModule.SRODKOWA_RI_KEY))
					{
						render.Write("Tętnica środkowa mózgu: ");
						if (!plodData.EmptyVal(PlodDataModule.SRODKOWA_PI_KEY))
							render.Write("PI " + plodData.GetDouble(PlodDataModule.SRODKOWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						if (!plodData.EmptyVal(PlodDataModule.SRODKOWA_SD_KEY))
							render.Write("S/D " + plodData.GetDouble(PlodDataModule.SRODKOWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						if (!plodData.EmptyVal(PlodDataModule.SRODKOWA_RI_KEY))
							render.Write("RI " + plodData.GetDouble(PlodDataModule.SRODKOWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						render.Write(". ");
					}

					if (!plodData.EmptyAll(PlodDataModule.CPP_KEY, PlodDataModule.CPR_KEY))
					{
						render.Write("Współczynniki mózgowo-pępowinowe: ");
						if (!plodData.EmptyVal(PlodDataModule.CPP_KEY))
							render.Write("CPP " + plodData.GetString(PlodDataModule.CPP_KEY) + " ");
						if (!plodData.EmptyVal(PlodDataModule.CPR_KEY))
							render.Write("CPR " + plodData.GetString(PlodDataModule.CPR_KEY));
						render.Write(". ");
					}

					// The direct cast requires an int under ZYLA_KEY. The vein line is printed
					// only when its checkbox is set, and 1 prints "without pulsation" while any
					// other value prints "pulsation present".
					g = (int)plodData[PlodDataModule.ZYLA_KEY];
					if (plodData.GetBool(PlodDataModule.ZYLA_PEPKOWA_CHECK))
					{
						render.Write("Żyła pępkowa: ");
						render.Write(g == 1 ? "bez cech pulsacji" : "obecna pulsacja żylna");
					  render.NewLine(); 
					}

					if (!plodData.EmptyAll(PlodDataModule.PRAWA_PI_KEY, PlodDataModule.PRAWA_RI_KEY, PlodDataModule.PRAWA_SD_KEY))
					{
						render.Write("Tętnica maciczna prawa: ");
						bool f = false;
						if (!plodData.EmptyVal(PlodDataModule.PRAWA_PI_KEY))
						{
							render.Write("PI " + plodData.GetDouble(PlodDataModule.PRAWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
							f = true;
						}
						if (!plodData.EmptyVal(PlodDataModule.PRAWA_SD_KEY))
						{
							f = true;
							render.Write("S/D " + plodData.GetDouble(PlodDataModule.PRAWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						}
						if (!plodData.EmptyVal(PlodDataModule.PRAWA_RI_KEY))
						{
							f = true;
							render.Write("RI " + plodData.GetDouble(PlodDataModule.PRAWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						}
						if (f)
						{
							// A FALA value of 2 prints the wave without notch, and any other value
							// prints the notched wave.
							if (plodData.GetInt(PlodDataModule.FALA_PRAWA_KEY) == 2)
								render.Write(", fala tętna bez wcięcia wczesno rozkurczowego");
							else
								render.Write(", fala tętna z wcięciem wczesno rozkurczowego");
						}
						render.NewLine();
					}

					if (!plodData.EmptyAll(PlodDataModule.LEWA_PI_KEY, PlodDataModule.LEWA_RI_KEY, PlodDataModule.LEWA_SD_KEY))
					{
						render.Write("Tętnica maciczna lewa: ");
						bool f = false;
						if (!plodData.EmptyVal(PlodDataModule.LEWA_PI_KEY))
						{
							f = true;
							render.Write("PI " + plodData.GetDouble(PlodDataModule.LEWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						}
						if (!plodData.EmptyVal(PlodDataModule.LEWA_SD_KEY))
						{
							f = true;
							render.Write("S/D " + plodData.GetDouble(PlodDataModule.LEWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						}
						if (!plodData.EmptyVal(PlodDataModule.LEWA_RI_KEY))
						{
							f = true;
							render.Write("RI " + plodData.GetDouble(PlodDataModule.LEWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + " ");
						}
						if (f)
						{
							if (plodData.GetInt(PlodDataModule.FALA_LEWA_KEY) == 2)
								render.Write(", fala tętna bez wcięcia wczesno rozkurczowego");
							else
								render.Write(", fala tętna z wcięciem wczesno rozkurczowego");
						}
						render.NewLine();
					}

					if (!plodData.EmptyVal(PlodDataModule.PRZEPLYWKOMENT_KEY))
						render.Write(plodData.GetString(PlodDataModule.PRZEPLYWKOMENT_KEY));

					render.ResetMargin();
					render.NewLine();
				}
				render.ResetMargin();
			}

			// Bit 1 selects the cervix section.
			if (enab == (enab | 1))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Ocena szyjki macicy: ");
				render.Font(Render.DefaultFont);
				render.Write("długość szyjki ");
				// The non-breaking space keeps each number on the same line as its unit.
				render.Write(this.GetDouble(DLUGOSC_SZYJKI_KEY).ToString(INV) + "\u00A0mm, ");
				render.Write("szerokość kanału ");
				render.Write(this.GetDouble(SZEROKOSC_KANALU_KEY).ToString(INV) + "\u00A0mm");
				render.NewLine();
				s = this.GetString(KOMENTARZ_SZYJKI_KEY);
				if (!Empty(s))
				{
					render.Write(s);
					render.NewLine();
				}
			}
			// The UKM section appears only when its text is non-empty.
			if (!EmptyVal(UKM_KEY))
			{
				render.NewLine();
				render.Font(Render.DefaultBoldFont);
				render.Write("Ocena UKM nerek ciężarnej: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(UKM_KEY));
				render.NewLine();
			}

			s = this.GetString(KOMENTARZ_KEY);
			if (!Empty(s))
			{
				render.Write(s);
				render.NewLine();
			}
			render.NewLine();

			#region Risk wykres do druku

			// Builds a new chart for print from the stored cervix length. It uses the same
			// single-point steps as the on-screen handler, but with its own constructor arguments.
			if (GetBool(WYKRES_KEY2))
			{
				Wykresy.RiskWykres wykres = new Lormebex.Wykresy.RiskWykres(0.5, 0.25);

				wykres.ClearPoints();
				double dlugoscSzyjki = GetDouble(DLUGOSC_SZYJKI_KEY);
				double risk = wykres.getVal(dlugoscSzyjki);

				wykres.InsertPoint(new PointF((float)dlugoscSzyjki, (float)risk), "Ryzyko", 0);
				// Druk is called before the chart's Draw method is handed to the render as a
				// custom drawing step.
				wykres.Druk();

				render.Custom(new CustomDraw(wykres.Draw));
			}

			#endregion

			// The arguments are passed in a different order from the key declarations, so each one
			// must match lastPagePrint's parameter order.
			render = FunHelp.lastPagePrint(render, GetString(INNEMATERIALY),
				GetString(LEKARZEKONS), GetString(WNIOSKI),
				GetString(INNE), GetString(LEKARZEKIER));
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			// The signature comes last, with its own margin, so a long name wraps under itself.
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(this.GetString(BADANIE_KEY));
			render.ResetMargin();
			return render;
		}
	}
}
