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
            Stopwatch watch = Stopwatch.StartNew();
            using (new TimedDialog(300))
            {
                MessageBox.Show("closes by itself");
            }
            Assert.InRange(watch.ElapsedMilliseconds, 250, 5000);
        }
    }
}
