using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza
{
	/// <summary>
	/// A pregnancy exam module: its pages (control) and its data module (data).
	/// </summary>
	public class CiazaModule : IDisposable
	{
		protected Control control;
		protected AbstractDataModule data;

		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		public AbstractDataModule Data
		{
			get { return data; }
			set { data = value; }
		}

		/// <summary>Keeps val in the data module under name.</summary>
		public virtual void SetProperty(string name, object val)
		{
			data[name] = val;
		}

		public virtual void GetData()
		{
		}

		public virtual void SetData()
		{
		}

		public virtual void Dispose(bool disposing)
		{
			if (disposing && control != null)
				control.Dispose();
		}

		public void Dispose()
		{
			Dispose(true);
		}
	}
}
