/*
 * Tests the GSensorTest window and its TestResult type through their public behaviour. Run starts
 * the form with its own message loop on a separate thread, does the test's work once the form is
 * shown, and then clicks the second menu item. The tests check the label text, the one new
 * dtmt_*.log file, and TestResult's statistics and Write output. Sensor readings come from a temp
 * file named by GSENSOR_READINGS.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GSensorSDK;
using GSensorTest;
using Xunit;

public class GSensorTests
{
	// Runs the form as Program does; once it is shown, does the given work, then clicks "Exit".
	static void Run(Action<formMain> shown)
	{
		Thread thread = new Thread(() =>
		{
			formMain form = new formMain();
			// Menu item 1 is "Exit". Clicking it after the work must end Application.Run, or the
			// Join below times out.
			form.Shown += delegate { shown(form); form.Menu.MenuItems[1].PerformClick(); };
			Application.Run(form);
		});
		// Runs in the background so that a form which never closes does not keep the test process
		// alive.
		thread.IsBackground = true;
		thread.Start();
		Assert.True(thread.Join(90000), "Exit did not end Application.Run");
	}

	[Fact]
	public void StartClearsTheLabelAndExitEndsTheProgram()
	{
		string label = null;
		Run(form => label = form.Controls[0].Text);
		Assert.Equal("", label);
	}

	[Fact]
	public void RunTestWritesBothStagesToTheLog()
	{
		string readings = Path.GetTempFileName();
		// There is a single reading, which is handed out for every sample, so each axis has
		// minimum, maximum and average equal to it.
		File.WriteAllText(readings, "0.5 -0.25 -1\n");
		Environment.SetEnvironmentVariable("GSENSOR_READINGS", readings);
		string folder = Path.GetDirectoryName(typeof(formMain).Assembly.Location);
		// Lists the logs already present so that Except below finds the one file this run adds.
		string[] before = Directory.GetFiles(folder, "dtmt_*.log");

		// A second "Run test" during the run, while the user can still select it, must not start another test.
		string label = null;
		Run(form =>
		{
			MenuItem runTest = form.Menu.MenuItems[0];
			System.Windows.Forms.Timer again = new System.Windows.Forms.Timer { Interval = 2000 };
			again.Tick += delegate { again.Stop(); if (runTest.Enabled) runTest.PerformClick(); };
			again.Start();
			runTest.PerformClick();
			label = form.Controls[0].Text;
		});

		Assert.StartsWith("Done.", label);
		string log = Directory.GetFiles(folder, "dtmt_*.log").Except(before).Single();
		string text = File.ReadAllText(log);
		File.Delete(log);
		// Splitting on the stage 2 heading gives exactly two parts only if the heading appears
		// once, leaving one part per stage.
		string[] stages = text.Split(new[] { "Stage 2 (shaking)" }, StringSplitOptions.None);
		Assert.Equal(2, stages.Length);
		foreach (string stage in stages)
		{
			Assert.Contains("X value minimum 0.5, maximum 0.5, average 0.5", stage);
			Assert.Contains("Y value minimum -0.25, maximum -0.25, average -0.25", stage);
			Assert.Contains("Z value minimum -1, maximum -1, average -1", stage);
		}
	}

	static GVector V(double x, double y, double z)
	{
		return new GVector { X = x, Y = y, Z = z };
	}

	static double[] Count(params GVector[] readings)
	{
		TestResult r = new TestResult();
		r.CountResult(readings.ToList());
		return new[] { r.MinX, r.MinY, r.MinZ, r.MaxX, r.MaxY, r.MaxZ, r.AvgX, r.AvgY, r.AvgZ };
	}

	[Fact]
	public void TestResultRules()
	{
		// For each axis the minimum and maximum are the extremes of the readings and the average
		// is their mean. For X, -1 and -3 give -3, -1 and -2.
		Assert.Equal(new[] { -3.0, -4, -5, -1, -2, -3, -2, -3, -4 }, Count(V(-1, -2, -3), V(-3, -4, -5)));
		Assert.Equal(new[] { 1.0, 2, 3, 3, 4, 5, 2, 3, 4 }, Count(V(3, 4, 5), V(1, 2, 3)));
		// With no readings, all nine values stay zero.
		Assert.Equal(new double[9], Count());

		TestResult result = new TestResult { MinX = 1, MaxX = 3, AvgX = 2, MinY = -1, MaxY = 0, AvgY = -0.5, MinZ = 4, MaxZ = 4, AvgZ = 4 };
		MemoryStream stream = new MemoryStream();
		StreamWriter writer = new StreamWriter(stream);
		result.Write(writer);
		writer.Flush();
		string[] lines = System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal(new[] {
			"X value minimum 1, maximum 3, average 2",
			"Y value minimum -1, maximum 0, average -0.5",
			"Z value minimum 4, maximum 4, average 4" }, lines);
	}
}
