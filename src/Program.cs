using System;
using System.Windows.Forms;

namespace VokabeltrainerPPC
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs Form1 as the main window until it closes.
            Application.Run(new Form1()); 
        }
    }
}
