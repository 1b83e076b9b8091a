using System.Diagnostics;
using System.Windows.Forms;
using calvoTor;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    public class TimedDialogTests
    {
        [Fact]
        public void MessageBoxInsideTheBlockClosesByItself()
        {
            // The box is there before the deadline even when the first window of the run is slow
            // to come up: a box that comes after it is left open, as on Windows.
            Stopwatch watch = Stopwatch.StartNew();
            using (new TimedDialog(2000))
            {
                MessageBox.Show("closes by itself");
            }
            Assert.InRange(watch.ElapsedMilliseconds, 1950, 10000);
        }
    }
}
