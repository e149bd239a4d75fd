using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Modal "Please wait" window that runs a job, shows its progress and returns its result.
    /// </summary>
    public partial class WaitWindow : Form
    {
        private EventHandler<WaitWindowEventArgs> _WorkerMethod;
        private WaitWindowEventArgs _Args;
        private object _Result;
        private bool _Cancelled = false;
        private bool _Finished = false;

        public WaitWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs work with a Cancel button. Returns work's e.Result, "OK" when it set none, or
        /// "Abort" when the user cancelled.
        /// </summary>
        public static object Show(EventHandler<WaitWindowEventArgs> work, string msg)
        {
            return Show_Window(work, msg, true, true, false);
        }

        /// <summary>
        /// Same as Show without the Cancel button. show_progress shows the counted progress bar;
        /// show_marquee shows a running bar instead while nothing is counted.
        /// </summary>
        public static object Show_with_no_cancel_btn(EventHandler<WaitWindowEventArgs> work, string msg, bool show_progress, bool show_marquee)
        {
            return Show_Window(work, msg, false, show_progress, show_marquee);
        }

        private static object Show_Window(EventHandler<WaitWindowEventArgs> work, string msg, bool show_cancel, bool show_progress, bool show_marquee)
        {
            WaitWindow frm = new WaitWindow();
            frm._WorkerMethod = work;
            frm._Args = new WaitWindowEventArgs(frm, new List<object>());
            frm.label_Message.Text = msg;
            frm.buttonCancel.Visible = show_cancel;
            frm.progressBar_wait.Visible = show_progress || show_marquee;
            frm.progressBar_wait.Style = show_progress ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
            frm.ShowDialog();
            object result = frm._Result;
            frm.Dispose();
            if (result == null) result = "OK";
            return result;
        }

        #region [ Members the job sets from its thread ]

        public int Min
        {
            set { Set_UI(() => progressBar_wait.Minimum = value); }
        }
        public int Max
        {
            set { Set_UI(() => progressBar_wait.Maximum = Math.Max(value, progressBar_wait.Minimum)); }
        }
        public int Counter
        {
            set
            {
                Set_UI(() =>
                {
                    progressBar_wait.Style = ProgressBarStyle.Continuous;
                    progressBar_wait.Value = Math.Max(progressBar_wait.Minimum, Math.Min(value, progressBar_wait.Maximum));
                });
            }
        }
        public string Message
        {
            set { Set_UI(() => { if (!_Cancelled) label_Message.Text = value; }); }
        }
        public string Delay_Dilivery_Message
        {
            set { Set_UI(() => label_Delay.Text = value); }
        }

        #endregion

        /// <summary>
        /// Applies a UI change and lets pending messages through, so the window repaints and
        /// Cancel can be clicked while the job runs; from another thread the change is posted.
        /// </summary>
        private void Set_UI(MethodInvoker m)
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                if (InvokeRequired) { BeginInvoke(m); return; }
                m();
                Application.DoEvents();
            }
            catch (Exception) { }
        }

        private void WaitWindow_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            BackColor = Form1.mainobj.BackColor;
        }

        private void WaitWindow_Shown(object sender, EventArgs e)
        {
            // The job starts once the window has painted. It runs on this thread, because it
            // renders the card sides and may open the keep/replace dialog; the window stays live
            // through the progress setters, which let pending messages (Cancel) through.
            Refresh();
            BeginInvoke(new MethodInvoker(Run_Work));
        }

        private void Run_Work()
        {
            try
            {
                _WorkerMethod(this, _Args);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            _Finished = true;
            _Result = _Cancelled ? "Abort" : _Args.Result;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The loops poll Loop_Cancel and stop at their next card; the window waits for that so
            // the caller never runs on while the job still uses the sides.
            _Cancelled = true;
            Form1.mainobj.Loop_Cancel = true;
            buttonCancel.Enabled = false;
            label_Message.Text = "Cancelling, please wait...";
        }

        private void WaitWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_Finished)
            {
                // The title-bar close acts as Cancel.
                e.Cancel = true;
                if (buttonCancel.Visible && buttonCancel.Enabled) buttonCancel_Click(sender, e);
            }
        }
    }
}
