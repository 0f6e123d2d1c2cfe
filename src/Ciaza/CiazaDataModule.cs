/*
 * Keeps the head data of a pregnancy exam: the last period date, the pregnancy number, and the
 * derived age and due-date texts. They are read from Page1 and printed as the report's opening
 * lines.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// Raised by Page1, passing itself, whenever its pregnancy number spinner changes.
	/// </summary>
	public delegate void CiazaNumerChanged(Page1 page1);

	/// <summary>
	/// Data of a pregnancy exam: Page1's fields and the head of the report.
	/// </summary>
	public class CiazaDataModule : AbstractDataModule
	{
		public static readonly string CIAZA_MNOGA = "ciaza_mnoga";
		public static readonly string OSTATNIA_MIESIACZKA_KEY = "ost_mies";
		public static readonly string CIAZA_NUMER_KEY = "ciaza_nr";
		public static readonly string WIEK_CIAZOWY_KEY = "wiek_ciaz";
		public static readonly string NAEGEL_KEY = "naegel";

		/// <summary>
		/// Defaults are a single pregnancy, today's date, the first pregnancy and blank derived
		/// texts.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			this[CIAZA_MNOGA] = false;
			this[OSTATNIA_MIESIACZKA_KEY] = DateTime.Today;
			this[CIAZA_NUMER_KEY] = 1;
			this[WIEK_CIAZOWY_KEY] = "";
			this[NAEGEL_KEY] = "";
		}

		public bool IsCiazaMnoga()
		{
			return GetBool(CIAZA_MNOGA);
		}

		public override void GetData(Control c)
		{
			// Any control other than Page1 is ignored, so a params list of all pages can be
			// passed.
			Page1 page = c as Page1;
			if (page != null)
			{
				this[OSTATNIA_MIESIACZKA_KEY] = page.OstatniaMiesiaczka.Value.Date;
				this[CIAZA_NUMER_KEY] = Convert.ToInt32(page.CiazaNumer.Value);
				this[WIEK_CIAZOWY_KEY] = page.WiekCiazowy.Text;
				this[NAEGEL_KEY] = page.NaegelTermin.Text;
			}
		}

		public override void SetData(Control c)
		{
			Page1 page = c as Page1;
			if (page != null)
			{
				// Only the number and the date are restored, because Page1 recomputes age and due
				// date when the date changes. Setting the spinner raises CiazaNumerChanged if the
				// value differs, and a number outside the spinner's range throws.
				page.CiazaNumer.Value = GetInt(CIAZA_NUMER_KEY);
				page.OstatniaMiesiaczka.Value = (DateTime)this[OSTATNIA_MIESIACZKA_KEY];
			}
		}

		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write(NazwaBadania());
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("Ciąża " + GetInt(CIAZA_NUMER_KEY) + ". ");
			render.Write("Data ostatniej miesiączki: " + ((DateTime)this[OSTATNIA_MIESIACZKA_KEY]).ToShortDateString() + ". ");
			// Blank derived texts are left out, e.g. the age when the period date lies in the
			// future.
			if (!EmptyVal(WIEK_CIAZOWY_KEY))
				render.Write("Wiek ciążowy wg OM: " + GetString(WIEK_CIAZOWY_KEY) + " tyg. ");
			if (!EmptyVal(NAEGEL_KEY))
				render.Write("Termin porodu wg Naegelego: " + GetString(NAEGEL_KEY) + ".");
			render.NewLine();
			return render;
		}
	}
}
