/*
 * Checks the main window's page layout and that each kind of page value (text, checkbox, radio
 * button and per-fetus field) survives a round trip through the module's data. Helpers shared with
 * the other test classes find a form's pages, rebuild them from the data alone, and find a direct
 * child radio button or checkbox by its caption. Test parallelization is turned off for the whole
 * assembly.
 */
using System.Linq;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Ciaza.Ciaza15;
using Lormebex.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormebex.Tests
{
	public class ExamTests
	{
		internal static Ciaza15Control Pages(MainForm form)
		{
			return (Ciaza15Control)form.module.Control;
		}

		// Puts fresh pages on the module and fills them from its data, as the program does at start.
		internal static Ciaza15Control FreshPages(Ciaza15Module module)
		{
			// The new control is in no form, so its fields can get their values only from the
			// data.
			module.Control = new Ciaza15Control();
			((IDataControl)module.Control).ConnectData(module.Data);
			module.SetData();
			return (Ciaza15Control)module.Control;
		}

		internal static RadioButton Radio(Control c, string text)
		{
			// Only direct children are searched, and Single throws unless exactly one caption
			// matches.
			return c.Controls.OfType<RadioButton>().Single(r => r.Text == text);
		}

		internal static CheckBox Check(Control c, string text)
		{
			return c.Controls.OfType<CheckBox>().Single(r => r.Text == text);
		}

		[Fact]
		public void MainWindowShowsTheSevenPagesInsideTheModuleControl()
		{
			using (MainForm form = new MainForm())
			{
				// Reads the tab control that MainForm nested in the module's control, and fails if
				// it is not the first child.
				TabControl tabs = (TabControl)form.module.Control.Controls[0];
				Assert.Equal(new[] { "Dane badania", "Biometria płodu", "Anatomia płodu", "Ocena serca",
					"Kosmówka, ocena przydatków i szyjki macicy", "Wykresy", "Podsumowanie" },
					tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
				// Page2b sits in a TabPage inside the tab control, which sits inside the module's
				// control.
				Assert.Same(form.module.Control, Util.GetParent(Pages(form).Page2b, typeof(Ciaza15Control)));
			}
		}

		[Fact]
		public void PagesValuesSurviveGetDataAndSetDataOnFreshPages()
		{
			using (MainForm form = new MainForm())
			{
				Ciaza15Control c = Pages(form);
				c.Page1.LekarzKierujacy.Text = "dr Nowak";
				c.PageSuma.Wnioski.Text = "Bez zmian";
				c.Page2b.KoszNosowaCheck.Checked = true;
				c.Page2b.radioButton3.Checked = true;
				c.Page2b.KoscNosowaDlugosc.Text = "2.5";
				c.Page2b.radioButton6.Checked = true;
				c.Page2b.NieprawidlowaGlowaRadio.Checked = true;
				c.Page2b.NieprawidlowaGlowa.Text = "opis";
				Radio(c.Page3.PlynGourp, "zwiększona").Checked = true;
				Check(c.Page3, "Ocena szyjki macicy").Checked = true;
				c.Page3.DlugoscSzyjki.Text = "31";
				c.Page3.Komentarz.Text = "uwagi";
				Check(c.Page5.Zarodek2Group, "zastawka mitralna").Checked = true;
				Radio(c.Page5.radioGroupZastawMitr, "niedomykalność").Checked = true;
				c.Page5.textZastawkaMitralna.Text = "mała";
				// Pulls every page's values into the module's data; the asserts below read the
				// stored integers directly.
				form.module.GetData();

				PlodDataModule plod = (PlodDataModule)((Ciaza15DataModule)form.module.Data).GetDataList(Ciaza15DataModule.PLODY_KEY)[1];
				Assert.Equal(2, plod.GetInt(PlodDataModule.KOSC_WID_KEY));
				Assert.Equal(3, plod.GetInt(PlodDataModule.PSPD_PRZEPLYW_KEY));
				Assert.Equal(32, plod.GetInt(PlodDataModule.ZARODEK2_DATA_KEY));
				Assert.Equal(3, form.module.Data.GetInt(Ciaza15DataModule.PLYN_KEY));

				// Discards the filled pages, so whatever the fresh ones show came back from the
				// data alone.
				Ciaza15Control d = FreshPages(form.module);
				Assert.Equal("dr Nowak", d.Page1.LekarzKierujacy.Text);
				Assert.Equal("Bez zmian", d.PageSuma.Wnioski.Text);
				Assert.True(d.Page2b.KoszNosowaCheck.Checked);
				// Enabled states are asserted as well as values.
				Assert.True(d.Page2b.KoscNosowaPanel.Enabled);
				Assert.True(d.Page2b.radioButton3.Checked);
				Assert.Equal("2.5", d.Page2b.KoscNosowaDlugosc.Text);
				Assert.True(d.Page2b.radioButton6.Checked);
				Assert.Equal("opis", d.Page2b.NieprawidlowaGlowa.Text);
				Assert.True(Radio(d.Page3.PlynGourp, "zwiększona").Checked);
				Assert.Equal("31", d.Page3.DlugoscSzyjki.Text);
				Assert.True(d.Page3.DlugoscSzyjki.Enabled);
				Assert.False(d.Page3.PrzeplywyPlodu.Enabled);
				Assert.Equal("uwagi", d.Page3.Komentarz.Text);
				Assert.True(Radio(d.Page5.radioGroupZastawMitr, "niedomykalność").Checked);
				Assert.True(d.Page5.radioGroupZastawMitr.Enabled);
				Assert.Equal("mała", d.Page5.textZastawkaMitralna.Text);
			}
		}
	}
}
