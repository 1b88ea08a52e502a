namespace AxSPCLib.Tests
{
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// The jobs of AxSPCPlot, each used as a program uses it: created, CreateControl, then its
    /// members.
    /// </summary>
    public class AxSPCPlotTests
    {

        [Fact]
        public void MembersUsedBeforeTheControlExistsThrowNamingThem()
        {
            using (AxSPCPlot plot = new AxSPCPlot()) {
                AxHost.InvalidActiveXStateException exception;
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.Caption);
                Assert.Contains("Caption", exception.Message);
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.AxisXLeft = 1.0);
                Assert.Contains("AxisXLeft", exception.Message);
                exception = Assert.Throws<AxHost.InvalidActiveXStateException>(() => plot.Redraw());
                Assert.Contains("Redraw", exception.Message);
            }
        }
    }
}
