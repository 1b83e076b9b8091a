/*
 * Closes the message boxes of the thread that built it by using a one-shot timer whose callback
 * runs on a thread-pool thread, never on the box's thread. The constructor records that thread's
 * managed id and, on Windows, its native id. When the timer fires, on Windows the callback walks
 * the native thread's windows and posts WM_CLOSE to each dialog-class window. Elsewhere it queues
 * Close onto each managed box's own thread, which closes the box only when that thread is the
 * recorded one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace calvoTor
{
    /// <summary>
    /// Closes by itself a message box shown inside
    /// <c>using (new TimedDialog(ms)) { MessageBox.Show(...); }</c>, about <c>ms</c> milliseconds
    /// after the TimedDialog was made. Only boxes of the thread that made it are closed. The
    /// constructor and Dispose never block; Dispose cancels the timer.
    /// </summary>
    public sealed class TimedDialog : IDisposable
    {
        private readonly int managedThreadId;
        private readonly uint nativeThreadId;
        private readonly System.Threading.Timer timer;

        public TimedDialog(int milliseconds)
        {
            // The ids are taken here because the callback later runs on a pool thread, where
            // Thread.CurrentThread is no longer the caller.
            managedThreadId = Thread.CurrentThread.ManagedThreadId;
            if (IsWindows)
            {
                nativeThreadId = GetCurrentThreadId();
            }
            // A negative delay is clamped to 0, so the timer fires at once, and Timeout.Infinite
            // as the period makes it fire just once.
            timer = new System.Threading.Timer(CloseBoxes, null, Math.Max(milliseconds, 0), Timeout.Infinite);
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        private void CloseBoxes(object state)
        {
            // Every exception is swallowed, because an unhandled exception in a
            // System.Threading.Timer callback would end the process.
            try
            {
                if (IsWindows)
                {
                    // Native message boxes are windows of the dialog class "#32770".
                    EnumThreadWindows(nativeThreadId, delegate (IntPtr hWnd, IntPtr lParam)
                    {
                        StringBuilder className = new StringBuilder(16);
                        // With a 16-character buffer, a longer class name comes back cut short and
                        // so can never equal "#32770".
                        GetClassName(hWnd, className, className.Capacity);
                        if (className.ToString() == "#32770")
                        {
                            // PostMessage only queues the close, so the pool thread never waits on
                            // the box's message loop.
                            PostMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                        }
                        // Returning true keeps the enumeration going, so every dialog of that
                        // thread is closed, not just the first.
                        return true;
                    }, IntPtr.Zero);
                    return;
                }
                // Elsewhere (Mono) a message box is a managed form of its own.
                List<Form> boxes = new List<Form>();
                foreach (Form form in Application.OpenForms)
                {
                    // IsHandleCreated is checked because BeginInvoke needs a window handle to post
                    // to.
                    if (form.GetType().Name == "MessageBoxForm" && form.IsHandleCreated)
                    {
                        boxes.Add(form);
                    }
                }
                foreach (Form box in boxes)
                {
                    // The local copy gives each queued delegate its own form to close.
                    Form target = box;
                    target.BeginInvoke(new MethodInvoker(delegate
                    {
                        // This runs on the box's own thread, so boxes shown by other threads are
                        // left open, and IsDisposed skips a box already closed between the post
                        // and this call.
                        if (Thread.CurrentThread.ManagedThreadId == managedThreadId && !target.IsDisposed)
                        {
                            target.Close();
                        }
                    }));
                }
            }
            catch (Exception)
            {
            }
        }

        private const uint WM_CLOSE = 0x0010;

        private delegate bool EnumThreadWndProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("kernel32.dll")]
        private static extern uint GetCurrentThreadId();

        [DllImport("user32.dll")]
        private static extern bool EnumThreadWindows(uint threadId, EnumThreadWndProc callback, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);
    }
}
