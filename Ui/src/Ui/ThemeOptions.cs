/*
 * Groups one style per element kind and state, with shared colour and font settings for a theme.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Ui
{
	public class ThemeOptions
	{
		public ElementStyle HeaderStyle;

		public ElementStyle BodyStyle;

		public ElementStyle FooterStyle;

		public ElementStyle BorderStyle;

		public ElementStyle HoverStyle;

		public ElementStyle PressedStyle;

		public ElementStyle DisabledStyle;

		public ElementStyle FocusStyle;

		public ElementStyle SelectedStyle;

		public ElementStyle ErrorStyle;

		public ElementStyle WarningStyle;

		public ElementStyle InfoStyle;

		public ElementStyle LinkStyle;

		public ElementStyle TitleStyle;

		public ElementStyle SubtitleStyle;

		public ElementStyle CaptionStyle;

		public ElementStyle TooltipStyle;

		public ElementStyle MenuStyle;

		/// <summary>
		/// The border and back colours both start white, so a border is unseen on the default back
		/// until one of them is changed.
		/// </summary>
		public Color TextColor = Color.Black;

		public Color BackColor = Color.White;

		public Color BorderColor = Color.White;

		public string FontFamilyName = "Tahoma";

		public int FontSize = 9;

		/// <summary>
		/// Left unset, this is the enum's zero value, Regular.
		/// </summary>
		public FontStyle TextFontStyle;
	}
}
