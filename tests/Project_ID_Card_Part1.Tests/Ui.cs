using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// Runs window work on one STA thread with a message loop. A timer acts on dialogs the test
    /// expects and closes any other modal box left open, noting its text, so a headless run cannot hang.
    /// Tests make and read pictures on that thread too: libgdiplus can deadlock when two threads draw at once.
    /// </summary>
    public static class Ui
    {
        static Control marshal;
        static bool stuck;
        static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        static readonly List<KeyValuePair<Type, Func<Form, bool>>> handlers = new List<KeyValuePair<Type, Func<Form, bool>>>();
        /// <summary>Text of the modal boxes the timer closed.</summary>
        public static readonly List<string> Closed = new List<string>();

        static void Start()
        {
            if (marshal != null) return;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                var m = new Control();
                m.CreateControl();
                var h = m.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Tick();
                timer.Start();
                marshal = m;
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        /// <summary>Acts once on the next open dialog of type T; act returns false to be called again on the next tick.</summary>
        public static void OnDialog<T>(Func<T, bool> act) where T : Form
        {
            handlers.Add(new KeyValuePair<Type, Func<Form, bool>>(typeof(T), f => act((T)f)));
        }

        public static void OnDialog<T>(Action<T> act) where T : Form { OnDialog<T>(f => { act(f); return true; }); }

        static bool busy;
        static void Tick()
        {
            if (busy) return;
            busy = true;
            try
            {
                var forms = new List<Form>();
                foreach (Form f in Application.OpenForms) forms.Add(f);
                foreach (Form f in forms)
                {
                    if (f.IsDisposed || !f.Visible) continue;
                    int i = handlers.FindIndex(h => h.Key.IsInstanceOfType(f));
                    if (i >= 0)
                    {
                        var h = handlers[i];
                        bool done = true;
                        try { done = h.Value(f); } catch (Exception ex) { Closed.Add("handler failed: " + ex); f.Close(); }
                        if (done) handlers.Remove(h);
                        continue;
                    }
                    if (!f.Modal) continue;
                    if (!seen.ContainsKey(f)) seen[f] = DateTime.Now;
                    bool box = f.GetType().Name.Contains("MessageBox");
                    if ((DateTime.Now - seen[f]).TotalSeconds < (box ? 0.5 : 20)) continue;
                    string text = f.GetType().Name + ": " + f.Text;
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (field != null) text += " | " + field.GetValue(f);
                    Closed.Add(text);
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            }
            finally { busy = false; }
        }

        /// <summary>Runs f on the window thread and returns its result; exceptions come back to the test.</summary>
        public static T Run<T>(Func<T> f, int seconds = 120)
        {
            lock (seen) Start();
            if (stuck) throw new TimeoutException("the window thread is still blocked by an earlier test");
            if (!marshal.InvokeRequired) return f(); // already on the window thread
            T result = default(T);
            Exception error = null;
            IAsyncResult ar = marshal.BeginInvoke((MethodInvoker)(() => { try { result = f(); } catch (Exception ex) { error = ex; } }));
            if (!ar.AsyncWaitHandle.WaitOne(seconds * 1000)) { stuck = true; throw new TimeoutException("window work did not finish in " + seconds + " s"); }
            handlers.Clear();
            if (error is TargetInvocationException) error = error.InnerException;
            if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
            return result;
        }

        public static void Run(Action a, int seconds = 120) { Run(() => { a(); return 0; }, seconds); }

        /// <summary>Lets queued window messages and painting run.</summary>
        public static void Pump() { for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); } }

        /// <summary>A field or property of any visibility (the designer's controls are private).</summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                var fi = t.GetField(name, all);
                if (fi != null) return (T)fi.GetValue(o);
                var pi = t.GetProperty(name, all);
                if (pi != null) return (T)pi.GetValue(o);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        /// <summary>Calls a method of any visibility, as the control it is wired to would.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) throw new MissingMethodException(o.GetType().Name, name);
            return m.Invoke(o, args);
        }

        /// <summary>Clicks a button of a form as the user would.</summary>
        public static void Click(object form, string button) { Get<Button>(form, button).PerformClick(); }
    }
}
