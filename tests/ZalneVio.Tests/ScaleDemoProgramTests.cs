/*
 * Drives the two scale demo forms through files alone. Each test points an environment variable at
 * a weight file and writes a reading there. It then shows the form with a data file path and polls
 * the data file until the expected text appears. It then changes the reading and polls again.
 * Polling pumps the WinForms message loop on the test thread, so the form's own work can run while
 * the test waits.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The two scale programs (001, 029): the weight the scale stand-in reports reaches the data file,
    /// and a changed weight is written again.
    /// </summary>
    public class ScaleDemoProgramTests
    {
        /// <summary>
        /// Looks at the file until done accepts its text or 8 seconds pass. On timeout it returns
        /// the last text read, or null if the file never appeared, so a failure shows as an
        /// Assert.Equal mismatch rather than a hang.
        /// </summary>
        private static string WaitForFile(string path, Func<string, bool> done)
        {
            var until = DateTime.Now.AddSeconds(8);
            string text = null;
            while (DateTime.Now < until)
            {
                // The form lives on this thread, so without pumping messages here it never gets to
                // write the data file.
                Application.DoEvents();
                text = File.Exists(path) ? File.ReadAllText(path) : null;
                if (text != null && done(text)) return text;
                // 20 ms between looks gives roughly 400 looks inside the 8-second window.
                Thread.Sleep(20);
            }
            return text;
        }

        [Fact]
        public void UanDemo_WritesEachChangedNetWeightToTheDataFile()
        {
            // A fresh directory per test keeps the weight and data files of runs apart.
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "uan-" + Guid.NewGuid().ToString("N"))).FullName;
            var weight = Path.Combine(dir, "w.txt");
            var data = Path.Combine(dir, "data.txt");
            Environment.SetEnvironmentVariable("UANSDK_WEIGHT_FILE", weight);
            File.WriteAllText(weight, "1.234");
            var form = new CSharpDllDemo_UAN.Form1(data + " ");
            form.Show();
            try
            {
                Assert.Equal("1.234", WaitForFile(data, t => t == "1.234"));
                File.WriteAllText(weight, "2.5");
                // The reading "2.5" must come out with three decimals, as "2.500".
                Assert.Equal("2.500", WaitForFile(data, t => t == "2.500"));
            }
            finally { form.Close(); }
        }

        [Fact]
        public void PcboxDemo_ShowsAndWritesTheWeightFromTheCallback()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "pcbox-" + Guid.NewGuid().ToString("N"))).FullName;
            var weight = Path.Combine(dir, "w.txt");
            var data = Path.Combine(dir, "data.txt");
            Environment.SetEnvironmentVariable("PCBOX_WEIGHT_FILE", weight);
            File.WriteAllText(weight, "1.234");
            var form = new pcboxcshapdemo.Form1(data + " ");
            form.Show();
            try
            {
                // This program writes a leading space and a " kg" suffix. For example, the reading
                // "0.5" becomes " 0.500 kg".
                Assert.Equal(" 1.234 kg", WaitForFile(data, t => t == " 1.234 kg"));
                File.WriteAllText(weight, "0.5");
                Assert.Equal(" 0.500 kg", WaitForFile(data, t => t == " 0.500 kg"));
            }
            finally { form.Close(); }
        }
    }
}
