using System;
using System.Drawing;
using System.Windows.Forms;
using Ui;

namespace ImageLabelExample
{
	/// <summary>
	/// Shows an ImageLabel with the first command-line argument; typing in the box below sets its
	/// Text.
	/// </summary>
	static class Program
	{
		static void Main(string[] args)
		{
			Form form = new Form();
			form.Text = "ImageLabel example";
			form.ClientSize = new Size(240, 140);
			ImageLabel label = new ImageLabel(args.Length > 0 ? args[0] : "Hello from ImageLabel");
			label.SetBounds(10, 10, 220, 90);
			TextBox box = new TextBox();
			box.SetBounds(10, 110, 220, 20);
			box.TextChanged += delegate { label.Text = box.Text; };
			form.Controls.Add(label);
			form.Controls.Add(box);
			Application.Run(form);
		}
	}
}
