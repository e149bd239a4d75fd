using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace ELTETIX_Rich_Snippet_Generator
{
    /// <summary>
    /// Modal "Please wait" box shown while a background worker loads or exports; the worker
    /// closes it when done.
    /// </summary>
    public partial class AlertForm : Form
    {
        private bool close_requested = false;

        public AlertForm()
        {
            InitializeComponent();
        }

        /// <summary>Shows or hides the picture beside the progress bar.</summary>
        public bool Show_Pic_Box
        {
            get { return pictureBox_alert.Visible; }
            set { pictureBox_alert.Visible = value; }
        }

        /// <summary>
        /// Sets the bar to counter of total and the texts. The worker calls it through Invoke.
        /// </summary>
        public void Set(int total, int counter, string msg, string counter_str)
        {
            try
            {
                progressBar_alert.Maximum = Math.Max(total, 1);
                progressBar_alert.Value = Math.Max(0, Math.Min(counter, progressBar_alert.Maximum));
                label1.Text = msg;
                label_counter.Text = counter_str;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>Stretches the progress bar over the width left beside the picture.</summary>
        public void Set_PRG_Width()
        {
            int left = pictureBox_alert.Visible ? pictureBox_alert.Right + 8 : label1.Left;
            progressBar_alert.Left = left;
            progressBar_alert.Width = ClientSize.Width - left - label1.Left;
        }

        /// <summary>
        /// The workers close the box from their own thread, sometimes before it is shown; the call
        /// is moved to the window's thread, or kept until the box opens.
        /// </summary>
        public new void Close()
        {
            close_requested = true;
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new MethodInvoker(base.Close)); else base.Close();
        }

        public new void Hide()
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke(new MethodInvoker(base.Hide)); else base.Hide();
        }

        private void AlertForm_Load(object sender, EventArgs e)
        {
            try
            {
                ResourceManager resources = new ResourceManager(typeof(Form1));
                Icon = (Icon)resources.GetObject("$this.Icon");
                pictureBox_alert.Image = Icon.ToBitmap();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            BackColor = Form1.mainobj.BackColor;
            Set_PRG_Width();
        }

        private void AlertForm_Shown(object sender, EventArgs e)
        {
            if (close_requested) base.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Form1.mainobj.Loop_Cancel = true;
            DialogResult = DialogResult.Cancel;
        }
    }
}
