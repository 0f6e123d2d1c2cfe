/*
 * Keeps an exam's values in one key-to-object table and converts them on read, so subclasses only
 * map their own controls and report lines. GetData copies a page into the table, SetData copies it
 * back, and FillRender adds report text to a Render and returns it for chaining. Radio groups are
 * stored as a 1-based position and checkbox groups as a bit mask. DataList holds numbered child
 * modules, which ItemSelector pages through.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
	/// <summary>
	/// Base of every data module: keeps the exam's values under their keys and moves them
	/// between the pages (GetData: form to data, SetData: data to form) and the report (FillRender).
	/// </summary>
	public abstract class AbstractDataModule
	{
		/// <summary>
		/// Conversions use the invariant culture, so stored numbers read back the same under any
		/// regional setting.
		/// </summary>
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;
		protected string name;
		private Hashtable values = new Hashtable();

		public object this[string key]
		{
			get { return values[key]; }
			set { values[key] = value; }
		}

		/// <summary>
		/// Clears the whole table, so overrides call it before writing their defaults.
		/// </summary>
		public virtual void Initialize()
		{
			values.Clear();
		}

		public virtual void GetData(Control c)
		{
		}

		public virtual void SetData(Control c)
		{
		}

		public void GetData(params Control[] controls)
		{
			foreach (Control c in controls)
				GetData(c);
		}

		public void SetData(params Control[] controls)
		{
			foreach (Control c in controls)
				SetData(c);
		}

		public virtual Render FillRender(Render r)
		{
			return r;
		}

		public virtual string NazwaBadania()
		{
			return "";
		}

		/// <summary>
		/// A missing key reads as null, which these getters turn into 0, false or an empty string.
		/// </summary>
		public int GetInt(string key)
		{
			return Convert.ToInt32(this[key], INV);
		}

		public double GetDouble(string key)
		{
			return Convert.ToDouble(this[key], INV);
		}

		public string GetString(string key)
		{
			return Convert.ToString(this[key], INV) ?? "";
		}

		public bool GetBool(string key)
		{
			return Convert.ToBoolean(this[key], INV);
		}

		public DataList GetDataList(string key)
		{
			return (DataList)this[key];
		}

		/// <summary>
		/// Null and blank strings count as empty, and a bool never does. Other values are empty
		/// when they convert to 0, so 0.0 and "  " are empty but false is not.
		/// </summary>
		public bool EmptyVal(string key)
		{
			object v = this[key];
			if (v == null || v is bool)
				return v == null;
			if (v is string)
				return Empty((string)v);
			return Convert.ToDouble(v, INV) == 0;
		}

		public bool EmptyAll(params string[] keys)
		{
			foreach (string key in keys)
				if (!EmptyVal(key))
					return false;
			return true;
		}

		public bool Empty(string s)
		{
			return s == null || s.Trim().Length == 0;
		}

		// Controls of type t inside c, from the last one added to the first (the designer adds them in reverse).
		private static ArrayList Items(Control c, Type t, bool deep)
		{
			ArrayList list = new ArrayList();
			for (int i = c.Controls.Count - 1; i >= 0; i--)
			{
				Control child = c.Controls[i];
				if (t.IsInstanceOfType(child))
					list.Add(child);
				if (deep)
					list.AddRange(Items(child, t, true));
			}
			return list;
		}

		/// <summary>
		/// Counts direct radio children from 1 and returns 0 when none is checked; a group added as
		/// C, B, A yields A=1, B=2, C=3.
		/// </summary>
		protected int GetRadioData(Control c)
		{
			ArrayList radios = Items(c, typeof(RadioButton), false);
			for (int i = 0; i < radios.Count; i++)
				if (((RadioButton)radios[i]).Checked)
					return i + 1;
			return 0;
		}

		/// <summary>
		/// Checks only the button at the stored position, so 0 or an out-of-range value leaves none
		/// checked.
		/// </summary>
		protected void SetRadioData(string key, Control c)
		{
			ArrayList radios = Items(c, typeof(RadioButton), false);
			int idx = GetInt(key);
			for (int i = 0; i < radios.Count; i++)
				((RadioButton)radios[i]).Checked = i + 1 == idx;
		}

		/// <summary>
		/// Box i sets bit i: with the first and third boxes checked the mask is 1 | 4 = 5.
		/// </summary>
		private static int GetChecks(ArrayList boxes)
		{
			int mask = 0;
			for (int i = 0; i < boxes.Count; i++)
				if (((CheckBox)boxes[i]).Checked)
					mask |= 1 << i;
			return mask;
		}

		private void SetChecks(string key, ArrayList boxes)
		{
			int mask = GetInt(key);
			for (int i = 0; i < boxes.Count; i++)
				((CheckBox)boxes[i]).Checked = (mask & (1 << i)) != 0;
		}

		protected int GetCheckBoxData(Control c)
		{
			return GetChecks(Items(c, typeof(CheckBox), false));
		}

		protected void SetCheckBoxData(string key, Control c)
		{
			SetChecks(key, Items(c, typeof(CheckBox), false));
		}

		protected int GetCheckBoxPanelData(Control c)
		{
			return GetChecks(Items(c, typeof(CheckBox), true));
		}

		protected void SetCheckBoxDataPanel(string key, Control c)
		{
			SetChecks(key, Items(c, typeof(CheckBox), true));
		}

		protected void SetNumeric(string key, NumericTextBox box)
		{
			// Writes invariant text, e.g. 2.5 as "2.5", which NumericTextBox parses back the same
			// way.
			box.Text = GetDouble(key).ToString(INV);
		}

		/// <summary>
		/// CurrentItem is the 1-based index into the list under key, so only the shown item takes
		/// the control's fields.
		/// </summary>
		protected void GetChildData(string key, Control child, ItemSelector s)
		{
			GetDataList(key)[s.CurrentItem].GetData(child);
		}

		protected void SetChildData(string key, Control child, ItemSelector s)
		{
			GetDataList(key)[s.CurrentItem].SetData(child);
		}
	}

	/// <summary>
	/// The child data modules under one key (the fetuses, the chorions), counted from 1.
	/// </summary>
	public class DataList
	{
		private ArrayList items = new ArrayList();
		private Type childType;

		public DataList(Type childType, int count, AbstractDataModule parent)
		{
			this.childType = childType;
			for (int i = 0; i < count; i++)
				Add();
		}

		/// <summary>
		/// The index is 1-based: this[1] is the first child, and 0 or more than Count throws.
		/// </summary>
		public AbstractDataModule this[int i]
		{
			get { return (AbstractDataModule)items[i - 1]; }
		}

		public int Count
		{
			get { return items.Count; }
		}

		public AbstractDataModule Add()
		{
			// childType needs a public parameterless constructor and must derive from
			// AbstractDataModule; Initialize then gives the child its defaults.
			AbstractDataModule child = (AbstractDataModule)Activator.CreateInstance(childType);
			child.Initialize();
			items.Add(child);
			return child;
		}

		public void RemoveAt(int i)
		{
			items.RemoveAt(i - 1);
		}
	}

	public interface IAbstractControl
	{
		Control[] GetPages();
		string[] GetNames();
	}

	public interface IDataControl
	{
		void ConnectData(AbstractDataModule data);
	}

	public class Strings
	{
		/// <summary>
		/// The lookup is 1-based and gives "" outside 1..Length, so a stored 0 prints nothing;
		/// GetString(2, Ciaza15.PLYN) gives "zmniejszona".
		/// </summary>
		public static string GetString(int i, string[] tab)
		{
			return i >= 1 && i <= tab.Length ? tab[i - 1] : "";
		}

		public class Ciaza15
		{
			public static readonly string[] PLYN = { "prawidłowa", "zmniejszona", "zwiększona" };
		}
	}

	/// <summary>
	/// Stand-in: Lormebex's sign-in is not rebuilt here. The current user is the one logged on
	/// to the machine, and Podpis (the signature under the report) is that user's name.
	/// </summary>
	public class User
	{
		public static User Current = new User();
		public string Podpis = Environment.UserName;
	}
}
