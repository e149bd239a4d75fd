/*
 * Prompts before switching to a new card template, offering to save the current work first,
 * continue without saving, or cancel. When the form is shown modally, each button closes it by
 * setting DialogResult. Both save and discard return Yes, so the public checkBox_save carries
 * which of the two was chosen. Loading, F1 help, banner painting and the cancel path all go
 * through the shared Form1.mainobj instance.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;


namespace Project_ID_Card_Part1.Forms.CustomMsg
{
    public class Choose_Template : Form
    {
        /// <summary>
        /// Hidden and disabled, so the user never ticks it; it serves only as a flag that the
        /// button handlers set.
        /// </summary>
        public CheckBox checkBox_save;
        private Button button_cancel;
        private Button button_same;
        private Button button_create_new;
        private Button button_discard_n_new;
        private Panel panel_bnr;
        private Label label_banner;

        private Panel panel1;

        internal Label Label2;
        internal PictureBox PictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            checkBox_save = new CheckBox();
            button_cancel = new Button();
            button_same = new Button();
            button_create_new = new Button();
            button_discard_n_new = new Button();
            panel_bnr = new Panel();
            label_banner = new Label();
            panel1 = new Panel();
            Label2 = new Label();
            PictureBox1 = new PictureBox();
            panel_bnr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // checkBox_save
            // 
            checkBox_save.AutoSize = true;
            checkBox_save.Enabled = false;
            checkBox_save.Location = new Point(202, 146);
            checkBox_save.Name = "checkBox_save";
            checkBox_save.Size = new Size(109, 17);
            checkBox_save.TabIndex = 3;
            checkBox_save.Text = "Save Changes";
            checkBox_save.UseVisualStyleBackColor = true;
            checkBox_save.Visible = false;
            checkBox_save.CheckedChanged += checkBox_save_CheckedChanged;
            // 
            // button_cancel
            // 
            button_cancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button_cancel.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_cancel.Image = Properties.Resources.cancel;
            button_cancel.Location = new Point(397, 172);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new Size(117, 55);
            button_cancel.TabIndex = 3;
            button_cancel.Text = "Cancel";
            button_cancel.TextAlign = ContentAlignment.BottomCenter;
            button_cancel.TextImageRelation = TextImageRelation.ImageAboveText;
            button_cancel.UseVisualStyleBackColor = true;
            button_cancel.Click += button_cancel_Click;
            // 
            // button_same
            // 
            button_same.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button_same.Enabled = false;
            button_same.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_same.ForeColor = Color.FromArgb(0, 64, 64);
            button_same.Location = new Point(15, 135);
            button_same.Name = "button_same";
            button_same.Size = new Size(179, 45);
            button_same.TabIndex = 2;
            button_same.Text = "Use current Label and Values on new card theme";
            button_same.UseVisualStyleBackColor = true;
            button_same.Visible = false;
            button_same.Click += button_same_Click;
            // 
            // button_create_new
            // 
            button_create_new.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button_create_new.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_create_new.ForeColor = Color.FromArgb(0, 64, 64);
            button_create_new.Image = Properties.Resources.save;
            button_create_new.Location = new Point(17, 172);
            button_create_new.Name = "button_create_new";
            button_create_new.Size = new Size(160, 55);
            button_create_new.TabIndex = 1;
            button_create_new.Text = "Save and Continue";
            button_create_new.TextAlign = ContentAlignment.BottomCenter;
            button_create_new.TextImageRelation = TextImageRelation.ImageAboveText;
            button_create_new.UseVisualStyleBackColor = true;
            button_create_new.Click += button_create_new_Click;
            // 
            // button_discard_n_new
            // 
            button_discard_n_new.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button_discard_n_new.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            button_discard_n_new.ForeColor = Color.FromArgb(0, 64, 64);
            button_discard_n_new.Image = Properties.Resources.open;
            button_discard_n_new.Location = new Point(187, 172);
            button_discard_n_new.Name = "button_discard_n_new";
            button_discard_n_new.Size = new Size(200, 55);
            button_discard_n_new.TabIndex = 0;
            button_discard_n_new.Text = "Continue without Saving";
            button_discard_n_new.TextAlign = ContentAlignment.BottomCenter;
            button_discard_n_new.TextImageRelation = TextImageRelation.ImageAboveText;
            button_discard_n_new.UseVisualStyleBackColor = true;
            button_discard_n_new.Click += button_discard_n_new_Click;
            // 
            // panel_bnr
            // 
            panel_bnr.BackColor = Color.Transparent;
            panel_bnr.BackgroundImage = Properties.Resources.tp;
            panel_bnr.BorderStyle = BorderStyle.FixedSingle;
            panel_bnr.Controls.Add(label_banner);
            panel_bnr.Dock = DockStyle.Top;
            panel_bnr.Location = new Point(0, 0);
            panel_bnr.Name = "panel_bnr";
            panel_bnr.Size = new Size(530, 60);
            panel_bnr.TabIndex = 127;
            panel_bnr.Paint += panel_bnr_Paint;
            // 
            // label_banner
            // 
            label_banner.BackColor = Color.Transparent;
            label_banner.Dock = DockStyle.Fill;
            label_banner.Font = new Font("Verdana", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label_banner.ForeColor = Color.FromArgb(15, 64, 69);
            label_banner.Location = new Point(0, 0);
            label_banner.Name = "label_banner";
            label_banner.Size = new Size(528, 58);
            label_banner.TabIndex = 2;
            label_banner.Text = "Banner Text";
            label_banner.TextAlign = ContentAlignment.MiddleCenter;
            label_banner.Click += label_banner_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.DarkGray;
            panel1.Location = new Point(-1, 153);
            panel1.Name = "panel1";
            panel1.Size = new Size(533, 1);
            panel1.TabIndex = 134;
            // 
            // Label2
            // 
            Label2.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.Location = new Point(65, 80);
            Label2.Name = "Label2";
            Label2.Size = new Size(430, 41);
            Label2.TabIndex = 136;
            Label2.Text = "Do you want to save the changes before starting with new Template?";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // PictureBox1
            // 
            PictureBox1.Image = Properties.Resources.info_btn;
            PictureBox1.Location = new Point(12, 80);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(41, 41);
            PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            PictureBox1.TabIndex = 135;
            PictureBox1.TabStop = false;
            // 
            // Choose_Template
            // 
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(250, 252, 254);
            ClientSize = new Size(530, 245);
            Controls.Add(Label2);
            Controls.Add(PictureBox1);
            Controls.Add(panel1);
            Controls.Add(panel_bnr);
            Controls.Add(button_discard_n_new);
            Controls.Add(button_create_new);
            Controls.Add(button_same);
            Controls.Add(button_cancel);
            Controls.Add(checkBox_save);
            Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Choose_Template";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Change Template";
            FormClosing += Choose_Template_FormClosing;
            Load += Choose_Template_Load;
            panel_bnr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public Choose_Template()
        {
            InitializeComponent();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // 0x100 and 0x104 are the Win32 key-down and system-key-down messages, so F1
                // triggers help on a press, not on release. The base call still runs for every
                // key.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    if (keyData == (Keys.F1))
                    {
                        Form1.mainobj.show_help_file("");
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        private void Choose_Template_Load(object sender, EventArgs e)
        {

            // Takes the icon from Form1's resources so the dialog matches the main window.
            ResourceManager resources = new ResourceManager(typeof(Form1));
            Icon = (Icon)resources.GetObject("$this.Icon");

            BackColor = Form1.mainobj.BackColor;
            // The banner repeats the window title set in InitializeComponent.
            label_banner.Text = Text;
            label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

        }


        private void button_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void checkBox_save_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This button is hidden and disabled, so No only arises if other code enables it.
        /// </summary>
        private void button_same_Click(object sender, EventArgs e)
        {
            checkBox_save.Checked = false;
            DialogResult = DialogResult.No;
        }

        private void button_create_new_Click(object sender, EventArgs e)
        {
            //reset current undo count
            Form1.mainobj.undo_count_for_template_box = -1;
            Form1.mainobj.undo_count_for_template_box = 0;
            // Checked is what tells this Yes apart from the discard path's Yes.
            checkBox_save.Checked = true;
            DialogResult = DialogResult.Yes;
        }

        private void button_discard_n_new_Click(object sender, EventArgs e)
        {
            //reset current undo count
            Form1.mainobj.undo_count_for_template_box = -1;
            Form1.mainobj.undo_count_for_template_box = 0;
            checkBox_save.Checked = false;
            DialogResult = DialogResult.Yes;

        }

        private void Choose_Template_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing a modal dialog with the title-bar close box also yields Cancel, so the card
            // is refitted on that path too.
            if (DialogResult == DialogResult.Cancel)
            {
                Form1.mainobj.CALL_Card_FiT_To_Window();
            }
        }

        private void label_banner_Click(object sender, EventArgs e)
        {

        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Passes the full form width but only the banner panel's height.
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


    }

}
