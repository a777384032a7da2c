using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Zyly
{
	/// <summary>
	/// The findings of one ZylaPiszczelowa segment, bound to the Opis of a ZylaPiszczelowa control.
	/// </summary>
	public class ZylaPiszczelowaDataModule : AbstractDataModule
	{
		public static readonly string OPIS_KEY = "opis";

		public override void Initialize()
		{
			this[OPIS_KEY] = "";
		}

		public override DataMap GetDataMap(Control control)
		{
			DataMap ret = new DataMap(this);
			if (control is ZylaPiszczelowa)
			{
				ZylaPiszczelowa c = control as ZylaPiszczelowa;
				ret.Register(OPIS_KEY, c.Opis, typeof(string));
			}
			return ret;
		}

		/// <summary>
		/// Writes the findings after the label that ZylyDataModule wrote, and ends the line.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Write(GetString(OPIS_KEY));
			render.NewLine();
			return render;
		}
	}
}
