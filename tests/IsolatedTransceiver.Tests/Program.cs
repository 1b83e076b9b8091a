using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IsolatedTransceiver_NewDesign;

namespace IsolatedTransceiver.Tests
{
    /// <summary>
    /// Runs a new Form1 with Application.Run on an STA thread of its own (without Program.Main's
    /// visual-style calls), and acts as the user: sets controls on that thread and answers the
    /// modal boxes its paths open (under Mono a message box or file dialog is a form of its own),
    /// recording each message box text.
    /// </summary>
    internal sealed class Program : IDisposable
    {
        public Form1 Form;
        private readonly Thread ui;
        private readonly Thread watcher;
        private volatile bool stopped;
        private readonly List<string> boxes = new List<string>();
        private readonly Dictionary<string, DialogResult> answers = new Dictionary<string, DialogResult>();
        private readonly Queue<string> files = new Queue<string>();

        public Program()
        {
            // Mono's file dialogs open in the desktop folder and refuse to open when it is missing.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            ManualResetEvent ready = new ManualResetEvent(false);
            Exception failure = null;
            ui = new Thread(() =>
            {
                try
                {
                    Form = new Form1();
                    Form.Load += (s, e) => ready.Set();
                    Application.Run(Form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
            if (!ready.WaitOne(60000) || failure != null)
            {
                throw new InvalidOperationException("the main window did not open", failure);
            }
        }

        /// <summary>Message box texts seen so far.</summary>
        public string[] Boxes
        {
            get { lock (boxes) { return boxes.ToArray(); } }
        }

        /// <summary>The answer for the next message boxes whose text contains the given part.</summary>
        public void Answer(string part, DialogResult answer)
        {
            lock (answers) { answers[part] = answer; }
        }

        /// <summary>The file name typed into the next file dialog (an empty string cancels it).</summary>
        public void ChooseFile(string path)
        {
            lock (files) { files.Enqueue(path); }
        }

        /// <summary>Runs the action on the UI thread, as a user's click would, and waits for it.</summary>
        public void Do(Action action)
        {
            IAsyncResult done = Form.BeginInvoke(action);
            if (!done.AsyncWaitHandle.WaitOne(120000))
            {
                throw new TimeoutException("the window did not finish: " + string.Join(" | ", Boxes));
            }
            Form.EndInvoke(done);
        }

        /// <summary>
        /// Starts the action on the UI thread without waiting for it, as a click that opens a modal
        /// window does (the window's own loop then serves later Do calls). The result completes
        /// when the action has returned, i.e. when that window's loop has ended: wait on it after
        /// closing the window, or Dispose's request to end the UI thread only ends that loop.
        /// </summary>
        public IAsyncResult Begin(Action action)
        {
            return Form.BeginInvoke(action);
        }

        /// <summary>The shown window of the given type, waiting up to 10 s for it.</summary>
        public T Window<T>() where T : Form
        {
            for (int waited = 0; waited < 10000; waited += 50)
            {
                T window = Get(f => Application.OpenForms.OfType<T>().FirstOrDefault(w => w.Visible));
                if (window != null) return window;
                Thread.Sleep(50);
            }
            throw new Xunit.Sdk.XunitException("no " + typeof(T).Name + " was shown: " + string.Join(" | ", Boxes));
        }

        /// <summary>A control of another window, found by its field name (on any thread).</summary>
        public static Control ControlOf(Form window, string name)
        {
            return (Control)window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(window);
        }

        public T Get<T>(Func<Form1, T> read)
        {
            T value = default(T);
            Do(() => value = read(Form));
            return value;
        }

        /// <summary>A member of the window that its pieces keep private.</summary>
        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>A control of the window, found by its name.</summary>
        public Control Control(string name)
        {
            return Field<Control>(name);
        }

        /// <summary>Reads a control's property on the UI thread.</summary>
        public T Read<T>(string name, Func<Control, T> read)
        {
            Control control = Control(name);
            return Get(f => read(control));
        }

        /// <summary>
        /// Types the characters into a text box as the keyboard would ('\r' is Enter, '\b'
        /// Backspace): each one goes through the box's KeyPress handlers and, unless they handle
        /// it, into the box.
        /// </summary>
        public void Type(Control box, string keys)
        {
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char key in keys)
            {
                Do(() =>
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    onKeyPress.Invoke(box, new object[] { e });
                    if (!e.Handled && e.KeyChar == '\b')
                    {
                        box.Text = box.Text.Substring(0, Math.Max(0, box.Text.Length - 1));
                    }
                    else if (!e.Handled)
                    {
                        string typed = e.KeyChar == '\r' ? Environment.NewLine : e.KeyChar.ToString();
                        if (box is TextBoxBase text) text.AppendText(typed); else box.Text += typed;
                    }
                });
            }
        }

        /// <summary>Types the keys into the main window's box of that name.</summary>
        public void Type(string name, string keys)
        {
            Type(Control(name), keys);
        }

        /// <summary>Waits until the condition, read on the UI thread, holds (10 s at most).</summary>
        public bool WaitUntil(Func<Form1, bool> condition, int milliseconds = 10000)
        {
            for (int waited = 0; waited < milliseconds; waited += 50)
            {
                if (Get(condition)) return true;
                Thread.Sleep(50);
            }
            return Get(condition);
        }

        private void Watch()
        {
            while (!stopped)
            {
                Form[] open;
                try { open = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (Form box in open)
                {
                    string kind = box.GetType().Name;
                    if (kind == "MessageBoxForm" && box.IsHandleCreated && !box.Disposing)
                    {
                        AnswerBox(box);
                    }
                    else if (kind == "DialogForm" && box.IsHandleCreated && box.Visible)
                    {
                        AnswerFileDialog(box);
                    }
                }
                Thread.Sleep(25);
            }
        }

        private void AnswerBox(Form box)
        {
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            Button[] buttons = (Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            if (box.Tag != null) return;
            box.Tag = "answered";
            lock (boxes) { boxes.Add(text); }
            DialogResult answer = DialogResult.OK;
            lock (answers)
            {
                foreach (KeyValuePair<string, DialogResult> pair in answers)
                {
                    if (text != null && text.Contains(pair.Key)) answer = pair.Value;
                }
            }
            try
            {
                box.BeginInvoke(new MethodInvoker(() =>
                {
                    // Mono's message box buttons keep DialogResult None (their clicks set the
                    // box's), so a button is also found by its text: "Yes", "No", "OK" …
                    Button button = buttons == null ? null : buttons.FirstOrDefault(b => b != null && (b.DialogResult == answer || b.Text == answer.ToString()));
                    if (button != null) button.PerformClick(); else box.Close();
                }));
            }
            catch (Exception) { }
        }

        private void AnswerFileDialog(Form dialog)
        {
            if (dialog.Tag != null) return;
            string path;
            lock (files)
            {
                if (files.Count == 0) return;
                path = files.Dequeue();
            }
            dialog.Tag = "answered";
            try
            {
                dialog.BeginInvoke(new MethodInvoker(() =>
                {
                    List<Control> all = new List<Control>();
                    Stack<Control> todo = new Stack<Control>(new[] { (Control)dialog });
                    while (todo.Count > 0)
                    {
                        Control c = todo.Pop();
                        all.Add(c);
                        foreach (Control child in c.Controls) todo.Push(child);
                    }
                    if (path == "")
                    {
                        all.OfType<Button>().First(b => b.DialogResult == DialogResult.Cancel || b.Text.Contains("Cancel")).PerformClick();
                        return;
                    }
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    all.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save")).PerformClick();
                }));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Leaves the program as a test ends without closing its window (closing it ends the
        /// process): its sockets are closed, its heartbeat threads stopped and its loop ended.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Do(() =>
                {
                    foreach (Socket socket in new[] { Form.evalboard.clientSocket_config, Form.user.clientSocket_RS485, Form.user.clientSocket_RS232,
                        Form.user.clientSocket_CAN, Form.user.clientSocket_SPORT, Form.user.clientSocket_I2C, Form.user.clientSocket_SPI })
                    {
                        try { socket.Close(); } catch (Exception) { }
                    }
                    foreach (Form other in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                    {
                        other.Hide();
                    }
                    Form.Hide();
                });
            }
            catch (Exception) { }
            foreach (string name in new[] { "t1", "t2" })
            {
                Thread thread = Field<Thread>(name);
                try
                {
                    // One that cannot be stopped (a busy loop) then does not keep the runner alive.
                    thread.IsBackground = true;
#pragma warning disable 618
                    if ((thread.ThreadState & ThreadState.Suspended) != 0) thread.Resume();
                    if (thread.IsAlive) thread.Abort();
#pragma warning restore 618
                }
                catch (Exception) { }
            }
            stopped = true;
            try { Form.BeginInvoke(new MethodInvoker(Application.ExitThread)); } catch (Exception) { }
            ui.Join(10000);
        }
    }
}
