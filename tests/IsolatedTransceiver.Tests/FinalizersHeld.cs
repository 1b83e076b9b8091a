using System;
using System.Threading;
using Xunit;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// Keeps the runtime's finalizer thread waiting until disposed, so a file a window opened
    /// and dropped without closing stays open, as it does until a collection comes round.
    /// </summary>
    internal sealed class FinalizersHeld : IDisposable
    {
        private readonly ManualResetEvent release = new ManualResetEvent(false);

        private sealed class Waiter
        {
            private readonly ManualResetEvent entered, release;
            public Waiter(ManualResetEvent entered, ManualResetEvent release) { this.entered = entered; this.release = release; }
            ~Waiter() { entered.Set(); release.WaitOne(); }
        }

        public FinalizersHeld()
        {
            ManualResetEvent entered = new ManualResetEvent(false);
            Drop(entered);
            for (int i = 0; i < 100 && !entered.WaitOne(0); i++) { GC.Collect(); entered.WaitOne(50); }
            Assert.True(entered.WaitOne(0), "the finalizer thread was not held");
        }

        private void Drop(ManualResetEvent entered) { new Waiter(entered, release); }

        public void Dispose() { release.Set(); }
    }
}
