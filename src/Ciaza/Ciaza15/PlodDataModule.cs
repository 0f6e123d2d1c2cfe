/*
 * Keeps the answers of the fetal examination form in the inherited keyed store and moves them
 * between that store, the form pages and the printed report. Initialize seeds every key declared
 * here with a default. GetData copies the controls of whichever page it is given (Page2, Page2b,
 * Page5 or Przeplywy) into the store, and SetData writes the stored values back into the same
 * controls. FillRender reads only the store and appends report text, so it shows whatever GetData
 * last captured or Initialize seeded. Several stored integers are bitmasks filled from check-box
 * panels, and FillRender tests single bits of them to choose which age estimates, weight formulas
 * and heart views are printed; for radio values, 1 is the normal or visible choice.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza15
{
    /// <summary>
    /// Data module dla badania płodu (Ciaza15) — wiek ciążowy, biometria,
    /// anatomia, wstępna ocena serca, przepływy.
    /// </summary>
    public class PlodDataModule : AbstractDataModule
    {
        /// <summary>
        /// Each constant is the string under which one form answer is kept in the inherited
        /// indexer. ASP_KEY holds the heart-activity radio choice, and FillRender prints the rate
        /// stored under ASP_WARTOSC_KEY only when that choice is 1.
        /// </summary>
        public static readonly string ASP_KEY = "asp";
        public static readonly string ASP_WARTOSC_KEY = "asp_wart";
        public static readonly string RUCHY_KEY = "ruchy";
        /// <summary>
        /// Measurements in millimetres, stored as doubles. FillRender treats 0, the Initialize
        /// default, as not measured and leaves the whole line for that measurement out of the
        /// report.
        /// </summary>
        public static readonly string CRL_KEY = "crl";
        public static readonly string BPD_KEY = "bpd";
        public static readonly string AC_KEY = "ac";
        public static readonly string FL_KEY = "fl";
        public static readonly string HC_KEY = "hc";
        /// <summary>
        /// Bitmasks read from the check-box panel beside each measurement. Bit i selects entry i of
        /// the list that the matching FunHelp calculation returns, so the default of 1 selects only
        /// entry 0.
        /// </summary>
        public static string GA_AC_CHECK = "gaac_c";
        public static string GA_BPD_CHECK = "gabpd_c";
        public static string GA_FL_CHECK = "gafl_c";
        public static string GA_HC_CHECK = "gahc_c";

        /// <summary>
        /// Ratios and mean age are kept as the text shown in the form, not as numbers. FillRender
        /// prints them exactly as stored.
        /// </summary>
        public static readonly string FL_BPD_KEY = "fl_bpd";
        public static readonly string FL_HC_KEY = "fl_hc";
        public static readonly string FL_AC_KEY = "fl_ac";
        public static readonly string HC_AC_KEY = "hc_ac";
        public static readonly string SREDNI_WIEK_KEY = "sredni_wiek";

        /// <summary>
        /// MASA_RODZAJ_KEY is a bitmask of weight formulas as FillRender tests it: 1 Shepard, 2
        /// Campbell, 4 Hadlock 1, 8 Hadlock 2 and 16 Hadlock 3. The other keys hold each formula's
        /// result as text in grams.
        /// </summary>
        public static readonly string MASA_RODZAJ_KEY = "masa_rodz";
        public static readonly string MASA_SHEPARD_KEY = "masa_shep";
        public static readonly string MASA_CAMPBELL_KEY = "masa_camp";
        public static readonly string MASA_HADLOCK1_KEY = "masa_had1";
        public static readonly string MASA_HADLOCK2_KEY = "masa_had2";
        public static readonly string MASA_HADLOCK3_KEY = "masa_had3";

        /// <summary>
        /// Anatomy findings. Each radio key stores 1 for the normal finding. Any other value makes
        /// FillRender underline the abnormal wording and append the text from the paired _NIEPR
        /// key.
        /// </summary>
        public static readonly string DETAL_KEY = "detal";
        public static readonly string DETAL_NIEPR_KEY = "detal_niep";
        public static readonly string GLOWA_KEY = "glowa";
        public static readonly string GLOWA_NIEPR_KEY = "glowa_niep";
        public static readonly string TULOW_KEY = "tulow";
        public static readonly string TULOW_NIEPR_KEY = "tulow_niep";
        public static readonly string KONCZYNY_KEY = "koncz";
        public static readonly string KONCZYNY_NIEPR_KEY = "koncz_niep";
        /// <summary>
        /// KOSC_OB_KEY is the boolean that decides whether the nasal bone is reported at all.
        /// KOSC_WID_KEY is the visibility choice (1 visible, 2 not visible), and KOSC_DLUG_KEY is
        /// the length in millimetres.
        /// </summary>
        public static readonly string KOSC_OB_KEY = "kosc_ob";
        public static readonly string KOSC_WID_KEY = "kosc";
        public static readonly string KOSC_DLUG_KEY = "kosc_dlug";

        /// <summary>
        /// Ductus venosus and maxilla data from Page2b. The two CHECK keys are booleans, and each
        /// one gates its own part of the report.
        /// </summary>
        public static readonly string PSPD_DLUG_KS_KEY = "pspd_dlug_k_szcz";
        public static readonly string PSPD_DLUG_PM_KEY = "pspd_dlug_pm";
        public static readonly string PSPD_KS_CHECK = "check_dlug_k_szcz";
        public static readonly string PSPD_PPZ_CHECK = "check_dlug_ppz_szcz";
        public static readonly string PSPD_PRZEPLYW_KEY = "pspd_przeplyw";
        public static readonly string PSPD_FALAA_KEY = "pspd_falaa";
        public static readonly string PSPD_KOMENT_KEY = "pspd_koment";

        /// <summary>
        /// ZARODEK2_DATA_KEY is a bitmask of heart views. FillRender maps bits 1, 2, 4, 8, 16, 32
        /// and 64 to the four-chamber view, ventricular inflow, left outflow, right outflow,
        /// tricuspid valve, mitral valve and aortic arch. Each RADIO key stores 1 for the normal
        /// finding, and the TEXT key beside it holds the description printed otherwise.
        /// TEXT_KOMENTARZ_KEY is a free comment printed after the views.
        /// </summary>
        public static readonly string ZARODEK2_DATA_KEY = "enabled_data2";
        public static readonly string RADIO_JAMA4_KEY = "rjama4";
        public static readonly string RADIO_NAPLYW_KEY = "rnaplyw";
        public static readonly string RADIO_LODPLYW_KEY = "rlodplyw";
        public static readonly string RADIO_PODPLYW_KEY = "rpodplyw";
        public static readonly string RADIO_ZASTAWKA3_KEY = "rzastawka3";
        public static readonly string RADIO_ZASTAWKAMITRALNA_KEY = "rzastmitr";
        public static readonly string RADIO_LUK_KEY = "rluk";
        public static readonly string TEXT_JAMA_KEY = "textjama";
        public static readonly string TEXT_NAPLYW_KEY = "textnaplyw";
        public static readonly string TEXT_PODPLYW_KEY = "textpodplyw";
        public static readonly string TEXT_LODPLYW_KEY = "textlodplyw";
        public static readonly string TEXT_ZASTAWKA3_KEY = "textzast3";
        public static readonly string TEXT_ZAST_MITR_KEY = "textzastmitr";
        public static readonly string TEXT_LUK_KEY = "textluk";
        public static readonly string TEXT_KOMENTARZ_KEY = "textkom";

        /// <summary>
        /// Doppler indices of the flow page, stored as doubles, plus CPP and CPR kept as form text.
        /// GetData and SetData copy them to and from the Przeplywy controls.
        /// </summary>
        public static string PEPOWINA_PI_KEY = "pep_pi";
        public static string PEPOWINA_SD_KEY = "pep_sd";
        public static string PEPOWINA_RI_KEY = "pep_ri";
        public static string SRODKOWA_PI_KEY = "sr_pi";
        public static string SRODKOWA_SD_KEY = "sr_sd";
        public static string SRODKOWA_RI_KEY = "sr_ri";
        public static string CPP_KEY = "cpp";
        public static string CPR_KEY = "cpr";
        public static string ZYLA_KEY = "zyla_pepowinowa";
        public static string PRAWA_PI_KEY = "pr_pi";
        public static string PRAWA_RI_KEY = "pr_ri";
        public static string PRAWA_SD_KEY = "pr_sd";
        public static string LEWA_PI_KEY = "le_pi";
        public static string LEWA_RI_KEY = "le_ri";
        public static string LEWA_SD_KEY = "le_sd";
        public static string PRZEPLYWKOMENT_KEY = "koment_prze";
        public static string ZYLA_PEPKOWA_CHECK = "zyla_pep_check";

        public static string REZERWA1 = "rez1b";
        public static string REZERWA2 = "rez1i";
        public static string REZERWA3 = "rez1s";

        /// <summary>
        /// Right and left wave choices, read from the two notch panels of Przeplywy. Initialize
        /// starts both at 2 rather than at 1.
        /// </summary>
        public static readonly string FALA_PRAWA_KEY = "fala_pr";
        public static readonly string FALA_LEWA_KEY = "fala_le";
        /// <summary>
        /// CRL counterpart of the GA_*_CHECK bitmasks; it also defaults to 1.
        /// </summary>
        public static string GA_CRL_CHECK = "gacrl_c";
        /// <summary>
        /// Due date from the second exam: the text and the check box of Page2. FillRender prints
        /// the date only inside the CRL block, so printing needs a nonzero CRL as well as the box
        /// set and a non-empty date.
        /// </summary>
        public static readonly string BADANIE2_TERMIN = "bad2_termin";
        public static readonly string BADANIE2_CHECK = "bad2_c";

        public PlodDataModule()
        {
            name = "Plod15";
        }

        /// <summary>
        /// Calls the base first and then assigns each key its default, so these values overwrite
        /// anything the base may have put under the same keys. For every key later read through
        /// GetBool, GetInt, GetDouble or GetString, the default here has the matching type: bool,
        /// int, double or string.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            base[ZYLA_PEPKOWA_CHECK] = false;
            base[REZERWA1] = false;
            base[REZERWA2] = 0;
            base[REZERWA3] = "";
            base[BADANIE2_CHECK] = false;
            base[BADANIE2_TERMIN] = "";
            base[GA_AC_CHECK] = 1;
            base[GA_BPD_CHECK] = 1;
            base[GA_FL_CHECK] = 1;
            base[GA_HC_CHECK] = 1;
            // Radio defaults of 1 are the normal or visible choices, so a form nobody has touched
            // renders as normal findings.
            base[ASP_KEY] = 1;
            base[ASP_WARTOSC_KEY] = 0;
            base[RUCHY_KEY] = 1;
            // A measurement of 0.0 stands for not measured, and FillRender skips it.
            base[CRL_KEY] = 0.0;
            base[GA_CRL_CHECK] = 1;
            base[BPD_KEY] = 0.0;
            base[FL_BPD_KEY] = "";
            base[FL_HC_KEY] = "";
            base[FL_AC_KEY] = "";
            base[HC_AC_KEY] = "";
            base[SREDNI_WIEK_KEY] = "";

            base[MASA_RODZAJ_KEY] = 1;
            base[MASA_SHEPARD_KEY] = "";
            base[MASA_CAMPBELL_KEY] = "";
            base[MASA_HADLOCK1_KEY] = "";
            base[MASA_HADLOCK2_KEY] = "";
            base[MASA_HADLOCK3_KEY] = "";
            base[AC_KEY] = 0.0;
            base[HC_KEY] = 0.0;
            base[FL_KEY] = 0.0;
            base[DETAL_KEY] = 1;
            base[DETAL_NIEPR_KEY] = "";
            base[GLOWA_KEY] = 1;
            base[GLOWA_NIEPR_KEY] = "";
            base[TULOW_KEY] = 1;
            base[TULOW_NIEPR_KEY] = "";
            base[KONCZYNY_KEY] = 1;
            base[KONCZYNY_NIEPR_KEY] = "";
            base[KOSC_OB_KEY] = false;
            base[KOSC_DLUG_KEY] = 0.0;
            base[KOSC_WID_KEY] = 1;
            base[PSPD_DLUG_KS_KEY] = 0.0;
            base[PSPD_DLUG_PM_KEY] = 0.0;
            base[PSPD_FALAA_KEY] = 0.0;
            base[PSPD_KOMENT_KEY] = "";
            base[PSPD_PRZEPLYW_KEY] = 1;

            // No heart view is selected by default. The heart section therefore appears in the
            // report only if a comment is entered.
            base[ZARODEK2_DATA_KEY] = 0;
            base[RADIO_JAMA4_KEY] = 1;
            base[RADIO_NAPLYW_KEY] = 1;
            base[RADIO_LODPLYW_KEY] = 1;
            base[RADIO_PODPLYW_KEY] = 1;
            base[RADIO_ZASTAWKA3_KEY] = 1;
            base[RADIO_ZASTAWKAMITRALNA_KEY] = 1;
            base[RADIO_LUK_KEY] = 1;
            base[TEXT_JAMA_KEY] = "";
            base[TEXT_NAPLYW_KEY] = "";
            base[TEXT_PODPLYW_KEY] = "";
            base[TEXT_LODPLYW_KEY] = "";
            base[TEXT_ZASTAWKA3_KEY] = "";
            base[TEXT_ZAST_MITR_KEY] = "";
            base[TEXT_LUK_KEY] = "";
            base[TEXT_KOMENTARZ_KEY] = "";

            base[PSPD_KS_CHECK] = false;
            base[PSPD_PPZ_CHECK] = false;

            base[PEPOWINA_PI_KEY] = 0.0;
            base[PEPOWINA_SD_KEY] = 0.0;
            base[PEPOWINA_RI_KEY] = 0.0;
            base[SRODKOWA_PI_KEY] = 0.0;
            base[SRODKOWA_SD_KEY] = 0.0;
            base[SRODKOWA_RI_KEY] = 0.0;
            base[CPP_KEY] = "";
            base[CPR_KEY] = "";
            base[ZYLA_KEY] = 1;
            base[PRAWA_PI_KEY] = 0.0;
            base[PRAWA_RI_KEY] = 0.0;
            base[PRAWA_SD_KEY] = 0.0;
            base[LEWA_PI_KEY] = 0.0;
            base[LEWA_RI_KEY] = 0.0;
            base[LEWA_SD_KEY] = 0.0;
            base[PRZEPLYWKOMENT_KEY] = "";

            base[FALA_PRAWA_KEY] = 2;
            base[FALA_LEWA_KEY] = 2;
        }

        /// <summary>
        /// Copies the controls of one page into the store. Each block is guarded by a type test, so
        /// a control of any other type leaves the store untouched. Only the keys belonging to the
        /// matching page are overwritten; keys of the other pages keep their earlier values.
        /// </summary>
        public override void GetData(Control control)
        {
            // Page2 is handled in two blocks. This one takes the second-exam check box and due
            // date, and the block further down takes the rest of the page. Both blocks run in the
            // same call.
            if (control is Page2)
            {
                Page2 p = (Page2)control;
                base[BADANIE2_CHECK] = p.checkBoxCRL.Checked;
                base[BADANIE2_TERMIN] = p.TerminCRL.Text;
            }

            if (control is Przeplywy)
            {
                Przeplywy p = control as Przeplywy;
                base[ZYLA_PEPKOWA_CHECK] = p.checkBoxZylapep.Checked;
                base[PEPOWINA_PI_KEY] = p.PepowinaPI.DoubleValue;
                base[PEPOWINA_RI_KEY] = p.PepowinaRI.DoubleValue;
                base[PEPOWINA_SD_KEY] = p.PepowinaSD.DoubleValue;
                base[SRODKOWA_PI_KEY] = p.SrodkowaPI.DoubleValue;
                base[SRODKOWA_RI_KEY] = p.SrodkowaRI.DoubleValue;
                base[SRODKOWA_SD_KEY] = p.SrodkowaSD.DoubleValue;
                base[CPP_KEY] = p.CPP.Text;
                base[CPR_KEY] = p.CPR.Text;
                // The vein choice is read from the whole Przeplywy control rather than from a
                // sub-panel, and SetData writes it back to the same control.
                base[ZYLA_KEY] = GetRadioData(p);
                base[PRAWA_PI_KEY] = p.PrawaPI.DoubleValue;
                base[PRAWA_RI_KEY] = p.PrawaRI.DoubleValue;
                base[PRAWA_SD_KEY] = p.PrawaSD.DoubleValue;
                base[LEWA_PI_KEY] = p.LewaPI.DoubleValue;
                base[LEWA_RI_KEY] = p.LewaRI.DoubleValue;
                base[LEWA_SD_KEY] = p.LewaSD.DoubleValue;
                // The right and left wave choices come from separate panels and are stored under
                // separate keys.
                base[FALA_PRAWA_KEY] = GetRadioData(p.panelPrawaWciecie);
                base[FALA_LEWA_KEY] = GetRadioData(p.panelLewaWciecie);
                base[PRZEPLYWKOMENT_KEY] = p.textBoxKomentarz.Text;
            }

            if (control is Page2)
            {
                Page2 p = (Page2)control;

                // Radio groups are stored as the value GetRadioData returns. FillRender treats 1
                // as visible for both heart activity and fetal movements.
                base[ASP_KEY] = GetRadioData(p.CzynnoscSercaGroup);
                // The heart rate is stored as an integer. FillRender adds it to the report only
                // when EmptyVal reports it as set.
                base[ASP_WARTOSC_KEY] = p.ASP.IntValue;
                base[RUCHY_KEY] = GetRadioData(p.RuchyPloduGroup);
                base[CRL_KEY] = p.CRL.DoubleValue;

                // Ratios and mean age are taken as the text displayed in the form, so this module
                // prints them as they appear and does not recompute them.
                base[FL_BPD_KEY] = p.FLBPD.Text;
                base[FL_HC_KEY] = p.FLHC.Text;
                base[FL_AC_KEY] = p.FLAC.Text;
                base[HC_AC_KEY] = p.HCAC.Text;
                base[HC_KEY] = p.HC.DoubleValue;
                base[AC_KEY] = p.AC.DoubleValue;
                base[FL_KEY] = p.FL.DoubleValue;
                base[SREDNI_WIEK_KEY] = p.SredniWiekCiazy.Text;

                // FillRender reads this value as a bitmask of weight formulas, from bit 1 for
                // Shepard through bit 16 for Hadlock 3.
                base[MASA_RODZAJ_KEY] = GetCheckBoxData(p.BWPanel);
                base[MASA_SHEPARD_KEY] = p.ShepardBW.Text;
                base[MASA_CAMPBELL_KEY] = p.CampbellBW.Text;
                base[MASA_HADLOCK1_KEY] = p.Hadlock1BW.Text;
                base[MASA_HADLOCK2_KEY] = p.Hadlock2BW.Text;
                base[MASA_HADLOCK3_KEY] = p.Hadlock3BW.Text;

                // FillRender reads each panel value as a bitmask over the list of age estimates
                // for that measurement.
                base[GA_FL_CHECK] = GetCheckBoxPanelData(p.FLPanel);
                base[GA_AC_CHECK] = GetCheckBoxPanelData(p.ACPanel);
                base[GA_HC_CHECK] = GetCheckBoxPanelData(p.HCPanel);
                base[GA_BPD_CHECK] = GetCheckBoxPanelData(p.BPDPanel);
                base[GA_CRL_CHECK] = GetCheckBoxPanelData(p.CRLPanel);

                base[BPD_KEY] = p.BPD.DoubleValue;
            }

            if (control is Page2b)
            {
                Page2b p = (Page2b)control;
                // Each anatomy radio value is paired with the free text typed for the abnormal
                // case. The text is stored even when the choice is normal, but FillRender prints
                // it only for abnormal choices.
                base[DETAL_KEY] = GetRadioData(p.DetalicznaOcenaGroup);
                base[DETAL_NIEPR_KEY] = p.NieprawidlowaDetaliczna.Text;
                base[GLOWA_KEY] = GetRadioData(p.glowaGroup);
                base[GLOWA_NIEPR_KEY] = p.NieprawidlowaGlowa.Text;
                base[TULOW_KEY] = GetRadioData(p.TulowGroup);
                base[TULOW_NIEPR_KEY] = p.Nieprawidlowytulow.Text;
                base[KONCZYNY_KEY] = GetRadioData(p.KonczynyGroup);
                base[KONCZYNY_NIEPR_KEY] = p.NieprawidloweKonczyny.Text;
                // This check box decides whether the nasal bone line appears in the report at all.
                base[KOSC_OB_KEY] = p.KoszNosowaCheck.Checked;
                base[KOSC_WID_KEY] = GetRadioData(p.KoscNosowaPanel);
                base[KOSC_DLUG_KEY] = p.KoscNosowaDlugosc.DoubleValue;

                // These two booleans gate the maxilla length and the ductus venosus section of the
                // report.
                base[PSPD_KS_CHECK] = p.checkBoxDlKosSz.Checked;
                base[PSPD_PPZ_CHECK] = p.checkBoxPZyla.Checked;

                base[PSPD_DLUG_KS_KEY] = p.PSPD_dlug_ks.DoubleValue;
                base[PSPD_FALAA_KEY] = p.PSPD_falaA_ujemna.DoubleValue;
                base[PSPD_KOMENT_KEY] = p.PSPD_komentarz.Text;
                base[PSPD_PRZEPLYW_KEY] = GetRadioData(p.PSPD_przeplywPanelRadio);
            }

            if (control is Page5)
            {
                Page5 p = (Page5)control;

                // GetCheckBoxData yields the heart-view bitmask. The text fields below are stored
                // whichever views are selected.
                base[ZARODEK2_DATA_KEY] = GetCheckBoxData(p.Zarodek2Group);
                base[TEXT_JAMA_KEY] = p.text4jamy.Text;
                base[TEXT_NAPLYW_KEY] = p.textNaplyw.Text;
                // Right outflow text goes under TEXT_PODPLYW_KEY and left outflow text under
                // TEXT_LODPLYW_KEY. FillRender uses the same pairing with the radio keys.
                base[TEXT_PODPLYW_KEY] = p.textOdplywPrawy.Text;
                base[TEXT_LODPLYW_KEY] = p.textOdplywLewa.Text;
                base[TEXT_ZASTAWKA3_KEY] = p.textzastawka3.Text;
                base[TEXT_ZAST_MITR_KEY] = p.textZastawkaMitralna.Text;
                base[TEXT_LUK_KEY] = p.textBoxLuk.Text;
                base[TEXT_KOMENTARZ_KEY] = p.textKomentarz.Text;

                base[RADIO_JAMA4_KEY] = GetRadioData(p.radioGroup4jam);
                base[RADIO_LODPLYW_KEY] = GetRadioData(p.radioGroupLOdplyw);
                base[RADIO_LUK_KEY] = GetRadioData(p.radioGroupLuk);
                base[RADIO_NAPLYW_KEY] = GetRadioData(p.radioGroupNaplyw);
                base[RADIO_PODPLYW_KEY] = GetRadioData(p.radioGroupPOdplyw);
                base[RADIO_ZASTAWKA3_KEY] = GetRadioData(p.radioGroupZastawka3);
                base[RADIO_ZASTAWKAMITRALNA_KEY] = GetRadioData(p.radioGroupZastawMitr);
            }
        }

        /// <summary>
        /// Writes the stored values back into the controls of whichever page is passed, using the
        /// same keys and type tests as GetData. Doubles are turned into text with the invariant
        /// culture, so a decimal point is used whatever the machine culture: 12.5 is shown as
        /// "12.5" rather than "12,5".
        /// </summary>
        public override void SetData(Control control)
        {
            if (control is Przeplywy)
            {
                Przeplywy p = control as Przeplywy;
                p.checkBoxZylapep.Checked = GetBool(ZYLA_PEPKOWA_CHECK);
                p.PepowinaPI.Text = GetDouble(PEPOWINA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.PepowinaRI.Text = GetDouble(PEPOWINA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.PepowinaSD.Text = GetDouble(PEPOWINA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.SrodkowaPI.Text = GetDouble(SRODKOWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.SrodkowaRI.Text = GetDouble(SRODKOWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.SrodkowaSD.Text = GetDouble(SRODKOWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.CPP.Text = GetString(CPP_KEY);
                p.CPR.Text = GetString(CPR_KEY);
                // Restores the vein choice on the whole Przeplywy control, the same control
                // GetData read it from.
                SetRadioData(ZYLA_KEY, p);
                p.PrawaPI.Text = GetDouble(PRAWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.PrawaRI.Text = GetDouble(PRAWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.PrawaSD.Text = GetDouble(PRAWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.LewaPI.Text = GetDouble(LEWA_PI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.LewaRI.Text = GetDouble(LEWA_RI_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.LewaSD.Text = GetDouble(LEWA_SD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                SetRadioData(FALA_PRAWA_KEY, p.panelPrawaWciecie);
                SetRadioData(FALA_LEWA_KEY, p.panelLewaWciecie);
                p.textBoxKomentarz.Text = GetString(PRZEPLYWKOMENT_KEY);
            }

            if (control is Page2)
            {
                Page2 p = (Page2)control;
                SetRadioData(ASP_KEY, p.CzynnoscSercaGroup);
                // The rate is an int, so its text needs no culture.
                p.ASP.Text = GetInt(ASP_WARTOSC_KEY).ToString();
                SetRadioData(RUCHY_KEY, p.RuchyPloduGroup);
                p.CRL.Text = GetDouble(CRL_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Restores each age-estimate panel from the bitmask GetData stored for it.
                SetCheckBoxDataPanel(GA_HC_CHECK, p.HCPanel);
                SetCheckBoxDataPanel(GA_FL_CHECK, p.FLPanel);
                SetCheckBoxDataPanel(GA_AC_CHECK, p.ACPanel);
                SetCheckBoxDataPanel(GA_BPD_CHECK, p.BPDPanel);
                SetCheckBoxDataPanel(GA_CRL_CHECK, p.CRLPanel);

                p.BPD.Text = GetDouble(BPD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.HC.Text = GetDouble(HC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.AC.Text = GetDouble(AC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.FL.Text = GetDouble(FL_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                p.FLBPD.Text = GetString(FL_BPD_KEY);
                p.FLHC.Text = GetString(FL_HC_KEY);
                p.FLAC.Text = GetString(FL_AC_KEY);
                p.HCAC.Text = GetString(HC_AC_KEY);
                p.SredniWiekCiazy.Text = GetString(SREDNI_WIEK_KEY);

                // Restores the selection of weight formulas from the stored bitmask before filling
                // their result texts.
                SetCheckBoxData(MASA_RODZAJ_KEY, p.BWPanel);
                p.ShepardBW.Text = GetString(MASA_SHEPARD_KEY);
                p.CampbellBW.Text = GetString(MASA_CAMPBELL_KEY);
                p.Hadlock1BW.Text = GetString(MASA_HADLOCK1_KEY);
                p.Hadlock2BW.Text = GetString(MASA_HADLOCK2_KEY);
                p.Hadlock3BW.Text = GetString(MASA_HADLOCK3_KEY);
            }

            if (control is Page2b)
            {
                Page2b p = (Page2b)control;
                SetRadioData(DETAL_KEY, p.DetalicznaOcenaGroup);
                p.NieprawidlowaDetaliczna.Text = GetString(DETAL_NIEPR_KEY);
                SetRadioData(GLOWA_KEY, p.glowaGroup);
                p.NieprawidlowaGlowa.Text = GetString(GLOWA_NIEPR_KEY);
                SetRadioData(TULOW_KEY, p.TulowGroup);
                p.Nieprawidlowytulow.Text = GetString(TULOW_NIEPR_KEY);
                SetRadioData(KONCZYNY_KEY, p.KonczynyGroup);
                p.NieprawidloweKonczyny.Text = GetString(KONCZYNY_NIEPR_KEY);
                // The nasal bone check box, the visibility choice and the length are restored
                // together.
                p.KoszNosowaCheck.Checked = GetBool(KOSC_OB_KEY);
                SetRadioData(KOSC_WID_KEY, p.KoscNosowaPanel);
                // Page2b numeric fields are restored through SetNumeric. The other pages set their
                // numeric text boxes by assigning Text directly.
                SetNumeric(KOSC_DLUG_KEY, p.KoscNosowaDlugosc);
                SetNumeric(PSPD_DLUG_KS_KEY, p.PSPD_dlug_ks);
                SetNumeric(PSPD_FALAA_KEY, p.PSPD_falaA_ujemna);
                p.PSPD_komentarz.Text = GetString(PSPD_KOMENT_KEY);
                SetRadioData(PSPD_PRZEPLYW_KEY, p.PSPD_przeplywPanelRadio);
                p.checkBoxDlKosSz.Checked = GetBool(PSPD_KS_CHECK);
                p.checkBoxPZyla.Checked = GetBool(PSPD_PPZ_CHECK);
            }

            if (control is Page5)
            {
                Page5 p = (Page5)control;
                // The heart-view bitmask is restored first, then the radio choices and the
                // description texts.
                SetCheckBoxData(ZARODEK2_DATA_KEY, p.Zarodek2Group);
                SetRadioData(RADIO_JAMA4_KEY, p.radioGroup4jam);
                SetRadioData(RADIO_NAPLYW_KEY, p.radioGroupNaplyw);
                SetRadioData(RADIO_PODPLYW_KEY, p.radioGroupPOdplyw);
                SetRadioData(RADIO_LODPLYW_KEY, p.radioGroupLOdplyw);
                SetRadioData(RADIO_LUK_KEY, p.radioGroupLuk);
                SetRadioData(RADIO_ZASTAWKAMITRALNA_KEY, p.radioGroupZastawMitr);
                SetRadioData(RADIO_ZASTAWKA3_KEY, p.radioGroupZastawka3);
                p.text4jamy.Text = GetString(TEXT_JAMA_KEY);
                p.textNaplyw.Text = GetString(TEXT_NAPLYW_KEY);
                p.textOdplywPrawy.Text = GetString(TEXT_PODPLYW_KEY);
                p.textOdplywLewa.Text = GetString(TEXT_LODPLYW_KEY);
                p.textzastawka3.Text = GetString(TEXT_ZASTAWKA3_KEY);
                p.textZastawkaMitralna.Text = GetString(TEXT_ZAST_MITR_KEY);
                p.textBoxLuk.Text = GetString(TEXT_LUK_KEY);
                p.textKomentarz.Text = GetString(TEXT_KOMENTARZ_KEY);
            }

            // Second Page2 block, matching the first Page2 block of GetData. It runs after the
            // rest of Page2 has been filled.
            if (control is Page2)
            {
                Page2 p = (Page2)control;
                p.checkBoxCRL.Checked = GetBool(BADANIE2_CHECK);
                p.TerminCRL.Text = GetString(BADANIE2_TERMIN);
            }
        }

        /// <summary>
        /// Writes the report in a fixed order. It starts with heart activity and movements, then
        /// biometry with age estimates and ratios, the estimated weight, the optional heart section
        /// and anatomy. It ends with the nasal bone, the maxilla and the ductus venosus section. It
        /// reads only the store and returns the render it was given. After every underlined
        /// abnormal word, and after every bold heading, it switches back to DefaultFont so the
        /// following text is plain.
        /// </summary>
        public override Render FillRender(Render render)
        {
            render.Write("Czynność serca płodu: ");
            // Any heart-activity choice other than 1 prints the underlined "not visible" wording.
            // The rate is added only for the visible choice and only when it is not empty.
            int idx = GetInt(ASP_KEY);
            if (idx == 1)
            {
                render.Write("widoczna");
                if (!EmptyVal(ASP_WARTOSC_KEY))
                {
                    render.Write(" - " + GetInt(ASP_WARTOSC_KEY) + " u/min");
                }
            }
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("niewidoczna");
                render.Font(Render.DefaultFont);
            }
            render.NewLine();

            render.Write("Ruchy płodu: ");
            // Fetal movements follow the same rule: 1 prints visible, and any other value prints
            // the underlined "not visible" wording.
            idx = GetInt(RUCHY_KEY);
            if (idx == 1) render.Write("widoczne");
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("niewidoczne");
                render.Font(Render.DefaultFont);
            }
            render.NewLine();

            render.Font(Render.DefaultBoldFont);
            render.Write("Biometria płodu");
            render.Font(Render.DefaultFont);
            render.NewLine();

            // bioInt collects the selected age estimates for the current measurement and is reset
            // before each measurement.
            string bioInt = "";

            // A CRL of 0, the Initialize default, means not measured and suppresses this whole
            // block, including the due date below.
            if (GetDouble(CRL_KEY) != 0)
            {
                render.Write("Wiek ciążowy na podstawie CRL = ");
                // The unit follows a non-breaking space, so a line break cannot separate the
                // number from "mm".
                render.Write(GetDouble(CRL_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\u00A0mm");
                bioInt = "";
                idx = GetInt(GA_CRL_CHECK);
                // With a mask of 0 no estimate list is computed at all, and only the measurement
                // itself is printed.
                if (idx != 0)
                {
                    // FunHelp.ObliczCRL returns the list of age estimates for this CRL; entry i is
                    // printed when bit i of the mask is set.
                    System.Collections.ArrayList tab = FunHelp.ObliczCRL(GetDouble(CRL_KEY));
                    // Walks from the last entry to the first, so the selected entries appear in
                    // descending index order. Example: mask 5 (binary 101) with three entries
                    // tests i = 2 (set), i = 1 (clear) and i = 0 (set), building "tab[2], tab[0],
                    // ".
                    for (int i = tab.Count - 1; i >= 0; i--)
                    {
                        // OR-ing bit i into the mask leaves it unchanged only when that bit is
                        // already set. Math.Pow returns a double, so the result is converted back
                        // to int for the OR. Bits at or above tab.Count are never tested.
                        if ((idx | Convert.ToInt32(Math.Pow(2, i))) == idx)
                        {
                            // A null entry contributes an empty string but still gets its
                            // separator.
                            bioInt = bioInt + tab[i]?.ToString() + ", ";
                        }
                    }
                    // Removes the trailing ", ". When no set bit matches an entry, the text stays
                    // empty and convertBio receives an empty string.
                    if (!bioInt.Equals(""))
                    {
                        bioInt = bioInt.Substring(0, bioInt.Length - 2);
                    }
                    render.Write(FunHelp.convertBio(bioInt));
                }
                render.NewLine();

                // The due date needs both the check box and a non-empty value. Because it is
                // nested in this block, it also needs a nonzero CRL.
                if (GetBool(BADANIE2_CHECK) && !EmptyVal(BADANIE2_TERMIN))
                {
                    render.NewLine();
                    render.Write("Statystyczny termin porodu wg biometrii: " + GetString(BADANIE2_TERMIN));
                    render.NewLine();
                }
            }

            // BPD, HC, AC and FL follow the same pattern as CRL, each with its own FunHelp
            // calculation and its own mask.
            if (GetDouble(BPD_KEY) != 0)
            {
                render.Write("Wiek ciążowy na podstawie BPD = ");
                render.Write(GetDouble(BPD_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\u00A0mm");
                bioInt = "";
                idx = GetInt(GA_BPD_CHECK);
                if (idx != 0)
                {
                    System.Collections.ArrayList tab = FunHelp.ObliczBPD(GetDouble(BPD_KEY));
                    for (int i = tab.Count - 1; i >= 0; i--)
                    {
                        if ((idx | Convert.ToInt32(Math.Pow(2, i))) == idx)
                        {
                            bioInt = bioInt + tab[i]?.ToString() + ", ";
                        }
                    }
                    if (!bioInt.Equals(""))
                    {
                        bioInt = bioInt.Substring(0, bioInt.Length - 2);
                    }
                    render.Write(FunHelp.convertBio(bioInt));
                }
                render.NewLine();
            }

            if (GetDouble(HC_KEY) != 0)
            {
                render.Write(" HC = " + GetDouble(HC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture));
                render.Write("\u00A0mm");
                bioInt = "";
                idx = GetInt(GA_HC_CHECK);
                if (idx != 0)
                {
                    System.Collections.ArrayList tab = FunHelp.ObliczHC(GetDouble(HC_KEY));
                    for (int i = tab.Count - 1; i >= 0; i--)
                    {
                        if ((idx | Convert.ToInt32(Math.Pow(2, i))) == idx)
                        {
                            bioInt = bioInt + tab[i]?.ToString() + ", ";
                        }
                    }
                    if (!bioInt.Equals(""))
                    {
                        bioInt = bioInt.Substring(0, bioInt.Length - 2);
                    }
                    render.Write(FunHelp.convertBio(bioInt));
                    // HC, AC and FL add ", " after their estimates; CRL and BPD end the line
                    // without it.
                    render.Write(", ");
                }
                render.NewLine();
            }

            if (GetDouble(AC_KEY) != 0)
            {
                render.Write(" AC = " + GetDouble(AC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture));
                render.Write("\u00A0mm");
                bioInt = "";
                idx = GetInt(GA_AC_CHECK);
                if (idx != 0)
                {
                    System.Collections.ArrayList tab = FunHelp.ObliczCA(GetDouble(AC_KEY));
                    for (int i = tab.Count - 1; i >= 0; i--)
                    {
                        if ((idx | Convert.ToInt32(Math.Pow(2, i))) == idx)
                        {
                            bioInt = bioInt + tab[i]?.ToString() + ", ";
                        }
                    }
                    if (!bioInt.Equals(""))
                    {
                        bioInt = bioInt.Substring(0, bioInt.Length - 2);
                    }
                    render.Write(FunHelp.convertBio(bioInt));
                    render.Write(", ");
                }
                render.NewLine();
            }

            if (GetDouble(FL_KEY) != 0)
            {
                render.Write(" FL = " + GetDouble(FL_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture));
                render.Write("\u00A0mm");
                bioInt = "";
                idx = GetInt(GA_FL_CHECK);
                if (idx != 0)
                {
                    System.Collections.ArrayList tab = FunHelp.ObliczFL(GetDouble(FL_KEY));
                    for (int i = tab.Count - 1; i >= 0; i--)
                    {
                        if ((idx | Convert.ToInt32(Math.Pow(2, i))) == idx)
                        {
                            bioInt = bioInt + tab[i]?.ToString() + ", ";
                        }
                    }
                    if (!bioInt.Equals(""))
                    {
                        bioInt = bioInt.Substring(0, bioInt.Length - 2);
                    }
                    render.Write(FunHelp.convertBio(bioInt));
                    render.Write(", ");
                }
                render.NewLine();
                // The three FL ratios are printed whenever FL is nonzero, as stored text, whether
                // or not BPD, HC or AC were measured.
                render.Write("FL/BPD = " + GetString(FL_BPD_KEY) + "\u00A0%, ");
                render.Write("FL/HC = " + GetString(FL_HC_KEY) + "\u00A0%, ");
                render.Write("FL/AC = " + GetString(FL_AC_KEY) + "\u00A0%, ");
            }

            // HC/AC is printed only when both HC and AC are nonzero.
            if (GetDouble(HC_KEY) != 0 && GetDouble(AC_KEY) != 0)
            {
                render.Write("HC/AC = " + GetString(HC_AC_KEY) + "\u00A0%, ");
            }

            // The mean age is printed only when its text is not empty.
            if (!EmptyVal(SREDNI_WIEK_KEY))
            {
                render.Write("Średni wiek płodu obliczony z biometrii płodu: ");
                render.Write(GetString(SREDNI_WIEK_KEY));
            }

            // The weight bitmask is read in two passes. This first pass only decides whether any
            // selected formula has a value, so the heading never appears with an empty list. A
            // mask of 0 skips both passes.
            idx = GetInt(MASA_RODZAJ_KEY);
            bool masaPrzypuszczalna = false;
            if (idx != 0)
            {
                // (idx | 1) == idx is true only when bit 1 is set; the following tests check bits
                // 2, 4, 8 and 16 in the same way.
                if ((idx | 1) == idx && !EmptyVal(MASA_SHEPARD_KEY))
                {
                    masaPrzypuszczalna = true;
                }
                if ((idx | 2) == idx && !EmptyVal(MASA_CAMPBELL_KEY))
                {
                    masaPrzypuszczalna = true;
                }
                if ((idx | 4) == idx && !EmptyVal(MASA_HADLOCK1_KEY))
                {
                    masaPrzypuszczalna = true;
                }
                if ((idx | 8) == idx && !EmptyVal(MASA_HADLOCK2_KEY))
                {
                    masaPrzypuszczalna = true;
                }
                if ((idx | 16) == idx && !EmptyVal(MASA_HADLOCK3_KEY))
                {
                    masaPrzypuszczalna = true;
                }
            }
            if (masaPrzypuszczalna)
            {
                render.Write(" Przypuszczalna masa płodu: ");
                // The second pass joins the selected, non-empty results with ", ". Example: mask 5
                // with Shepard "1200" and Hadlock 1 "1250" ignores Campbell because bit 2 is clear
                // and gives "(Shepard) 1200 g, (Hadlock 1) 1250 g".
                string masa = "";
                if ((idx | 1) == idx && !EmptyVal(MASA_SHEPARD_KEY))
                {
                    masa += "(Shepard) " + GetString(MASA_SHEPARD_KEY) + "\u00A0g";
                }
                if ((idx | 2) == idx && !EmptyVal(MASA_CAMPBELL_KEY))
                {
                    // A separator is added only once the list already holds something, so the text
                    // never starts with a comma.
                    if (!Empty(masa))
                    {
                        masa += ", ";
                    }
                    masa += "(Campbell) " + GetString(MASA_CAMPBELL_KEY) + "\u00A0g";
                }
                if ((idx | 4) == idx && !EmptyVal(MASA_HADLOCK1_KEY))
                {
                    if (!Empty(masa))
                    {
                        masa += ", ";
                    }
                    masa += "(Hadlock 1) " + GetString(MASA_HADLOCK1_KEY) + "\u00A0g";
                }
                if ((idx | 8) == idx && !EmptyVal(MASA_HADLOCK2_KEY))
                {
                    if (!Empty(masa))
                    {
                        masa += ", ";
                    }
                    masa += "(Hadlock 2) " + GetString(MASA_HADLOCK2_KEY) + "\u00A0g";
                }
                if ((idx | 16) == idx && !EmptyVal(MASA_HADLOCK3_KEY))
                {
                    if (!Empty(masa))
                    {
                        masa += ", ";
                    }
                    masa += "(Hadlock 3) " + GetString(MASA_HADLOCK3_KEY) + "\u00A0g";
                }
                render.Write(masa);
                render.Write(", ");
            }

            // The heading is printed when at least one heart-view bit is set or a comment exists.
            // The four spaces indent the first line of the section.
            int zarodek2 = GetInt(ZARODEK2_DATA_KEY);
            if (zarodek2 > 0 || !EmptyVal(TEXT_KOMENTARZ_KEY))
            {
                render.NewLine();
                render.Font(Render.DefaultBoldFont);
                render.Write("Wstępna ocena serca");
                render.Font(Render.DefaultFont);
                render.NewLine();
                render.Write("    ");
            }
            // SetMargin and ResetMargin run whether or not the heading was printed, and they
            // bracket all heart-view output.
            render.SetMargin();
            // zarodek2 == (zarodek2 | 1) holds only when bit 1 is set. Each following block tests
            // the next bit, up to 64 for the aortic arch.
            if (zarodek2 == (zarodek2 | 1))
            {
                render.Write("obraz 4 jam: ");
                idx = GetInt(RADIO_JAMA4_KEY);
                // Radio value 1 is the normal finding. Any other value is printed underlined,
                // followed by its description if one was entered.
                if (idx == 1) render.Write("prawidłowy");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieprawidłowy");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_JAMA_KEY)) render.Write(" - " + GetString(TEXT_JAMA_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 2))
            {
                render.Write("obraz napływu do komór: ");
                idx = GetInt(RADIO_NAPLYW_KEY);
                if (idx == 1) render.Write("prawidłowy");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieprawidłowy");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_NAPLYW_KEY)) render.Write(" - " + GetString(TEXT_NAPLYW_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 4))
            {
                render.Write("obraz odpływu z lewej komory: ");
                idx = GetInt(RADIO_LODPLYW_KEY);
                if (idx == 1) render.Write("prawidłowy");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieprawidłowy");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_LODPLYW_KEY)) render.Write(" - " + GetString(TEXT_LODPLYW_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 8))
            {
                render.Write("obraz odpływu z prawej komory: ");
                idx = GetInt(RADIO_PODPLYW_KEY);
                if (idx == 1) render.Write("prawidłowy");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieprawidłowy");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_PODPLYW_KEY)) render.Write(" - " + GetString(TEXT_PODPLYW_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 16))
            {
                // The two valve blocks use different wording. Value 1 prints no signs of
                // regurgitation, and any other value prints underlined regurgitation.
                render.Write("Zastawka trójdzielna: ");
                idx = GetInt(RADIO_ZASTAWKA3_KEY);
                if (idx == 1) render.Write("bez cech niedomykalności");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("niedomykalność");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_ZASTAWKA3_KEY)) render.Write(" - " + GetString(TEXT_ZASTAWKA3_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 32))
            {
                render.Write("Zastawka mitralna: ");
                idx = GetInt(RADIO_ZASTAWKAMITRALNA_KEY);
                if (idx == 1) render.Write("bez cech niedomykalności");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("niedomykalność");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_ZAST_MITR_KEY)) render.Write(" - " + GetString(TEXT_ZAST_MITR_KEY));
                }
                render.Write(". ");
            }
            if (zarodek2 == (zarodek2 | 64))
            {
                render.Write("obraz łuku aorty: ");
                idx = GetInt(RADIO_LUK_KEY);
                if (idx == 1) render.Write("prawidłowy");
                else
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieprawidłowy");
                    render.Font(Render.DefaultFont);
                    if (!EmptyVal(TEXT_LUK_KEY)) render.Write(" - " + GetString(TEXT_LUK_KEY));
                }
                render.Write(". ");
            }
            // The free comment is printed after the views and inside the margin, even when no view
            // is selected.
            if (!EmptyVal(TEXT_KOMENTARZ_KEY))
            {
                render.Write(GetString(TEXT_KOMENTARZ_KEY));
            }
            render.ResetMargin();
            render.NewLine();

            // The anatomy section is always printed. For each of the four findings, a value other
            // than 1 prints underlined abnormal wording followed by " - " and the stored
            // description, without checking whether the description is empty.
            render.Font(Render.DefaultBoldFont);
            render.Write("Anatomia płodu");
            render.Font(Render.DefaultFont);
            render.NewLine();
            render.Write("Detaliczna ocena anatomii płodu: ");
            idx = GetInt(DETAL_KEY);
            if (idx == 1)
            {
                render.Write("nie stwierdzono nieprawidłowości");
            }
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("stwierdzono nieprawidłowości");
                render.Font(Render.DefaultFont);
                render.Write(" - " + GetString(DETAL_NIEPR_KEY));
            }
            render.Write(". ");

            render.Write("Głowa: ");
            idx = GetInt(GLOWA_KEY);
            if (idx == 1)
            {
                render.Write("prawidłowa");
            }
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("nieprawidłowa");
                render.Font(Render.DefaultFont);
                render.Write(" - " + GetString(GLOWA_NIEPR_KEY));
            }
            render.Write(". ");

            render.Write("Tułów: ");
            idx = GetInt(TULOW_KEY);
            if (idx == 1)
            {
                render.Write("prawidłowy");
            }
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("nieprawidłowy");
                render.Font(Render.DefaultFont);
                render.Write(" - " + GetString(TULOW_NIEPR_KEY));
            }
            render.Write(". ");

            render.Write("Kończyny: ");
            idx = GetInt(KONCZYNY_KEY);
            if (idx == 1)
            {
                render.Write("prawidłowe");
            }
            else
            {
                render.Font(Render.DefaultUnderlineFont);
                render.Write("nieprawidłowe");
                render.Font(Render.DefaultFont);
                render.Write(" - " + GetString(KONCZYNY_NIEPR_KEY));
            }
            render.Write(". ");

            // The nasal bone is reported only when its check box was ticked. Visibility 1 prints
            // "visible", plus the length when EmptyVal reports it as set. Visibility 2 prints an
            // underlined "not visible". Any other value prints only the closing ". ".
            if (GetBool(KOSC_OB_KEY))
            {
                render.NewLine();
                render.Write("Kość nosowa: ");
                int widocznosc = GetInt(KOSC_WID_KEY);
                if (widocznosc == 1)
                {
                    render.Write("widoczna");
                    if (!EmptyVal(KOSC_DLUG_KEY))
                    {
                        // The "0.##" format keeps at most two decimals with a dot, so 2.456 prints
                        // as 2.46 and 2.0 prints as 2.
                        render.Write(", długość: " + GetDouble(KOSC_DLUG_KEY).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "\u00A0mm");
                    }
                }
                if (widocznosc == 2)
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("niewidoczna");
                    render.Font(Render.DefaultFont);
                }
                render.Write(". ");
            }

            // The maxilla length is printed whenever its check box is set, including a length of
            // 0.
            if (GetBool(PSPD_KS_CHECK))
            {
                render.Write("Długość kości szczękowej: " + GetDouble(PSPD_DLUG_KS_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\u00A0mm");
                render.Write(". ");
            }

            // The ductus venosus section appears only when its check box is set. Flow choice 1
            // prints a normal wave, 2 a reversed A wave and 3 an absent A wave, and only the last
            // is underlined. Any other value prints no flow sentence.
            if (GetBool(PSPD_PPZ_CHECK))
            {
                render.NewLine();
                render.Font(Render.DefaultBoldFont);
                render.Write("Przepływ w przewodzie żylnym (DV)");
                render.Font(Render.DefaultFont);
                render.NewLine();
                int przeplyw = GetInt(PSPD_PRZEPLYW_KEY);
                if (przeplyw == 1)
                {
                    render.Write("Prawidłowa fala tętna żylnego");
                    render.Write(". ");
                }
                if (przeplyw == 3)
                {
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("Zerowa fala A");
                    render.Font(Render.DefaultFont);
                    render.Write(". ");
                }
                if (przeplyw == 2)
                {
                    render.Write("Ujemna fala A");
                    render.Write(". ");
                }
                // The A-wave velocity and the comment are each added only when EmptyVal reports
                // them as set.
                if (!EmptyVal(PSPD_FALAA_KEY))
                {
                    render.Write("Prędkość fali A:");
                    render.Write(GetDouble(PSPD_FALAA_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\u00A0cm/s");
                    render.Write(". ");
                }
                if (!EmptyVal(PSPD_KOMENT_KEY))
                {
                    render.Write(GetString(PSPD_KOMENT_KEY));
                    render.Write(". ");
                }
            }

            // Returns the render that was passed in, which now holds all the text appended above.
            return render;
        }
    }
}
