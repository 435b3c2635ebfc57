using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using GSensorSDK;
using System.IO;
using System.Reflection;

namespace GSensorTest
{
    public partial class formMain : Form
    {
        // time for warning "put your dvice somewhere"
        const string Stage1Warning="Place Your device somewhere and don't touch it.";
        // time when device must be not touched
        const string Stage1="Stage 1 in progress";
        // time for warning "shake with your device"
        const string Stage2Warning="While stage 2 progress take Your device and shake it.";
        // time when device must be shaked
        const string Stage2="Stage 2 in progress";
        // here are 5 seconds for getting ready
        const int StageWait=5;
        // here are 10 seconds for taking results
        const int StageTest=10;

        public formMain()
        {
            InitializeComponent();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // exit from app
            Application.Exit();
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // clear info label
            lblInfo.Text = "";
        }

        /// <summary>
        /// Blocks the UI thread for roughly 32 seconds: wait, still sampling, wait, shake sampling,
        /// then compute and write the log.
        /// </summary>
        private void TestProcedure()
        {
            // gsensor
            HTCGSensor gs;
            // stage 1 results
            List<GVector> res1;
            // stage 2 results
            List<GVector> res2;
            // program will take values onece per 0.1 second
            // first 5 seconds time is for getting put device on right position and waiting a while
            // after that 10 seconds for taking results
            // then 5 seconds waiting and last 10 seconds for shaking with device
            
            // set timer for first 5 seconds
            DateTime start = DateTime.Now;
            // first 5 seconds
            while (true)
            {
                // wait 100 ms
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                // find time differnce between now and start timer
                TimeSpan tm = new TimeSpan(DateTime.Now.Ticks - start.Ticks);
                // while time elapsed is less than 5 show warning to put device and breake out cycle after 5 sec
                if (tm.Seconds > StageWait)
                    break;
                // show warning to put device and remain time to wait
                lblInfo.Text = string.Format("{0}\r\nWaiting ({1})", Stage1Warning, StageWait - tm.Seconds);
                Application.DoEvents();
            }

            // The sensor is created only after the first wait, so nothing is read while the device
            // is being put down.
            // init gsensor
            gs = new HTCGSensor();
            // make results lists
            res1 = new List<GVector>();
            res2 = new List<GVector>();

            // set timer for next 10 seconds
            start = DateTime.Now;
            while (true)
            {
                // wait 100 ms
                System.Threading.Thread.Sleep(100);
                // The whole test runs on the UI thread; DoEvents keeps the label repainting and
                // the menu responsive between sleeps.
                Application.DoEvents();
                // take result
                GVector v = gs.GetGVector();
                // add result to list
                res1.Add(v);
                // calculate time from start for results
                TimeSpan tm = new TimeSpan(DateTime.Now.Ticks - start.Ticks);
                // TimeSpan.Seconds is the seconds part only and the test is strictly greater, so
                // the loop ends once 11 whole seconds have passed, about 110 samples at 100 ms
                // each.
                if (tm.Seconds > StageTest)
                    break;
                // show warning that devece must be not touched
                // output time for waiting
                // output result
                lblInfo.Text = string.Format("{0}\r\n{1}\r\nDon't touch device\r\nX: {2:#.##}\r\nY: {3:#.##}\r\nZ: {4:#.##}",
                    Stage1, StageTest - tm.Seconds, v.X, v.Y, v.Z);
                Application.DoEvents();
            }

            // here we are shaking with device
            // set timer for next 5 seconds
            start = DateTime.Now;
            // No readings are kept here, so movement while picking the device up stays out of both
            // result sets.
            while (true)
            {
                // wait 100 ms
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                // don't take results
                // calculate time from start
                TimeSpan tm = new TimeSpan(DateTime.Now.Ticks - start.Ticks);
                // show warning to wait
                if (tm.Seconds > StageWait)
                    break;
                // show warning to shake device and remain time to wait
                lblInfo.Text = string.Format("{0}\r\nWaiting ({1})", Stage2Warning, StageWait - tm.Seconds);
                Application.DoEvents();
            }

            // set timer for next 10 seconds
            start = DateTime.Now;
            while (true)
            {
                // wait 100 ms
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
                // read result
                GVector v = gs.GetGVector();
                // add result to list
                res2.Add(v);
                // calculate time from start
                TimeSpan tm = new TimeSpan(DateTime.Now.Ticks - start.Ticks);
                // show warning shake device
                // set remain ten and result
                // The reading is added to the list before this check, so the final sample that
                // ends the loop is still counted.
                if (tm.Seconds > StageTest)
                    break;
                lblInfo.Text = string.Format("{0}\r\n{1}\r\nShake! Shake !\r\nX: {2:#.##}\r\nY: {3:#.##}\r\nZ: {4:#.##}",
                    Stage2, StageTest-tm.Seconds, v.X, v.Y, v.Z);
                Application.DoEvents();
            }

            // save results to text file and show results on screen
            // make file name
            string fln = string.Format("dtmt_{0}.log", DateTime.Now.Ticks);
            // localtion for file
            // application localion
            string loc = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // just for sure
            if (!loc.EndsWith("\\"))
                loc += "\\";
            // Each phase gets its own TestResult because CountResult adds into the existing
            // averages.
            // stage 1 results
            TestResult tr1 = new TestResult();
            // stage 2 results
            TestResult tr2 = new TestResult();
            // calculate
            tr1.CountResult(res1);
            tr2.CountResult(res2);
            // show saving state
            lblInfo.Text = string.Format("Saving informations to file {0}", loc+fln);
            // Lets the saving message paint before the file write blocks the thread.
            Application.DoEvents();
            // make stream
            StreamWriter SW = new StreamWriter(loc + fln,false,Encoding.Default);
            // write headear
            SW.WriteLine("RENLABEX GSensor checker log file");
            SW.WriteLine("");
            // write stage 1 results
            SW.WriteLine("-----------------------");
            SW.WriteLine("Stage 1 (rest position)");
            SW.WriteLine("");
            tr1.Write(SW);
            SW.WriteLine("-----------------------");
            SW.WriteLine("");
            // write stage 2 results
            SW.WriteLine("-----------------------");
            SW.WriteLine("Stage 2 (shaking)");
            SW.WriteLine("");
            tr2.Write(SW);
            SW.WriteLine("-----------------------");
            // close file
            SW.Close();
            // show that we finish
            lblInfo.Text = "Done.\r\nThank you for your cooperation.\r\nResult was saved in " + loc + fln + "\r\nYou can stop shaking ;).";
        }

        /// <summary>
        /// Running the test again from the menu starts a fresh sensor, lists and log file each
        /// time. The menu item is disabled while a test runs, so DoEvents can't start another.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            menuItem1.Enabled = false;
            try
            {
                // run procedure
                TestProcedure();
            }
            finally
            {
                menuItem1.Enabled = true;
            }
        }
    }
}
