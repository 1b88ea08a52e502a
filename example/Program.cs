namespace AxSPCLib.Example
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Puts one AxSPCPlot on a form. Given an SPC file path it opens that file; without one it
    /// creates a spectrum of three peaks and saves it as example.spc in the working folder. Then it
    /// scales the plot, moves the cursor to the first peak and prints the status line. The
    /// control's events are printed as they come.
    /// </summary>
    public static class Program
    {

        [STAThread]
        public static void Main(string[] args)
        {
            Form form = new Form();
            form.Text = "AxSPCLib example";
            AxSPCPlot plot = new AxSPCPlot();
            plot.Dock = DockStyle.Fill;
            form.Controls.Add(plot);
            // The control exists once the form has created its window.
            form.Load += (sender, e) => Show(plot, args);
            Application.Run(form);
        }

        private static void Show(AxSPCPlot plot, string[] args)
        {
            plot.SPCEvent += (sender, e) => Console.WriteLine("SPCEvent msg={0} val={1} txt={2}", e.msg, e.val, e.txt);
            if ((args.Length > 0)) {
                plot.OpenFile(0, args[0], "", 0, 0);
            }
            else {
                // Three Gaussian peaks, at 600, 900 and 1200, over a small baseline.
                object y = Enumerable.Range(0, 500).Select(index => 400.0 + (2.0 * index))
                        .Select(x => 0.1 + Peak(x, 600.0, 3.0, 15.0) + Peak(x, 900.0, 5.0, 25.0) + Peak(x, 1200.0, 2.0, 10.0)).ToArray();
                plot.CreateSpc("example.spc", ref y, 0, 400.0, 1398.0, 0, 0);
                plot.Caption = "Three peaks";
                plot.DataLineColor = Color.DarkBlue;
                plot.SaveFile("example.spc", "", 0, 0);
            }
            plot.AutoScale(0, 0);
            plot.NextPeak(0, plot.AxisXLeft, (plot.AxisYBottom + plot.AxisYTop) / 2.0);
            string status;
            plot.GetStatusText(0, out status);
            Console.WriteLine(status);
        }

        private static double Peak(double x, double centre, double height, double width)
        {
            return height * Math.Exp(-((x - centre) * (x - centre)) / (2.0 * width * width));
        }
    }
}
