using System.Diagnostics;
using System.Threading;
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

        [Fact]
        public void DisposeCancelsAndOtherThreadsBoxesStayOpen()
        {
            long workerBox = 0;
            Thread worker = new Thread(() =>
            {
                new TimedDialog(200).Dispose();
                Stopwatch box = Stopwatch.StartNew();
                using (new TimedDialog(1200))
                {
                    MessageBox.Show("the worker's own box");
                }
                workerBox = box.ElapsedMilliseconds;
            });
            using (new TimedDialog(100))
            {
                worker.Start();
                Thread.Sleep(400);
            }
            worker.Join();
            Assert.InRange(workerBox, 1100, 5000);
        }
    }
}
