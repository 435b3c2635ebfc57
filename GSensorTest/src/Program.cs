/*
 * Starts the program by running the main form's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace GSensorTest
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            // init application
            Application.Run(new formMain());
        }
    }
}
