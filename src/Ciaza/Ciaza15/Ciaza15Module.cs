/*
 * Connects a Ciaza15Control form to a Ciaza15DataModule, copying values between the form's pages
 * and the data module in both directions. Incoming bool properties set the CiazaMnoga flag on four
 * pages. Hashtable properties with integer keys raise Page1's CiazaNumer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Lormebex;

namespace Lormebex.Ciaza.Ciaza15
{
    public class Ciaza15Module : CiazaModule
    {
        public override void SetProperty(string propName, object val)
        {
            base.SetProperty(propName, val);
            if (val is bool)
            {
                ((Ciaza15Control)control).Page3.CiazaMnoga = (bool)val;
                ((Ciaza15Control)control).Page2.CiazaMnoga = (bool)val;
                ((Ciaza15Control)control).Page2b.CiazaMnoga = (bool)val;
                ((Ciaza15Control)control).Page5.CiazaMnoga = (bool)val;
            }
            else if (val is Hashtable)
            {
                Hashtable ht = (Hashtable)(val);
                int max = 1;
                // Every key is cast to int, so any other key type throws; an empty table leaves
                // max at 1, and keys {2, 4} give 4.
                foreach (int i in ht.Keys)
                    if (i > max)
                        max = i;
                // Only the "om" property stores the table on Page1; any Hashtable still moves
                // CiazaNumer to at least the largest key.
                if (propName == "om")
                    ((Ciaza15Control)control).Page1.nrCiazy2DataMiesiaczki = ht;
                ((Ciaza15Control)control).Page1.CiazaNumer.UpButton();
                ((Ciaza15Control)control).Page1.CiazaNumer.Value = Math.Max(((Ciaza15Control)control).Page1.CiazaNumer.Value - 1, max);
            }
        }

        public Ciaza15Module()
            : base()
        {
            Control = new Ciaza15Control();
            Data = new Ciaza15DataModule();
            Data.Initialize();
        }

        public override void GetData()
        {
            Ciaza15Control master = (Ciaza15Control)control;
            // SetData passes the same pages in this same order.
            data.GetData(master, master.Page1, master.Page2, master.Page2b, master.Page3, master.Page5, master.Page6, master.PageSuma);
        }

        public override void SetData()
        {
            Ciaza15Control master = (Ciaza15Control)control;
            data.SetData(master, master.Page1, master.Page2, master.Page2b, master.Page3, master.Page5, master.Page6, master.PageSuma);
        }

        public override string ToString()
        {
            return "Ciąża 15-16 tygodni";
        }

        public override void Dispose(bool disposing)
        {
            try
            {
                // Only the first child control is disposed here; the base disposal still runs if
                // this throws.
                if (control.Controls != null && control.Controls.Count > 0)
                    control.Controls[0].Dispose();

                data = null;
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
