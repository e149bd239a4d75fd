/*
 * A modal dialog for editing wedding invitation text that lives on the static Form1.mainobj. On
 * Load it copies the stored strings into the text boxes. OK writes them back and refreshes the
 * main window's wedding details panel, while Cancel only closes. The date and time boxes are
 * rebuilt from their pickers and format combos whenever either changes. The dialog also loads an
 * Excel sheet through xlsx_mainform into the static ExcelBatching table. When a sheet replaces one
 * already in use, it turns off Excel binding on the controls of every card side in use.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Project_ID_Card_Part1.Forms.A_Wedding;
#pragma warning disable CS3021
#pragma warning disable CA1416
#pragma warning disable CS0219
#pragma warning disable CS8321
#pragma warning disable CS0168
#pragma warning disable CA1041
#pragma warning disable CA1416
#pragma warning disable CA1414

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// Form whose fields mirror Form1.mainobj's Fup_INV_* strings. Nothing is shared back until OK
    /// is clicked, except the default date and time that Load may store.
    /// </summary>
    [System.ComponentModel.DesignerCategory("Form")]
    public class Invitation_Details : Form
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Backing field for Invitation_type_Str; nothing else in this form reads it.
        /// </summary>
        string invitation_type;

        /// <summary>
        /// Only builds the controls; all values are filled in by Invitation_Details_Load once the
        /// form is shown.
        /// </summary>
        public Invitation_Details()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Standard designer dispose: the container is released only on an explicit dispose
        /// (disposing true), then the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. Docked controls are laid out from the last one added to the first.
        /// The form therefore docks the banner at the top, then the button strip at the bottom, and
        /// the details panel fills what is left. Inside the details panel, the title/message block,
        /// added last, sits at the top and the Excel strip docks to the bottom. The date and time
        /// combos hold .NET custom format strings for Date_Select and Time_Select. The time
        /// picker's value is set before its ValueChanged handler is attached, so that assignment
        /// raises no event. The Sample and Clear buttons start hidden, and View Excel Data starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.button_Sample = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Clear_INV_Details = new System.Windows.Forms.Button();
            this.panel_bnr = new System.Windows.Forms.Panel();
            this.pictureBox_left = new System.Windows.Forms.PictureBox();
            this.label_banner = new System.Windows.Forms.Label();
            this.panel_Invitation_Details = new System.Windows.Forms.Panel();
            this.panel_browse_excel = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.button_browse_excel = new System.Windows.Forms.Button();
            this.button_view_excel_data = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox_excel_path = new System.Windows.Forms.TextBox();
            this.panel_Contact_Extra = new System.Windows.Forms.Panel();
            this.gray_Border_Panel1 = new Gray_Border_Panel();
            this.textBox_INV_Table = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_INV_Compliment = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_INV_RSVP = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_INV_Contact = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_INV_Extra = new System.Windows.Forms.TextBox();
            this.panel_date_Time = new System.Windows.Forms.Panel();
            this.tableLayoutPanel_Date_Time = new System.Windows.Forms.TableLayoutPanel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_INV_TIME_AT = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_INV_Time = new System.Windows.Forms.TextBox();
            this.dateTimePicker_INV_Date = new System.Windows.Forms.DateTimePicker();
            this.textBox_INV_Date = new System.Windows.Forms.TextBox();
            this.comboBox_date_fmt = new System.Windows.Forms.ComboBox();
            this.comboBoxtime_fmt = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_INV_Time = new System.Windows.Forms.DateTimePicker();
            this.panel_Venue_Other = new System.Windows.Forms.Panel();
            this.gray_Border_Panel3 = new Gray_Border_Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox_INV_Venue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_INV_OTR_FUN = new System.Windows.Forms.TextBox();
            this.panel_Bride_Info = new System.Windows.Forms.Panel();
            this.Panel_name_combine = new Gray_Border_Panel();
            this.tableLayoutPanel_Name_Combine = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.textBox_INV_WEDS = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label_INV_TYPE = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_INV_Marriage_WITH = new System.Windows.Forms.TextBox();
            this.textBox_INV_Mrg_with_D_S = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_INV_Mrg_with_GD_GS = new System.Windows.Forms.TextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.radioButton_INV_Bride_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_INV_Groom_2 = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.panel_Groom_Info = new System.Windows.Forms.Panel();
            this.panel_Groom_Parent = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox_INV_Mrg_Of_GD_GS = new System.Windows.Forms.TextBox();
            this.textBox_INV_Mrg_of_D_S = new System.Windows.Forms.TextBox();
            this.gray_Border_Panel2 = new Gray_Border_Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_INV_Marriage_Of = new System.Windows.Forms.TextBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.radioButton_INV_Bride1 = new System.Windows.Forms.RadioButton();
            this.radioButton_INV_Groom1 = new System.Windows.Forms.RadioButton();
            this.panel_Inv_Title_Msg = new System.Windows.Forms.Panel();
            this.textBox_INV_TO = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_INV_Title = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_INV_Msg = new System.Windows.Forms.TextBox();
            this.button_Messages = new System.Windows.Forms.Button();
            this.panel_bottom.SuspendLayout();
            this.panel_bnr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_left)).BeginInit();
            this.panel_Invitation_Details.SuspendLayout();
            this.panel_browse_excel.SuspendLayout();
            this.panel_Contact_Extra.SuspendLayout();
            this.panel_date_Time.SuspendLayout();
            this.tableLayoutPanel_Date_Time.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel_Venue_Other.SuspendLayout();
            this.panel_Bride_Info.SuspendLayout();
            this.Panel_name_combine.SuspendLayout();
            this.tableLayoutPanel_Name_Combine.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel_Groom_Info.SuspendLayout();
            this.panel_Groom_Parent.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel_Inv_Title_Msg.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_bottom.Controls.Add(this.button_Sample);
            this.panel_bottom.Controls.Add(this.panel1);
            this.panel_bottom.Controls.Add(this.button_OK);
            this.panel_bottom.Controls.Add(this.button_Cancel);
            this.panel_bottom.Controls.Add(this.button_Clear_INV_Details);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 574);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(684, 53);
            this.panel_bottom.TabIndex = 125;
            // 
            // button_Sample
            // 
            this.button_Sample.Location = new System.Drawing.Point(591, 15);
            this.button_Sample.Name = "button_Sample";
            this.button_Sample.Size = new System.Drawing.Size(75, 23);
            this.button_Sample.TabIndex = 118;
            this.button_Sample.Text = "Fill Sample";
            this.button_Sample.UseVisualStyleBackColor = true;
            this.button_Sample.Visible = false;
            this.button_Sample.Click += new System.EventHandler(this.button_Sample_Click); 
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 1);
            this.panel1.TabIndex = 117;
            // 
            // button_OK
            // 
            this.button_OK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_OK.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Image = global::Project_ID_Card_Part1.Properties.Resources.ok;
            this.button_OK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_OK.Location = new System.Drawing.Point(246, 11);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(92, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_Cancel.BackColor = System.Drawing.Color.FromArgb(241, 244, 250);
            this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Image = global::Project_ID_Card_Part1.Properties.Resources.cancel;
            this.button_Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_Cancel.Location = new System.Drawing.Point(347, 11);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 30);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Clear_INV_Details
            // 
            this.button_Clear_INV_Details.Location = new System.Drawing.Point(9, 11);
            this.button_Clear_INV_Details.Name = "button_Clear_INV_Details";
            this.button_Clear_INV_Details.Size = new System.Drawing.Size(100, 30);
            this.button_Clear_INV_Details.TabIndex = 96;
            this.button_Clear_INV_Details.Text = "Clear Details";
            this.button_Clear_INV_Details.UseVisualStyleBackColor = true;
            this.button_Clear_INV_Details.Visible = false;
            this.button_Clear_INV_Details.Click += new System.EventHandler(this.button_Clear_INV_Details_Click);
            // 
            // panel_bnr
            // 
            this.panel_bnr.BackColor = System.Drawing.Color.Transparent;
            this.panel_bnr.BackgroundImage = global::Project_ID_Card_Part1.Properties.Resources.tp;
            this.panel_bnr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_bnr.Controls.Add(this.pictureBox_left);
            this.panel_bnr.Controls.Add(this.label_banner);
            this.panel_bnr.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_bnr.Location = new System.Drawing.Point(0, 0);
            this.panel_bnr.Name = "panel_bnr";
            this.panel_bnr.Size = new System.Drawing.Size(684, 65);
            this.panel_bnr.TabIndex = 124;
            this.panel_bnr.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_bnr_Paint);
            // 
            // pictureBox_left
            // 
            this.pictureBox_left.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox_left.Image = global::Project_ID_Card_Part1.Properties.Resources.left_part1;
            this.pictureBox_left.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_left.Name = "pictureBox_left";
            this.pictureBox_left.Size = new System.Drawing.Size(175, 63);
            this.pictureBox_left.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox_left.TabIndex = 4;
            this.pictureBox_left.TabStop = false;
            // 
            // label_banner
            // 
            this.label_banner.BackColor = System.Drawing.Color.Transparent;
            this.label_banner.Dock = System.Windows.Forms.DockStyle.Right;
            this.label_banner.Font = new System.Drawing.Font("Verdana", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_banner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(64)))), ((int)(((byte)(69)))));
            this.label_banner.Location = new System.Drawing.Point(319, 0);
            this.label_banner.Name = "label_banner";
            this.label_banner.Padding = new System.Windows.Forms.Padding(0, 0, 31, 0);
            this.label_banner.Size = new System.Drawing.Size(363, 63);
            this.label_banner.TabIndex = 2;
            this.label_banner.Text = "Banner Text";
            this.label_banner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_banner.Click += new System.EventHandler(this.label_banner_Click);
            // 
            // panel_Invitation_Details
            // 
            this.panel_Invitation_Details.AutoScroll = true;
            this.panel_Invitation_Details.AutoSize = true;
            this.panel_Invitation_Details.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Invitation_Details.Controls.Add(this.panel_browse_excel);
            this.panel_Invitation_Details.Controls.Add(this.panel_Contact_Extra);
            this.panel_Invitation_Details.Controls.Add(this.panel_date_Time);
            this.panel_Invitation_Details.Controls.Add(this.panel_Venue_Other);
            this.panel_Invitation_Details.Controls.Add(this.panel_Bride_Info);
            this.panel_Invitation_Details.Controls.Add(this.panel_Groom_Info);
            this.panel_Invitation_Details.Controls.Add(this.panel_Inv_Title_Msg);
            this.panel_Invitation_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Invitation_Details.Location = new System.Drawing.Point(0, 65);
            this.panel_Invitation_Details.Name = "panel_Invitation_Details";
            this.panel_Invitation_Details.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.panel_Invitation_Details.Size = new System.Drawing.Size(684, 509);
            this.panel_Invitation_Details.TabIndex = 126;
            // 
            // panel_browse_excel
            // 
            this.panel_browse_excel.Controls.Add(this.panel5);
            this.panel_browse_excel.Controls.Add(this.label12);
            this.panel_browse_excel.Controls.Add(this.button_browse_excel);
            this.panel_browse_excel.Controls.Add(this.button_view_excel_data);
            this.panel_browse_excel.Controls.Add(this.checkBox2);
            this.panel_browse_excel.Controls.Add(this.textBox_excel_path);
            this.panel_browse_excel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_browse_excel.Location = new System.Drawing.Point(0, 469);
            this.panel_browse_excel.Name = "panel_browse_excel";
            this.panel_browse_excel.Size = new System.Drawing.Size(684, 40);
            this.panel_browse_excel.TabIndex = 200;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkGray;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(684, 1);
            this.panel5.TabIndex = 197;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 196;
            this.label12.Text = "Load Excel File :";
            // 
            // button_browse_excel
            // 
            this.button_browse_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_browse_excel.AutoSize = true;
            this.button_browse_excel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_browse_excel.Image = global::Project_ID_Card_Part1.Properties.Resources.excel_export;
            this.button_browse_excel.Location = new System.Drawing.Point(421, 5);
            this.button_browse_excel.Name = "button_browse_excel";
            this.button_browse_excel.Size = new System.Drawing.Size(117, 30);
            this.button_browse_excel.TabIndex = 0;
            this.button_browse_excel.Text = "Browse Excel";
            this.button_browse_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_browse_excel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_browse_excel.UseVisualStyleBackColor = true;
            this.button_browse_excel.Click += new System.EventHandler(this.button_browse_excel_Click);
            // 
            // button_view_excel_data
            // 
            this.button_view_excel_data.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_view_excel_data.AutoSize = true;
            this.button_view_excel_data.Enabled = false;
            this.button_view_excel_data.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_view_excel_data.Image = global::Project_ID_Card_Part1.Properties.Resources.view_excel_file;
            this.button_view_excel_data.Location = new System.Drawing.Point(541, 5);
            this.button_view_excel_data.Name = "button_view_excel_data";
            this.button_view_excel_data.Size = new System.Drawing.Size(139, 30);
            this.button_view_excel_data.TabIndex = 96;
            this.button_view_excel_data.Text = "View Excel Data";
            this.button_view_excel_data.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button_view_excel_data.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_view_excel_data.UseVisualStyleBackColor = true;
            this.button_view_excel_data.Click += new System.EventHandler(this.button_view_excel_data_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Enabled = false;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(582, 8);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(75, 19);
            this.checkBox2.TabIndex = 95;
            this.checkBox2.Text = "Excel";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // textBox_excel_path
            // 
            this.textBox_excel_path.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_excel_path.Location = new System.Drawing.Point(110, 11);
            this.textBox_excel_path.Name = "textBox_excel_path";
            this.textBox_excel_path.ReadOnly = true;
            this.textBox_excel_path.Size = new System.Drawing.Size(301, 21);
            this.textBox_excel_path.TabIndex = 2;
            // 
            // panel_Contact_Extra
            // 
            this.panel_Contact_Extra.AutoSize = true;
            this.panel_Contact_Extra.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Contact_Extra.Controls.Add(this.gray_Border_Panel1);
            this.panel_Contact_Extra.Controls.Add(this.textBox_INV_Table);
            this.panel_Contact_Extra.Controls.Add(this.label11);
            this.panel_Contact_Extra.Controls.Add(this.textBox_INV_Compliment);
            this.panel_Contact_Extra.Controls.Add(this.label8);
            this.panel_Contact_Extra.Controls.Add(this.textBox_INV_RSVP);
            this.panel_Contact_Extra.Controls.Add(this.label7);
            this.panel_Contact_Extra.Controls.Add(this.textBox_INV_Contact);
            this.panel_Contact_Extra.Controls.Add(this.label6);
            this.panel_Contact_Extra.Controls.Add(this.label45);
            this.panel_Contact_Extra.Controls.Add(this.textBox_INV_Extra);
            this.panel_Contact_Extra.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Contact_Extra.Location = new System.Drawing.Point(0, 385);
            this.panel_Contact_Extra.Name = "panel_Contact_Extra";
            this.panel_Contact_Extra.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_Contact_Extra.Size = new System.Drawing.Size(684, 82);
            this.panel_Contact_Extra.TabIndex = 118;
            // 
            // gray_Border_Panel1
            // 
            this.gray_Border_Panel1.BackColor = System.Drawing.Color.Gray;
            this.gray_Border_Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gray_Border_Panel1.Draw_Gray_Border = true;
            this.gray_Border_Panel1.Location = new System.Drawing.Point(0, 0);
            this.gray_Border_Panel1.Name = "gray_Border_Panel1";
            this.gray_Border_Panel1.Size = new System.Drawing.Size(684, 1);
            this.gray_Border_Panel1.TabIndex = 115;
            // 
            // textBox_INV_Table
            // 
            this.textBox_INV_Table.Location = new System.Drawing.Point(446, 5);
            this.textBox_INV_Table.MaxLength = 80;
            this.textBox_INV_Table.Name = "textBox_INV_Table";
            this.textBox_INV_Table.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Table.TabIndex = 113;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(342, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 13);
            this.label11.TabIndex = 114;
            this.label11.Text = "Table No. :";
            // 
            // textBox_INV_Compliment
            // 
            this.textBox_INV_Compliment.Location = new System.Drawing.Point(110, 53);
            this.textBox_INV_Compliment.MaxLength = 80;
            this.textBox_INV_Compliment.Name = "textBox_INV_Compliment";
            this.textBox_INV_Compliment.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Compliment.TabIndex = 104;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 105;
            this.label8.Text = "Compliment :";
            // 
            // textBox_INV_RSVP
            // 
            this.textBox_INV_RSVP.Location = new System.Drawing.Point(110, 29);
            this.textBox_INV_RSVP.MaxLength = 80;
            this.textBox_INV_RSVP.Name = "textBox_INV_RSVP";
            this.textBox_INV_RSVP.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_RSVP.TabIndex = 102;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 103;
            this.label7.Text = "RSVP :";
            // 
            // textBox_INV_Contact
            // 
            this.textBox_INV_Contact.Location = new System.Drawing.Point(110, 5);
            this.textBox_INV_Contact.MaxLength = 80;
            this.textBox_INV_Contact.Name = "textBox_INV_Contact";
            this.textBox_INV_Contact.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Contact.TabIndex = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 101;
            this.label6.Text = "Contact :";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(342, 34);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 29);
            this.label45.TabIndex = 83;
            this.label45.Text = "Additional Information:";
            // 
            // textBox_INV_Extra
            // 
            this.textBox_INV_Extra.Location = new System.Drawing.Point(446, 29);
            this.textBox_INV_Extra.MaxLength = 150;
            this.textBox_INV_Extra.Multiline = true;
            this.textBox_INV_Extra.Name = "textBox_INV_Extra";
            this.textBox_INV_Extra.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_INV_Extra.Size = new System.Drawing.Size(220, 43);
            this.textBox_INV_Extra.TabIndex = 82;
            // 
            // panel_date_Time
            // 
            this.panel_date_Time.AutoSize = true;
            this.panel_date_Time.Controls.Add(this.tableLayoutPanel_Date_Time);
            this.panel_date_Time.Controls.Add(this.label47);
            this.panel_date_Time.Controls.Add(this.label46);
            this.panel_date_Time.Controls.Add(this.textBox_INV_Time);
            this.panel_date_Time.Controls.Add(this.dateTimePicker_INV_Date);
            this.panel_date_Time.Controls.Add(this.textBox_INV_Date);
            this.panel_date_Time.Controls.Add(this.comboBox_date_fmt);
            this.panel_date_Time.Controls.Add(this.comboBoxtime_fmt);
            this.panel_date_Time.Controls.Add(this.dateTimePicker_INV_Time);
            this.panel_date_Time.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_date_Time.Location = new System.Drawing.Point(0, 285);
            this.panel_date_Time.Name = "panel_date_Time";
            this.panel_date_Time.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_date_Time.Size = new System.Drawing.Size(684, 100);
            this.panel_date_Time.TabIndex = 117;
            //
            // tableLayoutPanel_Date_Time
            //
            this.tableLayoutPanel_Date_Time.ColumnCount = 3;
            this.tableLayoutPanel_Date_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Date_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Date_Time.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Date_Time.Controls.Add(this.panel9, 1, 0);
            this.tableLayoutPanel_Date_Time.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel_Date_Time.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Date_Time.Name = "tableLayoutPanel_Date_Time";
            this.tableLayoutPanel_Date_Time.RowCount = 1;
            this.tableLayoutPanel_Date_Time.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Date_Time.Size = new System.Drawing.Size(667, 29);
            this.tableLayoutPanel_Date_Time.TabIndex = 106;
            // 
            // panel9
            // 
            this.panel9.AutoSize = true;
            this.panel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel9.Controls.Add(this.label3);
            this.panel9.Controls.Add(this.textBox_INV_TIME_AT);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(211, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(245, 23);
            this.panel9.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(170, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Date and Time combine by :";
            // 
            // textBox_INV_TIME_AT
            // 
            this.textBox_INV_TIME_AT.Location = new System.Drawing.Point(182, 1);
            this.textBox_INV_TIME_AT.Name = "textBox_INV_TIME_AT";
            this.textBox_INV_TIME_AT.Size = new System.Drawing.Size(60, 21);
            this.textBox_INV_TIME_AT.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 13);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(79, 13);
            this.label47.TabIndex = 92;
            this.label47.Text = "Event Date :";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(80, 13);
            this.label46.TabIndex = 91;
            this.label46.Text = "Event Time :";
            // 
            // textBox_INV_Time
            // 
            this.textBox_INV_Time.Location = new System.Drawing.Point(446, 71);
            this.textBox_INV_Time.MaxLength = 80;
            this.textBox_INV_Time.Name = "textBox_INV_Time";
            this.textBox_INV_Time.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Time.TabIndex = 102;
            // 
            // dateTimePicker_INV_Date
            // 
            this.dateTimePicker_INV_Date.Location = new System.Drawing.Point(110, 9);
            this.dateTimePicker_INV_Date.Name = "dateTimePicker_INV_Date";
            this.dateTimePicker_INV_Date.Size = new System.Drawing.Size(163, 21);
            this.dateTimePicker_INV_Date.TabIndex = 93;
            this.dateTimePicker_INV_Date.ValueChanged += new System.EventHandler(this.dateTimePicker_INV_Date_ValueChanged);
            // 
            // textBox_INV_Date
            // 
            this.textBox_INV_Date.Location = new System.Drawing.Point(446, 9);
            this.textBox_INV_Date.MaxLength = 80;
            this.textBox_INV_Date.Name = "textBox_INV_Date";
            this.textBox_INV_Date.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Date.TabIndex = 101;
            // 
            // comboBox_date_fmt
            // 
            this.comboBox_date_fmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_date_fmt.FormattingEnabled = true;
            this.comboBox_date_fmt.Items.AddRange(new object[] {
            "dddd, dd MMMM yyyy",
            "MMM dd yyyy, dddd",
            "ddd, dd MMM yyyy",
            "MMM-dd-yyyy",
            "dd-MMM-yy",
            "dd-MM-yyyy",
            "dd MMMM yyyy"});
            this.comboBox_date_fmt.Location = new System.Drawing.Point(283, 9);
            this.comboBox_date_fmt.Name = "comboBox_date_fmt";
            this.comboBox_date_fmt.Size = new System.Drawing.Size(153, 21);
            this.comboBox_date_fmt.TabIndex = 104;
            this.comboBox_date_fmt.SelectedIndexChanged += new System.EventHandler(this.comboBox_date_fmt_SelectedIndexChanged);
            // 
            // comboBoxtime_fmt
            // 
            this.comboBoxtime_fmt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxtime_fmt.FormattingEnabled = true;
            this.comboBoxtime_fmt.Items.AddRange(new object[] {
            "h:mm tt",
            "hh:mm tt",
            "H:mm",
            "HH:mm"});
            this.comboBoxtime_fmt.Location = new System.Drawing.Point(283, 71);
            this.comboBoxtime_fmt.Name = "comboBoxtime_fmt";
            this.comboBoxtime_fmt.Size = new System.Drawing.Size(153, 21);
            this.comboBoxtime_fmt.TabIndex = 105;
            this.comboBoxtime_fmt.SelectedIndexChanged += new System.EventHandler(this.comboBoxtime_fmt_SelectedIndexChanged);
            // 
            // dateTimePicker_INV_Time
            // 
            this.dateTimePicker_INV_Time.CustomFormat = "";
            this.dateTimePicker_INV_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_INV_Time.Location = new System.Drawing.Point(110, 71);
            this.dateTimePicker_INV_Time.Name = "dateTimePicker_INV_Time";
            this.dateTimePicker_INV_Time.ShowUpDown = true;
            this.dateTimePicker_INV_Time.Size = new System.Drawing.Size(163, 21);
            this.dateTimePicker_INV_Time.TabIndex = 94;
            this.dateTimePicker_INV_Time.Value = new System.DateTime(2024, 12, 2, 17, 39, 0, 0);
            this.dateTimePicker_INV_Time.ValueChanged += new System.EventHandler(this.dateTimePicker_INV_Time_ValueChanged);
            // 
            // panel_Venue_Other
            // 
            this.panel_Venue_Other.AutoSize = true;
            this.panel_Venue_Other.Controls.Add(this.gray_Border_Panel3);
            this.panel_Venue_Other.Controls.Add(this.label42);
            this.panel_Venue_Other.Controls.Add(this.textBox_INV_Venue);
            this.panel_Venue_Other.Controls.Add(this.label1);
            this.panel_Venue_Other.Controls.Add(this.textBox_INV_OTR_FUN);
            this.panel_Venue_Other.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Venue_Other.Location = new System.Drawing.Point(0, 236);
            this.panel_Venue_Other.Name = "panel_Venue_Other";
            this.panel_Venue_Other.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_Venue_Other.Size = new System.Drawing.Size(684, 49);
            this.panel_Venue_Other.TabIndex = 116;
            // 
            // gray_Border_Panel3
            // 
            this.gray_Border_Panel3.BackColor = System.Drawing.Color.Gray;
            this.gray_Border_Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gray_Border_Panel3.Draw_Gray_Border = true;
            this.gray_Border_Panel3.Location = new System.Drawing.Point(0, 0);
            this.gray_Border_Panel3.Name = "gray_Border_Panel3";
            this.gray_Border_Panel3.Size = new System.Drawing.Size(684, 1);
            this.gray_Border_Panel3.TabIndex = 108;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(8, 9);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(98, 13);
            this.label42.TabIndex = 76;
            this.label42.Text = "Venue  Details :";
            // 
            // textBox_INV_Venue
            // 
            this.textBox_INV_Venue.Location = new System.Drawing.Point(110, 6);
            this.textBox_INV_Venue.MaxLength = 150;
            this.textBox_INV_Venue.Multiline = true;
            this.textBox_INV_Venue.Name = "textBox_INV_Venue";
            this.textBox_INV_Venue.Size = new System.Drawing.Size(220, 35);
            this.textBox_INV_Venue.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(342, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 106;
            this.label1.Text = "Other Function :";
            // 
            // textBox_INV_OTR_FUN
            // 
            this.textBox_INV_OTR_FUN.Location = new System.Drawing.Point(446, 6);
            this.textBox_INV_OTR_FUN.MaxLength = 150;
            this.textBox_INV_OTR_FUN.Multiline = true;
            this.textBox_INV_OTR_FUN.Name = "textBox_INV_OTR_FUN";
            this.textBox_INV_OTR_FUN.Size = new System.Drawing.Size(220, 35);
            this.textBox_INV_OTR_FUN.TabIndex = 107;
            // 
            // panel_Bride_Info
            // 
            this.panel_Bride_Info.AutoSize = true;
            this.panel_Bride_Info.Controls.Add(this.Panel_name_combine);
            this.panel_Bride_Info.Controls.Add(this.label4);
            this.panel_Bride_Info.Controls.Add(this.textBox_INV_Marriage_WITH);
            this.panel_Bride_Info.Controls.Add(this.textBox_INV_Mrg_with_D_S);
            this.panel_Bride_Info.Controls.Add(this.label5);
            this.panel_Bride_Info.Controls.Add(this.textBox_INV_Mrg_with_GD_GS);
            this.panel_Bride_Info.Controls.Add(this.panel19);
            this.panel_Bride_Info.Controls.Add(this.label61);
            this.panel_Bride_Info.Controls.Add(this.label57);
            this.panel_Bride_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Bride_Info.Location = new System.Drawing.Point(0, 144);
            this.panel_Bride_Info.Name = "panel_Bride_Info";
            this.panel_Bride_Info.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_Bride_Info.Size = new System.Drawing.Size(684, 92);
            this.panel_Bride_Info.TabIndex = 115;
            // 
            // Panel_name_combine
            // 
            this.Panel_name_combine.Controls.Add(this.tableLayoutPanel_Name_Combine);
            this.Panel_name_combine.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel_name_combine.Draw_Gray_Border = true;
            this.Panel_name_combine.Location = new System.Drawing.Point(0, 0);
            this.Panel_name_combine.Name = "Panel_name_combine";
            this.Panel_name_combine.Size = new System.Drawing.Size(684, 29);
            this.Panel_name_combine.TabIndex = 113;
            //
            // tableLayoutPanel_Name_Combine
            //
            this.tableLayoutPanel_Name_Combine.ColumnCount = 3;
            this.tableLayoutPanel_Name_Combine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Name_Combine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Name_Combine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Name_Combine.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel_Name_Combine.Controls.Add(this.label_INV_TYPE, 0, 0);
            this.tableLayoutPanel_Name_Combine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Name_Combine.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Name_Combine.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Name_Combine.Name = "tableLayoutPanel_Name_Combine";
            this.tableLayoutPanel_Name_Combine.RowCount = 1;
            this.tableLayoutPanel_Name_Combine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Name_Combine.Size = new System.Drawing.Size(684, 29);
            this.tableLayoutPanel_Name_Combine.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.textBox_INV_WEDS);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(213, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(258, 23);
            this.panel2.TabIndex = 0;
            // 
            // textBox_INV_WEDS
            // 
            this.textBox_INV_WEDS.Location = new System.Drawing.Point(132, 1);
            this.textBox_INV_WEDS.Name = "textBox_INV_WEDS";
            this.textBox_INV_WEDS.Size = new System.Drawing.Size(123, 21);
            this.textBox_INV_WEDS.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Name combine by :";
            // 
            // label_INV_TYPE
            // 
            this.label_INV_TYPE.AutoSize = true;
            this.label_INV_TYPE.BackColor = System.Drawing.Color.NavajoWhite;
            this.label_INV_TYPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label_INV_TYPE.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_INV_TYPE.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label_INV_TYPE.Location = new System.Drawing.Point(3, 0);
            this.label_INV_TYPE.Name = "label_INV_TYPE";
            this.label_INV_TYPE.Size = new System.Drawing.Size(65, 15);
            this.label_INV_TYPE.TabIndex = 104;
            this.label_INV_TYPE.Text = "Wedding";
            this.label_INV_TYPE.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(342, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 111;
            this.label4.Text = "Wedding with :";
            this.label4.Visible = false;
            // 
            // textBox_INV_Marriage_WITH
            // 
            this.textBox_INV_Marriage_WITH.Location = new System.Drawing.Point(110, 38);
            this.textBox_INV_Marriage_WITH.MaxLength = 60;
            this.textBox_INV_Marriage_WITH.Name = "textBox_INV_Marriage_WITH";
            this.textBox_INV_Marriage_WITH.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Marriage_WITH.TabIndex = 75;
            // 
            // textBox_INV_Mrg_with_D_S
            // 
            this.textBox_INV_Mrg_with_D_S.Location = new System.Drawing.Point(110, 63);
            this.textBox_INV_Mrg_with_D_S.MaxLength = 80;
            this.textBox_INV_Mrg_with_D_S.Name = "textBox_INV_Mrg_with_D_S";
            this.textBox_INV_Mrg_with_D_S.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Mrg_with_D_S.TabIndex = 77;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 14);
            this.label5.TabIndex = 112;
            this.label5.Text = "Name 2 :";
            // 
            // textBox_INV_Mrg_with_GD_GS
            // 
            this.textBox_INV_Mrg_with_GD_GS.Location = new System.Drawing.Point(446, 63);
            this.textBox_INV_Mrg_with_GD_GS.MaxLength = 80;
            this.textBox_INV_Mrg_with_GD_GS.Name = "textBox_INV_Mrg_with_GD_GS";
            this.textBox_INV_Mrg_with_GD_GS.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Mrg_with_GD_GS.TabIndex = 78;
            // 
            // panel19
            // 
            this.panel19.AutoSize = true;
            this.panel19.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel19.Controls.Add(this.radioButton_INV_Bride_2);
            this.panel19.Controls.Add(this.radioButton_INV_Groom_2);
            this.panel19.Location = new System.Drawing.Point(446, 32);
            this.panel19.Margin = new System.Windows.Forms.Padding(0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(140, 23);
            this.panel19.TabIndex = 69;
            this.panel19.Visible = false;
            // 
            // radioButton_INV_Bride_2
            // 
            this.radioButton_INV_Bride_2.AutoSize = true;
            this.radioButton_INV_Bride_2.Checked = true;
            this.radioButton_INV_Bride_2.Location = new System.Drawing.Point(82, 3);
            this.radioButton_INV_Bride_2.Name = "radioButton_INV_Bride_2";
            this.radioButton_INV_Bride_2.Size = new System.Drawing.Size(55, 17);
            this.radioButton_INV_Bride_2.TabIndex = 14;
            this.radioButton_INV_Bride_2.TabStop = true;
            this.radioButton_INV_Bride_2.Text = "Bride";
            this.radioButton_INV_Bride_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_INV_Groom_2
            // 
            this.radioButton_INV_Groom_2.AutoSize = true;
            this.radioButton_INV_Groom_2.Location = new System.Drawing.Point(0, 3);
            this.radioButton_INV_Groom_2.Name = "radioButton_INV_Groom_2";
            this.radioButton_INV_Groom_2.Size = new System.Drawing.Size(64, 17);
            this.radioButton_INV_Groom_2.TabIndex = 13;
            this.radioButton_INV_Groom_2.Text = "Groom";
            this.radioButton_INV_Groom_2.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 68);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(59, 13);
            this.label61.TabIndex = 99;
            this.label61.Text = "Parents :";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(342, 68);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(98, 13);
            this.label57.TabIndex = 100;
            this.label57.Text = "Grand Parents :";
            // 
            // panel_Groom_Info
            // 
            this.panel_Groom_Info.AutoSize = true;
            this.panel_Groom_Info.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Groom_Info.Controls.Add(this.panel_Groom_Parent);
            this.panel_Groom_Info.Controls.Add(this.gray_Border_Panel2);
            this.panel_Groom_Info.Controls.Add(this.label2);
            this.panel_Groom_Info.Controls.Add(this.textBox_INV_Marriage_Of);
            this.panel_Groom_Info.Controls.Add(this.label_Name);
            this.panel_Groom_Info.Controls.Add(this.panel20);
            this.panel_Groom_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Groom_Info.Location = new System.Drawing.Point(0, 79);
            this.panel_Groom_Info.Name = "panel_Groom_Info";
            this.panel_Groom_Info.Size = new System.Drawing.Size(684, 65);
            this.panel_Groom_Info.TabIndex = 114;
            // 
            // panel_Groom_Parent
            // 
            this.panel_Groom_Parent.AutoSize = true;
            this.panel_Groom_Parent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_Groom_Parent.Controls.Add(this.label48);
            this.panel_Groom_Parent.Controls.Add(this.label56);
            this.panel_Groom_Parent.Controls.Add(this.textBox_INV_Mrg_Of_GD_GS);
            this.panel_Groom_Parent.Controls.Add(this.textBox_INV_Mrg_of_D_S);
            this.panel_Groom_Parent.Location = new System.Drawing.Point(0, 36);
            this.panel_Groom_Parent.Name = "panel_Groom_Parent";
            this.panel_Groom_Parent.Size = new System.Drawing.Size(669, 26);
            this.panel_Groom_Parent.TabIndex = 112;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 7);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(63, 13);
            this.label48.TabIndex = 97;
            this.label48.Text = "Parents  :";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(342, 7);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(98, 13);
            this.label56.TabIndex = 98;
            this.label56.Text = "Grand Parents :";
            // 
            // textBox_INV_Mrg_Of_GD_GS
            // 
            this.textBox_INV_Mrg_Of_GD_GS.Location = new System.Drawing.Point(446, 2);
            this.textBox_INV_Mrg_Of_GD_GS.MaxLength = 80;
            this.textBox_INV_Mrg_Of_GD_GS.Name = "textBox_INV_Mrg_Of_GD_GS";
            this.textBox_INV_Mrg_Of_GD_GS.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Mrg_Of_GD_GS.TabIndex = 74;
            // 
            // textBox_INV_Mrg_of_D_S
            // 
            this.textBox_INV_Mrg_of_D_S.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_INV_Mrg_of_D_S.Location = new System.Drawing.Point(110, 2);
            this.textBox_INV_Mrg_of_D_S.MaxLength = 80;
            this.textBox_INV_Mrg_of_D_S.Name = "textBox_INV_Mrg_of_D_S";
            this.textBox_INV_Mrg_of_D_S.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Mrg_of_D_S.TabIndex = 73;
            // 
            // gray_Border_Panel2
            // 
            this.gray_Border_Panel2.BackColor = System.Drawing.Color.Gray;
            this.gray_Border_Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gray_Border_Panel2.Draw_Gray_Border = true;
            this.gray_Border_Panel2.Location = new System.Drawing.Point(0, 0);
            this.gray_Border_Panel2.Name = "gray_Border_Panel2";
            this.gray_Border_Panel2.Size = new System.Drawing.Size(684, 1);
            this.gray_Border_Panel2.TabIndex = 111;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(342, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 109;
            this.label2.Text = "Wedding of :";
            this.label2.Visible = false;
            // 
            // textBox_INV_Marriage_Of
            // 
            this.textBox_INV_Marriage_Of.Location = new System.Drawing.Point(110, 8);
            this.textBox_INV_Marriage_Of.MaxLength = 60;
            this.textBox_INV_Marriage_Of.Name = "textBox_INV_Marriage_Of";
            this.textBox_INV_Marriage_Of.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Marriage_Of.TabIndex = 72;
            // 
            // label_Name
            // 
            this.label_Name.AutoSize = true;
            this.label_Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Name.Location = new System.Drawing.Point(8, 11);
            this.label_Name.Name = "label_Name";
            this.label_Name.Size = new System.Drawing.Size(67, 14);
            this.label_Name.TabIndex = 110;
            this.label_Name.Text = "Name 1 :";
            // 
            // panel20
            // 
            this.panel20.AutoSize = true;
            this.panel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel20.Controls.Add(this.radioButton_INV_Bride1);
            this.panel20.Controls.Add(this.radioButton_INV_Groom1);
            this.panel20.Location = new System.Drawing.Point(446, 4);
            this.panel20.Margin = new System.Windows.Forms.Padding(0);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(140, 23);
            this.panel20.TabIndex = 95;
            this.panel20.Visible = false;
            // 
            // radioButton_INV_Bride1
            // 
            this.radioButton_INV_Bride1.AutoSize = true;
            this.radioButton_INV_Bride1.Location = new System.Drawing.Point(82, 3);
            this.radioButton_INV_Bride1.Name = "radioButton_INV_Bride1";
            this.radioButton_INV_Bride1.Size = new System.Drawing.Size(55, 17);
            this.radioButton_INV_Bride1.TabIndex = 14;
            this.radioButton_INV_Bride1.Text = "Bride";
            this.radioButton_INV_Bride1.UseVisualStyleBackColor = true;
            // 
            // radioButton_INV_Groom1
            // 
            this.radioButton_INV_Groom1.AutoSize = true;
            this.radioButton_INV_Groom1.Checked = true;
            this.radioButton_INV_Groom1.Location = new System.Drawing.Point(0, 3);
            this.radioButton_INV_Groom1.Name = "radioButton_INV_Groom1";
            this.radioButton_INV_Groom1.Size = new System.Drawing.Size(64, 17);
            this.radioButton_INV_Groom1.TabIndex = 13;
            this.radioButton_INV_Groom1.TabStop = true;
            this.radioButton_INV_Groom1.Text = "Groom";
            this.radioButton_INV_Groom1.UseVisualStyleBackColor = true;
            // 
            // panel_Inv_Title_Msg
            // 
            this.panel_Inv_Title_Msg.AutoSize = true;
            this.panel_Inv_Title_Msg.Controls.Add(this.textBox_INV_TO);
            this.panel_Inv_Title_Msg.Controls.Add(this.label10);
            this.panel_Inv_Title_Msg.Controls.Add(this.label15);
            this.panel_Inv_Title_Msg.Controls.Add(this.textBox_INV_Title);
            this.panel_Inv_Title_Msg.Controls.Add(this.label35);
            this.panel_Inv_Title_Msg.Controls.Add(this.textBox_INV_Msg);
            this.panel_Inv_Title_Msg.Controls.Add(this.button_Messages);
            this.panel_Inv_Title_Msg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Inv_Title_Msg.Location = new System.Drawing.Point(0, 5);
            this.panel_Inv_Title_Msg.Name = "panel_Inv_Title_Msg";
            this.panel_Inv_Title_Msg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.panel_Inv_Title_Msg.Size = new System.Drawing.Size(684, 74);
            this.panel_Inv_Title_Msg.TabIndex = 113;
            // 
            // textBox_INV_TO
            // 
            this.textBox_INV_TO.Location = new System.Drawing.Point(446, 4);
            this.textBox_INV_TO.MaxLength = 80;
            this.textBox_INV_TO.Name = "textBox_INV_TO";
            this.textBox_INV_TO.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_TO.TabIndex = 106;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(342, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 105;
            this.label10.Text = "Invitation To :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(98, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Invitation Title :";
            // 
            // textBox_INV_Title
            // 
            this.textBox_INV_Title.Location = new System.Drawing.Point(110, 4);
            this.textBox_INV_Title.Name = "textBox_INV_Title";
            this.textBox_INV_Title.Size = new System.Drawing.Size(220, 21);
            this.textBox_INV_Title.TabIndex = 1;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 40);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 2;
            this.label35.Text = "Message :";
            // 
            // textBox_INV_Msg
            // 
            this.textBox_INV_Msg.Location = new System.Drawing.Point(110, 31);
            this.textBox_INV_Msg.MaxLength = 150;
            this.textBox_INV_Msg.Multiline = true;
            this.textBox_INV_Msg.Name = "textBox_INV_Msg";
            this.textBox_INV_Msg.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_INV_Msg.Size = new System.Drawing.Size(416, 35);
            this.textBox_INV_Msg.TabIndex = 90;
            // 
            // button_Messages
            // 
            this.button_Messages.Location = new System.Drawing.Point(537, 33);
            this.button_Messages.Name = "button_Messages";
            this.button_Messages.Size = new System.Drawing.Size(129, 32);
            this.button_Messages.TabIndex = 103;
            this.button_Messages.Text = "Insert Message";
            this.button_Messages.UseVisualStyleBackColor = true;
            this.button_Messages.Click += new System.EventHandler(this.button_Messages_Click);
            // 
            // Invitation_Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 627);
            this.Controls.Add(this.panel_Invitation_Details);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.panel_bnr);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Invitation_Details";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Invitation Details";
            this.Load += new System.EventHandler(this.Invitation_Details_Load);
            this.panel_bottom.ResumeLayout(false);
            this.panel_bnr.ResumeLayout(false);
            this.panel_bnr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_left)).EndInit();
            this.panel_Invitation_Details.ResumeLayout(false);
            this.panel_Invitation_Details.PerformLayout();
            this.panel_browse_excel.ResumeLayout(false);
            this.panel_browse_excel.PerformLayout();
            this.panel_Contact_Extra.ResumeLayout(false);
            this.panel_Contact_Extra.PerformLayout();
            this.panel_date_Time.ResumeLayout(false);
            this.panel_date_Time.PerformLayout();
            this.tableLayoutPanel_Date_Time.ResumeLayout(false);
            this.tableLayoutPanel_Date_Time.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel_Venue_Other.ResumeLayout(false);
            this.panel_Venue_Other.PerformLayout();
            this.panel_Bride_Info.ResumeLayout(false);
            this.panel_Bride_Info.PerformLayout();
            this.Panel_name_combine.ResumeLayout(false);
            this.tableLayoutPanel_Name_Combine.ResumeLayout(false);
            this.tableLayoutPanel_Name_Combine.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel_Groom_Info.ResumeLayout(false);
            this.panel_Groom_Info.PerformLayout();
            this.panel_Groom_Parent.ResumeLayout(false);
            this.panel_Groom_Parent.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel_Inv_Title_Msg.ResumeLayout(false);
            this.panel_Inv_Title_Msg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read/write wrapper over invitation_type with no other logic.
        /// </summary>
        public string Invitation_type_Str { get => invitation_type; set => invitation_type = value; }

        /// <summary>
        /// Copies theme colours and stored invitation strings into the controls. If any step
        /// throws, the rest are skipped and the message goes to Message_Box_Log, so the later
        /// fields may stay empty.
        /// </summary>
        private void Invitation_Details_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon is read from Form1's resources under the key "$this.Icon", so this
                // dialog shows the same icon as the main form.
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));

                this.BackColor = Form1.mainobj.BackColor;

                label_banner.Text = this.Text;
                label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                panel_browse_excel.BackColor = Form1.mainobj.new_clr_To_Focus;

                label_INV_TYPE.Text = Form1.mainobj.WED_INV_TYPE_CATEGORY_STR;

                // A table left from an earlier browse survives between openings because
                // ExcelBatching holds it statically. Its path is shown and viewing is enabled
                // again.
                if (ExcelBatching.MyExcel_Table != null)
                {
                    textBox_excel_path.Text = ExcelBatching.MyExcelFile_Path;
                    button_view_excel_data.Enabled = true;
                }

                // Setting the index raises SelectedIndexChanged, which runs Date_Select and
                // Time_Select and overwrites both text boxes with the formatted picker values. The
                // stored strings assigned further down replace them, so these two lines must stay
                // before those assignments.
                comboBox_date_fmt.SelectedIndex = 0;
                comboBoxtime_fmt.SelectedIndex = 0;

                // Passes the scrolling details panel to the main form's tab-order routine before
                // the fields are filled.
                Form1.mainobj.Set_Panel_TabIndex_Order(panel_Invitation_Details);

                textBox_INV_Title.Text = Form1.mainobj.Fup_INV_Title_str;
                textBox_INV_Msg.Text = Form1.mainobj.Fup_INV_Message_str;

                textBox_INV_TO.Text = Form1.mainobj.Fup_INV_TO_Recp_str;

                textBox_INV_Marriage_Of.Text = Form1.mainobj.Fup_INV_Wed_OF_str;
                textBox_INV_Mrg_of_D_S.Text = Form1.mainobj.Fup_INV_GR_BR_Parent_str;
                textBox_INV_Mrg_Of_GD_GS.Text = Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_str;

                textBox_INV_Marriage_WITH.Text = Form1.mainobj.Fup_INV_Wed_WITH_str;
                textBox_INV_Mrg_with_D_S.Text = Form1.mainobj.Fup_INV_GR_BR_Parent_2_str;
                textBox_INV_Mrg_with_GD_GS.Text = Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_2_str;

                textBox_INV_OTR_FUN.Text = Form1.mainobj.Fup_INV_OTR_FUN_str;
                textBox_INV_Venue.Text = Form1.mainobj.Fup_INV_Venue_str;

                textBox_INV_Extra.Text = Form1.mainobj.Fup_INV_Extra_str;

                // A stored date that is empty or only spaces is replaced by the picker's value in
                // the first format. It is saved to the main object at once, so it persists even if
                // the dialog is then cancelled.
                if (Form1.mainobj.Fup_INV_Date_str.Trim() == "")
                {
                    Date_Select();
                    Form1.mainobj.Fup_INV_Date_str = textBox_INV_Date.Text;
                }
                // Same rule for time. With the designer's 17:39 picker value and "h:mm tt", this
                // stores "5:39 PM" in an English culture.
                if (Form1.mainobj.Fup_INV_Time_str.Trim() == "")
                {
                    Time_Select();
                    Form1.mainobj.Fup_INV_Time_str = textBox_INV_Time.Text;
                }

                // These overwrite whatever the combo handlers wrote, so a stored custom date or
                // time text is kept as typed.
                textBox_INV_Date.Text = Form1.mainobj.Fup_INV_Date_str;
                textBox_INV_Time.Text = Form1.mainobj.Fup_INV_Time_str;
                textBox_INV_TIME_AT.Text = Form1.mainobj.Fup_INV_Time_AT_str;

                textBox_INV_Contact.Text = Form1.mainobj.Fup_INV_Contact_str;
                textBox_INV_RSVP.Text = Form1.mainobj.Fup_INV_RSVP_str;
                textBox_INV_Compliment.Text = Form1.mainobj.Fup_INV_Best_Comp_str;

                textBox_INV_WEDS.Text = Form1.mainobj.Fup_INV_WEDS_str;

                textBox_INV_Table.Text = Form1.mainobj.Fup_INV_Table_str;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Any picker change rebuilds the date text, discarding manual edits to textBox_INV_Date.
        /// </summary>
        private void dateTimePicker_INV_Date_ValueChanged(object sender, EventArgs e)
        {
            Date_Select();
        }
        /// <summary>
        /// Formats the date picker with the combo's selected pattern and writes it to
        /// textBox_INV_Date. With no selection, Convert.ToString returns an empty string, and
        /// DateTime.ToString("") falls back to the general "G" format. When add_on is true, the
        /// next day is formatted instead; for example, a Sunday with "ddd, dd MMM yyyy" becomes
        /// text starting "Mon". The handlers in this form always pass the default false.
        /// </summary>
        public void Date_Select(bool add_on = false)
        {
            try
            {
                string str = Convert.ToString(comboBox_date_fmt.SelectedItem);
                string str1 = dateTimePicker_INV_Date.Value.ToString(str);
                if (add_on == true)
                {
                    // AddDays throws at the maximum DateTime; the catch logs it and leaves the
                    // text box unchanged.
                    var datenow = dateTimePicker_INV_Date.Value.AddDays(1D);
                    str1 = datenow.ToString(str);
                }
                textBox_INV_Date.Text = str1;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Time counterpart of Date_Select. With a 17:39 picker value, "h:mm tt" gives "5:39 PM"
        /// and "HH:mm" gives "17:39". With add_on, one hour is added first, so 23:30 with "HH:mm"
        /// becomes "00:30" because only the time part is shown.
        /// </summary>
        public void Time_Select(bool add_on = false)
        {
            try
            {
                string str = Convert.ToString(comboBoxtime_fmt.SelectedItem);
                string str1 = dateTimePicker_INV_Time.Value.ToString(str);
                if (add_on == true)
                {
                    var datenow = dateTimePicker_INV_Time.Value.AddHours(1D);
                    str1 = datenow.ToString(str);
                }
                textBox_INV_Time.Text = str1;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Keeps textBox_INV_Time in step with the up-down time picker.
        /// </summary>
        private void dateTimePicker_INV_Time_ValueChanged(object sender, EventArgs e)
        {
            Time_Select();
        }
        /// <summary>
        /// After a Yes answer, it empties only the text boxes. The main object keeps its values
        /// unless OK is clicked afterwards, and the pickers, combos and radio buttons are left as
        /// they are.
        /// </summary>
        private void button_Clear_INV_Details_Click(object sender, EventArgs e)
        {
            DialogResult dlr = MessageBox.Show("Do you want to clear details?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlr == DialogResult.No)
            {
                return;
            }
            textBox_INV_Title.Text = "";
            textBox_INV_Msg.Text = "";

            textBox_INV_TO.Text = "";

            textBox_INV_Marriage_Of.Text = "";
            textBox_INV_Mrg_of_D_S.Text = "";
            textBox_INV_Mrg_Of_GD_GS.Text = "";

            textBox_INV_WEDS.Text = "";

            textBox_INV_Marriage_WITH.Text = "";
            textBox_INV_Mrg_with_D_S.Text = "";
            textBox_INV_Mrg_with_GD_GS.Text = "";

            textBox_INV_Venue.Text = "";
            textBox_INV_OTR_FUN.Text = "";
            textBox_INV_Date.Text = "";
            textBox_INV_Time.Text = "";
            textBox_INV_TIME_AT.Text = "";
            textBox_INV_Extra.Text = "";

            textBox_INV_Contact.Text = "";
            textBox_INV_RSVP.Text = "";
            textBox_INV_Compliment.Text = "";

            textBox_INV_Table.Text = "";
        }

        private void button_Messages_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes every text box back to the matching Fup_INV_* string on the main object, after
        /// first refreshing the main form's data-source combo.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.Add_Excel_In_Data_Source_Combo();

                Form1.mainobj.Fup_INV_Title_str = textBox_INV_Title.Text;
                Form1.mainobj.Fup_INV_Message_str = textBox_INV_Msg.Text;

                Form1.mainobj.Fup_INV_TO_Recp_str = textBox_INV_TO.Text;

                Form1.mainobj.Fup_INV_Wed_OF_str = textBox_INV_Marriage_Of.Text;
                Form1.mainobj.Fup_INV_GR_BR_Parent_str = textBox_INV_Mrg_of_D_S.Text;
                Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_str = textBox_INV_Mrg_Of_GD_GS.Text;

                Form1.mainobj.Fup_INV_Wed_WITH_str = textBox_INV_Marriage_WITH.Text;
                Form1.mainobj.Fup_INV_GR_BR_Parent_2_str = textBox_INV_Mrg_with_D_S.Text;
                Form1.mainobj.Fup_INV_GR_BR_Grnd_Parent_2_str = textBox_INV_Mrg_with_GD_GS.Text;

                Form1.mainobj.Fup_INV_OTR_FUN_str = textBox_INV_OTR_FUN.Text;
                Form1.mainobj.Fup_INV_Venue_str = textBox_INV_Venue.Text;
                Form1.mainobj.Fup_INV_Extra_str = textBox_INV_Extra.Text;

                Form1.mainobj.Fup_INV_Date_str = textBox_INV_Date.Text;
                Form1.mainobj.Fup_INV_Time_str = textBox_INV_Time.Text;
                Form1.mainobj.Fup_INV_Time_AT_str = textBox_INV_TIME_AT.Text;

                Form1.mainobj.Fup_INV_Contact_str = textBox_INV_Contact.Text;
                Form1.mainobj.Fup_INV_RSVP_str = textBox_INV_RSVP.Text;
                Form1.mainobj.Fup_INV_Best_Comp_str = textBox_INV_Compliment.Text;

                Form1.mainobj.Fup_INV_Table_str = textBox_INV_Table.Text;

                Form1.mainobj.Fup_INV_WEDS_str = textBox_INV_WEDS.Text;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            // These lines run even if the copy above threw part way. The main panel is then
            // refreshed with whichever fields were already written. Wizard start mode passes true
            // to the refresh routine; every other mode passes false.
            if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
            {
                Form1.mainobj.Fill_and_Refresh_Wedding_Details_Flow_Panel(true);
            }
            else
            {
                Form1.mainobj.Fill_and_Refresh_Wedding_Details_Flow_Panel(false);
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Nothing is written back, but a default date or time stored during Load remains on the
        /// main object.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Switching the time pattern reformats the picker's current value immediately.
        /// </summary>
        private void comboBoxtime_fmt_SelectedIndexChanged(object sender, EventArgs e)
        {
            Time_Select();
        }

        /// <summary>
        /// Switching the date pattern reformats the picker's current value immediately.
        /// </summary>
        private void comboBox_date_fmt_SelectedIndexChanged(object sender, EventArgs e)
        {
            Date_Select();
        }

        private void label_banner_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Banner drawing is delegated to the main form, using the whole form's width with the
        /// banner panel's height. Errors are logged rather than thrown from the paint event.
        /// </summary>
        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, panel_bnr.Height);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Fills only the text boxes with fixed sample text; the pickers and combos are left as
        /// they are. The button is hidden in the designer.
        /// </summary>
        private void button_Sample_Click(object sender, EventArgs e)
        {
            textBox_INV_Title.Text = "Vivah Nimantran";
            textBox_INV_Msg.Text = "Most Welcome";
            textBox_INV_TO.Text = "Dear, Guest";
            textBox_INV_Marriage_Of.Text = "ROHAN Mehta";
            textBox_INV_Mrg_of_D_S.Text = "Suresh Kumar";
            textBox_INV_Mrg_Of_GD_GS.Text = "Mohan Lal";
            textBox_INV_WEDS.Text = "SANG";
            textBox_INV_Marriage_WITH.Text = "Neha Mehta";
            textBox_INV_Mrg_with_D_S.Text = "Vikas";
            textBox_INV_Mrg_with_GD_GS.Text = "Harish";
            textBox_INV_Venue.Text = "TAJ,DELHI";
            textBox_INV_OTR_FUN.Text = "Engagement,and Reception";
            textBox_INV_Date.Text = "Sunday, 5-JAN-2025";
            textBox_INV_Time.Text = "9:00 PM";
            textBox_INV_TIME_AT.Text = "AT";
            textBox_INV_Extra.Text = "extra";
            textBox_INV_Contact.Text = "000000000000";
            textBox_INV_RSVP.Text = "me and you";
            textBox_INV_Compliment.Text = "best of all comp";
            textBox_INV_Table.Text = "Table No. - 7";
        }

        /// <summary>
        /// Browse_Excel_AGAIN is cleared first and set only when the user confirms replacing a
        /// table that already has data. In that case, Load_Excel_Window strips the Excel binding
        /// from the card controls.
        /// </summary>
        private void button_browse_excel_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.mainobj.Browse_Excel_AGAIN = false;
                if (ExcelBatching.MyExcel_Table != null)
                {
                    // A table with zero rows or zero columns counts as unused, so no warning is
                    // shown and the flag stays false.
                    if (ExcelBatching.MyExcel_Table.Columns.Count > 0 && ExcelBatching.MyExcel_Table.Rows.Count > 0)
                    {
                        DialogResult dlr = MessageBox.Show("You have already used the Excel file data with your Card.\n\nAre you sure you want to select excel file again and use new excel data with your Card?\n\nAll previously used excel batch control now will be convert to manual control.", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (dlr == DialogResult.Yes)
                        {
                            Form1.mainobj.Browse_Excel_AGAIN = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Title = "Select File";
                ofd.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";
                ofd.RestoreDirectory = true;
                // If the file dialog is cancelled, the flag goes back to false, so a confirmed
                // replace with no file chosen changes nothing.
                if (ofd.ShowDialog(this) != DialogResult.Cancel)
                {
                    Load_Excel_Window(ofd.FileName);
                    // An empty path box after loading means no table was accepted on a first
                    // browse, so the replace flag is dropped. checkBox2 is hidden and disabled and
                    // only mirrors whether a path is shown.
                    if (textBox_excel_path.Text.Trim().Length == 0)
                    {
                        Form1.mainobj.Browse_Excel_AGAIN = false;
                        checkBox2.Checked = false;
                    }
                    else
                    {
                        checkBox2.Checked = true;
                    }
                }
                else
                {
                    Form1.mainobj.Browse_Excel_AGAIN = false;
                }
                ofd.Dispose();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// The viewer gets a DataTable.Copy of the shared table, so anything changed in the viewer
        /// stays off ExcelBatching.MyExcel_Table. ReadOnly_List is false, so the viewer is not set
        /// to read-only.
        /// </summary>
        private void button_view_excel_data_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExcelBatching.MyExcel_Table != null)
                {
                    ViewExcelBindTable view = new ViewExcelBindTable();
                    view.ReadOnly_List = false;
                    view.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();
                    view.ShowDialog(this);
                    view.Dispose();
                    view = null;
                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Please browse excel file.");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Clears Excel column binding on the top-level controls of one card side. "B" selects
        /// side2, "L" In_Left_side and "R" In_Rite_side; any other string, such as "F", keeps the
        /// front canvas. Nested child controls are not visited.
        /// </summary>
        public void Set_All_Control_To_Manual(string side_str)
        {
            try
            {
                Control.ControlCollection controls = Form1.mainobj.canvas.Controls;
                if (side_str == "B")
                {
                    controls = Form1.mainobj.side2.Controls;
                }
                if (side_str == "L")
                {
                    controls = Form1.mainobj.In_Left_side.Controls;
                }
                if (side_str == "R")
                {
                    controls = Form1.mainobj.In_Rite_side.Controls;
                }
                foreach (Control ctrl in controls)
                {
                    // Plain Labels and controls the main form's print check reports as skipped are
                    // passed over untouched.
                    if (ctrl is Label)
                    {
                        continue;
                    }
                    bool skip = Form1.mainobj.Check_Control_Is_Allowd_To_Print_Or_Not(ctrl);
                    if (skip)
                    {
                        continue;
                    }
                    // GetType() == typeof(...) matches the exact type only, so subclasses of these
                    // three types keep their binding. A control counts as bound only when
                    // ExcelBinding is true and its column index is 0 or more; it is reset to false
                    // and -1.
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel lbl = (OrientedTextLabel)(object)ctrl;
                        if (lbl.ExcelBinding && lbl.ExcelBinding_ColumnIndex > -1)
                        {
                            lbl.ExcelBinding = false;
                            lbl.ExcelBinding_ColumnIndex = -1;
                        }
                    }
                    if (ctrl.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox pic = (T_PicBox)(object)ctrl;
                        if (pic.ExcelBinding && pic.ExcelBinding_ColumnIndex > -1)
                        {
                            pic.ExcelBinding = false;
                            pic.ExcelBinding_ColumnIndex = -1;
                        }
                    }
                    if (ctrl.GetType() == typeof(BarCode_PicBox))
                    {
                        BarCode_PicBox bar = (BarCode_PicBox)(object)ctrl;
                        if (bar.ExcelBinding && bar.ExcelBinding_ColumnIndex > -1)
                        {
                            bar.ExcelBinding = false;
                            bar.ExcelBinding_ColumnIndex = -1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shows the sheet-import window in batch mode for the chosen file. Only an OK result with
        /// a non-null table replaces the shared table, path and path box; otherwise all Excel state
        /// stays as it was.
        /// </summary>
        private void Load_Excel_Window(string File_name)
        {
            try
            {
                xlsx_mainform xlsx = new xlsx_mainform(File_name);
                xlsx.ExcelBatch_ProcessingMode = true;
                if (xlsx.ShowDialog(this) == DialogResult.OK)
                {
                    button_view_excel_data.Enabled = true;
                    Form1.mainobj.Add_Excel_In_Data_Source_Combo();
                    // This reads the path box before it is updated below, so it reflects the
                    // previous file. The browse handler checks the box again after this method
                    // returns.
                    if (textBox_excel_path.Text.Trim().Length == 0)
                    {
                        checkBox2.Checked = false;
                    }
                    else
                    {
                        checkBox2.Checked = true;
                    }
                    if (xlsx.ExcelBatching_Table != null)
                    {
                        // The previous shared table is disposed before the new one from the import
                        // window takes its place.
                        if (ExcelBatching.MyExcel_Table != null)
                        {
                            ExcelBatching.MyExcel_Table.Dispose();
                            ExcelBatching.MyExcel_Table = null;
                        }
                        ExcelBatching.MyExcel_Table = xlsx.ExcelBatching_Table;
                        ExcelBatching.MyExcelFile_Path = File_name;
                        textBox_excel_path.Text = File_name;
                        // Sides are cleared by count. For example, Required_no_of_sides 1 clears
                        // the front only, 2 clears front and back, and 3 or more also clears left
                        // and right.
                        if (Form1.mainobj.Browse_Excel_AGAIN)
                        {
                            Set_All_Control_To_Manual("F");
                            if (Form1.mainobj.Required_no_of_sides > 1)
                            {
                                Set_All_Control_To_Manual("B");
                            }
                            if (Form1.mainobj.Required_no_of_sides > 2)
                            {
                                Set_All_Control_To_Manual("L");
                                Set_All_Control_To_Manual("R");
                            }
                        }
                    }
                }
                // The import window is disposed on every path, but its table stays referenced
                // through ExcelBatching.MyExcel_Table.
                xlsx.Dispose();
                xlsx = null;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private System.Windows.Forms.Panel panel_bottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panel_bnr;
        private System.Windows.Forms.PictureBox pictureBox_left;
        private System.Windows.Forms.Label label_banner;
        private System.Windows.Forms.Panel panel_Invitation_Details;
        /// <summary>
        /// Public; written by Time_Select and read back into Fup_INV_Time_str on OK.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_INV_Time;
        public System.Windows.Forms.TextBox textBox_INV_Date;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button button_Clear_INV_Details;
        /// <summary>
        /// Public, hidden container for the first Groom/Bride choice. Groom is checked by default,
        /// and no code in this form reads it.
        /// </summary>
        public System.Windows.Forms.Panel panel20;
        public System.Windows.Forms.RadioButton radioButton_INV_Bride1;
        public System.Windows.Forms.RadioButton radioButton_INV_Groom1;
        private System.Windows.Forms.DateTimePicker dateTimePicker_INV_Time;
        private System.Windows.Forms.DateTimePicker dateTimePicker_INV_Date;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.TextBox textBox_INV_Msg;
        public System.Windows.Forms.TextBox textBox_INV_Venue;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// Public, hidden container for the second Groom/Bride choice. Bride is checked by default.
        /// </summary>
        public System.Windows.Forms.Panel panel19;
        public System.Windows.Forms.RadioButton radioButton_INV_Bride_2;
        public System.Windows.Forms.RadioButton radioButton_INV_Groom_2;
        public System.Windows.Forms.TextBox textBox_INV_Extra;
        private System.Windows.Forms.Label label45;
        public System.Windows.Forms.TextBox textBox_INV_Mrg_with_GD_GS;
        public System.Windows.Forms.TextBox textBox_INV_Mrg_with_D_S;
        public System.Windows.Forms.TextBox textBox_INV_Marriage_WITH;
        public System.Windows.Forms.TextBox textBox_INV_Mrg_Of_GD_GS;
        public System.Windows.Forms.TextBox textBox_INV_Mrg_of_D_S;
        public System.Windows.Forms.TextBox textBox_INV_Marriage_Of;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_INV_Title;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button_Messages;
        private System.Windows.Forms.ComboBox comboBox_date_fmt;
        private System.Windows.Forms.ComboBox comboBoxtime_fmt;
        public System.Windows.Forms.TextBox textBox_INV_OTR_FUN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        Panel panel_Contact_Extra;
        Panel panel_date_Time;
        Panel panel_Venue_Other;
        Panel panel_Bride_Info;
        Panel panel_Groom_Info;
        Panel panel_Inv_Title_Msg;
        public System.Windows.Forms.TextBox textBox_INV_Contact;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox_INV_RSVP;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox_INV_Compliment;
        private System.Windows.Forms.Label label8;
        Gray_Border_Panel Panel_name_combine;
        Gray_Border_Panel gray_Border_Panel2;
        Gray_Border_Panel gray_Border_Panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Name_Combine;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox textBox_INV_WEDS;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_Sample;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Date_Time;
        private System.Windows.Forms.Panel panel9;
        /// <summary>
        /// Text shown between date and time; it has no MaxLength, unlike most other fields.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_INV_TIME_AT;
        private System.Windows.Forms.Label label_INV_TYPE;
        private System.Windows.Forms.Panel panel_Groom_Parent;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_INV_TO;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox textBox_INV_Table;
        private System.Windows.Forms.Label label11;
        Panel panel_browse_excel;
        Panel panel5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button button_browse_excel;
        private System.Windows.Forms.Button button_view_excel_data;
        /// <summary>
        /// Hidden and disabled; its Checked state only tracks whether an Excel path is shown.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Read-only; filled only by code, from ExcelBatching on Load or after a successful import.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_excel_path;
        Gray_Border_Panel gray_Border_Panel1;
    }
}
