/*
 * Holds the colours and font ImageLabel draws with: black 9-point Tahoma on a transparent back.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Ui
{
	public class ThemeDefaults
	{
		public ElementStyle BaseStyle;

		public Color BackColor = Color.Transparent;

		public Color TextColor = Color.Black;

		public string FontFamilyName = "Tahoma";

		public int FontSize = 9;

		public FontStyle TextFontStyle;
	}
}
