using System;
using System.Windows.Forms;

namespace CSharpDllDemo_UAN
{
    internal static class Program
    {
        /// <summary>
        /// Starts Form1 with the data file named by the first argument (WeightData.txt in the current
        /// folder when none). Form1 drops the last character of the path it is given, so one is added.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.Run(new Form1(args.Length > 0 ? args[0] + " " : null));
        }
    }
}
