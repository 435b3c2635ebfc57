/*
 * Checks ImageLabel's painting by rendering it into a bitmap inside a yellow form and counting
 * matching pixels. Tests run one at a time.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ui;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ImageLabelTests
{
	static Color[] Draw(ImageLabel label)
	{
		Bitmap bitmap = new Bitmap(label.Width, label.Height);
		label.DrawToBitmap(bitmap, new Rectangle(0, 0, label.Width, label.Height));
		return Enumerable.Range(0, label.Width * label.Height).Select(i => bitmap.GetPixel(i % label.Width, i / label.Width)).ToArray();
	}

	static int Near(Color[] pixels, Color color)
	{
		// Counts pixels whose summed RGB distance from the colour is under 100, so near shades
		// also match.
		return pixels.Count(p => Math.Abs(p.R - color.R) + Math.Abs(p.G - color.G) + Math.Abs(p.B - color.B) < 100);
	}

	[Fact]
	public void DrawsItsTextOnTheParentsBackColour()
	{
		Form form = new Form();
		form.BackColor = Color.Yellow;
		ImageLabel label = new ImageLabel("Hello world");
		label.SetBounds(0, 0, 120, 40);
		form.Controls.Add(label);

		Color[] first = Draw(label);
		Assert.Equal(Color.Yellow.ToArgb(), first[0].ToArgb());
		Assert.True(Near(first, Color.Black) > 20);

		label.Text = "Other words";
		Assert.NotEqual(first, Draw(label));

		label.Text = "";
		// With empty text, all 4800 pixels must be near yellow, so nothing is drawn over the
		// background.
		Assert.Equal(120 * 40, Near(Draw(label), Color.Yellow));
	}
}
