using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Ui
{
	public partial class ImageLabel : UserControl
	{
		private string labelText;

		private bool selected = false;

		private bool centered = true;

		private bool paintEnabled = true;

		private bool wordWrap = true;

		private Bitmap backBuffer;

		private ThemeDefaults defaults = new ThemeDefaults();

		private IContainer components;

		public override string Text
		{
			get
			{
				return labelText;
			}
			set
			{
				// The buffer is rebuilt only when the text actually changes.
				if (labelText.CompareTo(value) != 0)
				{
					labelText = value;
					UpdateBuffer();
				}
			}
		}

		public ImageLabel(string text)
		{
			InitializeComponent();
			// Set on the field after InitializeComponent, so the Text setter and its buffer update
			// are skipped.
			labelText = text;
		}

		/// <summary>
		/// Left empty so the background is not erased separately. OnPaint draws the buffered image
		/// instead.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pe)
		{
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (paintEnabled)
			{
				// The buffer is re-rendered before every draw. With painting disabled, nothing is
				// drawn.
				RenderBuffer(true);
				pe.Graphics.DrawImage(backBuffer, 0, 0);
			}
		}

		/// <summary>
		/// Rebuilds the buffer with the current text and has the control repainted.
		/// </summary>
		private void UpdateBuffer()
		{
			RenderBuffer(false);
			Invalidate();
		}

		/// <summary>
		/// Renders the text into the buffer in the look of the theme defaults. With resize, a
		/// buffer that no longer fits the control is made anew at the control's size.
		/// </summary>
		private void RenderBuffer(bool resize)
		{
			Size size = new Size(Math.Max(Width, 1), Math.Max(Height, 1));
			if (backBuffer == null || (resize && backBuffer.Size != size))
			{
				if (backBuffer != null)
					backBuffer.Dispose();
				backBuffer = new Bitmap(size.Width, size.Height);
			}
			using (Graphics g = Graphics.FromImage(backBuffer))
			using (SolidBrush back = new SolidBrush(defaults.BackColor))
			using (SolidBrush fore = new SolidBrush(defaults.TextColor))
			using (Font font = new Font(defaults.FontFamilyName, defaults.FontSize, defaults.TextFontStyle))
			using (StringFormat format = new StringFormat())
			{
				// The control's own back colour shows through a transparent theme back colour.
				g.Clear(BackColor);
				g.FillRectangle(back, 0, 0, backBuffer.Width, backBuffer.Height);
				if (centered)
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
				}
				if (!wordWrap)
					format.FormatFlags |= StringFormatFlags.NoWrap;
				g.DrawString(labelText, font, fore, new RectangleF(0, 0, backBuffer.Width, backBuffer.Height), format);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing && backBuffer != null)
			{
				backBuffer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
