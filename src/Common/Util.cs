using System;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class Util
	{
		/// <summary>The nearest ancestor of c of type t, or null.</summary>
		public static Control GetParent(Control c, Type t)
		{
			for (Control p = c.Parent; p != null; p = p.Parent)
				if (t.IsInstanceOfType(p))
					return p;
			return null;
		}
	}
}
