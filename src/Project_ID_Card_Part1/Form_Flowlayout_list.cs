/*
 * Shows a small tool window holding one UC_flowlayout_Popup control, placed at a screen point the
 * caller passes in. The constructor applies the location, border style and lost-focus action, then
 * subscribes to LostFocus and Deactivate. Both handlers read ActionAfterLostFocus to hide the
 * form, close it, or leave it open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public class Form_Flowlayout_list : System.Windows.Forms.Form
    {

        /// <summary>
        /// Selects the reaction once the form loses focus or is deactivated; the underlying int
        /// values are 0, 1 and 2.
        /// </summary>
        public enum Action:int{HideWindow=0, CloseWindow=1, DoNothing=2};

        private System.ComponentModel.IContainer components=null;
        private bool preventClose=false;
        /// <summary>
        /// Starts as CloseWindow; the constructor then sets it from its last argument.
        /// </summary>
        private Form_Flowlayout_list.Action _al=Action.CloseWindow;
        private UC_flowlayout_Popup uC_flowlayout_Popup1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);

        }

        private void InitializeComponent()
        {
            this.uC_flowlayout_Popup1 = new Project_ID_Card_Part1.UC_flowlayout_Popup();
            this.SuspendLayout();
            // 
            // uC_flowlayout_Popup1
            // 
            this.uC_flowlayout_Popup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.uC_flowlayout_Popup1.BackColor = System.Drawing.Color.White;
            this.uC_flowlayout_Popup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uC_flowlayout_Popup1.Location = new System.Drawing.Point(1, 0);
            this.uC_flowlayout_Popup1.Name = "uC_flowlayout_Popup1";
            this.uC_flowlayout_Popup1.Size = new System.Drawing.Size(259, 176);
            this.uC_flowlayout_Popup1.TabIndex = 0;
            this.uC_flowlayout_Popup1.Load += new System.EventHandler(this.uC_flowlayout_Popup1_Load);
            // 
            // Form_Flowlayout_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 177);
            this.Controls.Add(this.uC_flowlayout_Popup1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form_Flowlayout_list";
            this.ShowInTaskbar = false;
            this.Text = "Form_Flowlayout_list";
            this.Load += new System.EventHandler(this.Form_Flowlayout_list_Load);
            this.MouseLeave += new System.EventHandler(this.Form_Flowlayout_list_MouseLeave);
            this.ResumeLayout(false);

        }

        public Action ActionAfterLostFocus
        {
            set { _al = value; }
            get { return _al; }
        }

        public Form_Flowlayout_list(Point startLocation, FormBorderStyle borderStyle, Action actionAfterColorSelected, Action actionAfterLostFocus)
        {
            InitializeComponent();

            this.Controls.Add(uC_flowlayout_Popup1);
            // Manual placement makes the form open at the Location set on the next line.
            this.StartPosition = FormStartPosition.Manual;
            this.Location = startLocation;
            this.FormBorderStyle = borderStyle;
            this.ActionAfterLostFocus = actionAfterLostFocus;
            this.LostFocus += new EventHandler(this.Form_Flowlayout_list_LostFocus);

            this.Deactivate += new EventHandler(this.Form_Flowlayout_list_Deactivate);
        }

        /// <summary>
        /// Unless preventClose is true, HideWindow makes the form invisible, CloseWindow closes it,
        /// and DoNothing leaves it as it is.
        /// </summary>
        private void Form_Flowlayout_list_Deactivate(object sender, EventArgs e)
        {
            if (preventClose) return;
            if (this.ActionAfterLostFocus == Action.HideWindow)
                this.Visible = false;
            else if (this.ActionAfterLostFocus == Action.CloseWindow)
                this.Close();
            else { }
        }


        private void Form_Flowlayout_list_LostFocus(object sender, EventArgs e)
        {
            if (this.ActionAfterLostFocus == Action.HideWindow)
                this.Visible = false;
            else if (this.ActionAfterLostFocus == Action.CloseWindow)
            {
                // Focus moves to the parent, when there is one, before the form closes.
                if (this.Parent != null) this.Parent.Focus();
                this.Close();
            }
            else { }
        }

        private void Form_Flowlayout_list_Load(object sender, EventArgs e)
        {

        }


        private void Form_Flowlayout_list_MouseLeave(object sender, EventArgs e)
        {
            this.LostFocus += new EventHandler(this.Form_Flowlayout_list_LostFocus);
        }

        private void uC_flowlayout_Popup1_Load(object sender, EventArgs e)
        {

        }

    }
}
