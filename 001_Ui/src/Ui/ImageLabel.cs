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

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
