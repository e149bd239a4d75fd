/*
 * Third part of the form's control setup: wires menu, worker and button events, and lays out the
 * template list, start page and canvas panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>Designer part 3: end of the canvas context menu, text box menu, workers, template list, start page, wedding details and canvas area.</summary>
    public partial class Form1 : Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(175, 6);
            // 
            // selectBackGroundToolStripMenuItem
            // 
            this.selectBackGroundToolStripMenuItem.Enabled = false;
            this.selectBackGroundToolStripMenuItem.Name = "selectBackGroundToolStripMenuItem";
            this.selectBackGroundToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.selectBackGroundToolStripMenuItem.Text = "Select Background";
            this.selectBackGroundToolStripMenuItem.Click += new System.EventHandler(this.selectBackGroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(175, 6);
            // 
            // showGridToolStripMenuItem
            // 
            this.showGridToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.grid;
            this.showGridToolStripMenuItem.Name = "showGridToolStripMenuItem";
            this.showGridToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.showGridToolStripMenuItem.Text = "Show Grid";
            this.showGridToolStripMenuItem.Click += new System.EventHandler(this.showGridToolStripMenuItem_Click);
            // 
            // exportToPDFToolStripMenuItem
            // 
            this.exportToPDFToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.export_pdf;
            this.exportToPDFToolStripMenuItem.Name = "exportToPDFToolStripMenuItem";
            this.exportToPDFToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exportToPDFToolStripMenuItem.Text = "Export to PDF";
            this.exportToPDFToolStripMenuItem.Click += new System.EventHandler(this.exportToPDFToolStripMenuItem_Click);
            // 
            // exportAsImageToolStripMenuItem
            // 
            this.exportAsImageToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.image_save_01;
            this.exportAsImageToolStripMenuItem.Name = "exportAsImageToolStripMenuItem";
            this.exportAsImageToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exportAsImageToolStripMenuItem.Text = "Export as Image";
            this.exportAsImageToolStripMenuItem.Click += new System.EventHandler(this.exportAsImageToolStripMenuItem_Click);
            // 
            // exportAsTemplatesToolStripMenuItem
            // 
            this.exportAsTemplatesToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.export_template;
            this.exportAsTemplatesToolStripMenuItem.Name = "exportAsTemplatesToolStripMenuItem";
            this.exportAsTemplatesToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exportAsTemplatesToolStripMenuItem.Text = "Export as Template";
            this.exportAsTemplatesToolStripMenuItem.Click += new System.EventHandler(this.exportAsTemplatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            // 
            // text_box_contextMenuStrip
            // 
            this.text_box_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.text_undo_menu,
            this.text_redo_menu,
            this.toolStripSeparator50,
            this.text_cut_menu,
            this.text_copy_menu,
            this.text_paste_menu,
            this.toolStripSeparator48,
            this.text_delete_menu,
            this.toolStripSeparator49,
            this.text_relect_all_menu});
            this.text_box_contextMenuStrip.Name = "text_box_contextMenuStrip";
            this.text_box_contextMenuStrip.Size = new System.Drawing.Size(165, 148);
            // 
            // text_undo_menu
            // 
            this.text_undo_menu.Name = "text_undo_menu";
            this.text_undo_menu.Size = new System.Drawing.Size(164, 22);
            this.text_undo_menu.Text = "Undo";
            this.text_undo_menu.Click += new System.EventHandler(this.UndoAction);
            // 
            // text_redo_menu
            // 
            this.text_redo_menu.Name = "text_redo_menu";
            this.text_redo_menu.Size = new System.Drawing.Size(164, 22);
            this.text_redo_menu.Text = "Redo";
            this.text_redo_menu.Click += new System.EventHandler(this.RedoAction);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(161, 6);
            // 
            // text_cut_menu
            // 
            this.text_cut_menu.Name = "text_cut_menu";
            this.text_cut_menu.Size = new System.Drawing.Size(164, 22);
            this.text_cut_menu.Text = "Cut";
            this.text_cut_menu.Click += new System.EventHandler(this.CutAction);
            // 
            // text_copy_menu
            // 
            this.text_copy_menu.Name = "text_copy_menu";
            this.text_copy_menu.Size = new System.Drawing.Size(164, 22);
            this.text_copy_menu.Text = "Copy";
            this.text_copy_menu.Click += new System.EventHandler(this.CopyAction);
            // 
            // text_paste_menu
            // 
            this.text_paste_menu.Name = "text_paste_menu";
            this.text_paste_menu.Size = new System.Drawing.Size(164, 22);
            this.text_paste_menu.Text = "Paste";
            this.text_paste_menu.Click += new System.EventHandler(this.PasteAction);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(161, 6);
            // 
            // text_delete_menu
            // 
            this.text_delete_menu.Name = "text_delete_menu";
            this.text_delete_menu.Size = new System.Drawing.Size(164, 22);
            this.text_delete_menu.Text = "Delete";
            this.text_delete_menu.Click += new System.EventHandler(this.DeleteAction);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(161, 6);
            // 
            // text_relect_all_menu
            // 
            this.text_relect_all_menu.Name = "text_relect_all_menu";
            this.text_relect_all_menu.Size = new System.Drawing.Size(164, 22);
            this.text_relect_all_menu.Text = "Select All";
            this.text_relect_all_menu.Click += new System.EventHandler(this.SelectAllAction);
            // 
            // backgroundWorker_Fill_Card_Data
            // 
            this.backgroundWorker_Fill_Card_Data.WorkerReportsProgress = true;
            this.backgroundWorker_Fill_Card_Data.WorkerSupportsCancellation = true;
            this.backgroundWorker_Fill_Card_Data.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_Fill_Card_Data_DoWork);
            this.backgroundWorker_Fill_Card_Data.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_Fill_Card_Data_ProgressChanged);
            this.backgroundWorker_Fill_Card_Data.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_Fill_Card_Data_RunWorkerCompleted);
            // 
            // Export_Thread
            // 
            this.Export_Thread.WorkerReportsProgress = true;
            this.Export_Thread.WorkerSupportsCancellation = true;
            this.Export_Thread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Export_Thread_DoWork);
            this.Export_Thread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Export_Thread_ProgressChanged);
            this.Export_Thread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Export_Thread_RunWorkerCompleted);
            // 
            // panel_LHS_TEMPLATES
            // 
            this.panel_LHS_TEMPLATES.BackColor = System.Drawing.Color.White;
            this.panel_LHS_TEMPLATES.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_LHS_TEMPLATES.Controls.Add(this.tableLayoutPanel_LHS_TEMP);
            this.panel_LHS_TEMPLATES.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_LHS_TEMPLATES.Location = new System.Drawing.Point(12, 106);
            this.panel_LHS_TEMPLATES.Name = "panel_LHS_TEMPLATES";
            this.panel_LHS_TEMPLATES.Size = new System.Drawing.Size(210, 609);
            this.panel_LHS_TEMPLATES.TabIndex = 70;
            this.panel_LHS_TEMPLATES.Visible = false;
            // 
            // tableLayoutPanel_LHS_TEMP
            // 
            this.tableLayoutPanel_LHS_TEMP.ColumnCount = 1;
            this.tableLayoutPanel_LHS_TEMP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_LHS_TEMP.Controls.Add(this.button_Show_ALL_TEMPLATE, 0, 2);
            this.tableLayoutPanel_LHS_TEMP.Controls.Add(this.panel_TEMP_FLOW, 0, 1);
            this.tableLayoutPanel_LHS_TEMP.Controls.Add(this.panel_LHS_Template_Title, 0, 0);
            this.tableLayoutPanel_LHS_TEMP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_LHS_TEMP.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_LHS_TEMP.Name = "tableLayoutPanel_LHS_TEMP";
            this.tableLayoutPanel_LHS_TEMP.RowCount = 3;
            this.tableLayoutPanel_LHS_TEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_LHS_TEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_LHS_TEMP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel_LHS_TEMP.Size = new System.Drawing.Size(208, 607);
            this.tableLayoutPanel_LHS_TEMP.TabIndex = 0;
            // 
            // button_Show_ALL_TEMPLATE
            // 
            this.button_Show_ALL_TEMPLATE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Show_ALL_TEMPLATE.Location = new System.Drawing.Point(0, 0);
            this.button_Show_ALL_TEMPLATE.Name = "button_Show_ALL_TEMPLATE";
            this.button_Show_ALL_TEMPLATE.Size = new System.Drawing.Size(202, 30);
            this.button_Show_ALL_TEMPLATE.TabIndex = 0;
            this.button_Show_ALL_TEMPLATE.Text = "Show All Templates";
            this.button_Show_ALL_TEMPLATE.UseVisualStyleBackColor = true;
            this.button_Show_ALL_TEMPLATE.Click += new System.EventHandler(this.button_Show_ALL_TEMPLATE_Click);
            // 
            // panel_TEMP_FLOW
            // 
            this.panel_TEMP_FLOW.Controls.Add(this.flowLayoutPanel_Themes_LHS);
            this.panel_TEMP_FLOW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_TEMP_FLOW.Location = new System.Drawing.Point(3, 35);
            this.panel_TEMP_FLOW.Name = "panel_TEMP_FLOW";
            this.panel_TEMP_FLOW.Size = new System.Drawing.Size(202, 533);
            this.panel_TEMP_FLOW.TabIndex = 1;
            // 
            // flowLayoutPanel_Themes_LHS
            // 
            this.flowLayoutPanel_Themes_LHS.AutoScroll = true;
            this.flowLayoutPanel_Themes_LHS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_Themes_LHS.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Themes_LHS.Name = "flowLayoutPanel_Themes_LHS";
            this.flowLayoutPanel_Themes_LHS.Size = new System.Drawing.Size(202, 533);
            this.flowLayoutPanel_Themes_LHS.TabIndex = 0;
            this.flowLayoutPanel_Themes_LHS.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel_Themes_LHS_Paint);
            // 
            // panel_LHS_Template_Title
            // 
            this.panel_LHS_Template_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.panel_LHS_Template_Title.Controls.Add(this.label_Templates);
            this.panel_LHS_Template_Title.Controls.Add(this.button_Hide_LHS_TEMP);
            this.panel_LHS_Template_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LHS_Template_Title.Location = new System.Drawing.Point(3, 3);
            this.panel_LHS_Template_Title.Name = "panel_LHS_Template_Title";
            this.panel_LHS_Template_Title.Size = new System.Drawing.Size(202, 26);
            this.panel_LHS_Template_Title.TabIndex = 2;
            // 
            // label_Templates
            // 
            this.label_Templates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Templates.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Templates.Location = new System.Drawing.Point(0, 0);
            this.label_Templates.Name = "label_Templates";
            this.label_Templates.Size = new System.Drawing.Size(176, 26);
            this.label_Templates.TabIndex = 0;
            this.label_Templates.Text = "Templates";
            this.label_Templates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Hide_LHS_TEMP
            // 
            this.button_Hide_LHS_TEMP.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Hide_LHS_TEMP.Location = new System.Drawing.Point(176, 0);
            this.button_Hide_LHS_TEMP.Name = "button_Hide_LHS_TEMP";
            this.button_Hide_LHS_TEMP.Size = new System.Drawing.Size(26, 26);
            this.button_Hide_LHS_TEMP.TabIndex = 1;
            this.button_Hide_LHS_TEMP.Text = "<<";
            this.button_Hide_LHS_TEMP.UseVisualStyleBackColor = true;
            this.button_Hide_LHS_TEMP.Click += new System.EventHandler(this.button_Hide_LHS_TEMP_Click);
            // 
            // Load_Template_Thread
            // 
            this.Load_Template_Thread.WorkerReportsProgress = true;
            this.Load_Template_Thread.WorkerSupportsCancellation = true;
            this.Load_Template_Thread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Load_Template_Thread_DoWork);
            this.Load_Template_Thread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.Load_Template_Thread_ProgressChanged);
            this.Load_Template_Thread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Load_Template_Thread_RunWorkerCompleted);
            // 
            // panel_drwaing
            // 
            this.panel_drwaing.BackColor = System.Drawing.SystemColors.Control;
            this.panel_drwaing.Controls.Add(this.panel_background);
            this.panel_drwaing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_drwaing.Location = new System.Drawing.Point(222, 106);
            this.panel_drwaing.Name = "panel_drwaing";
            this.panel_drwaing.Size = new System.Drawing.Size(1060, 609);
            this.panel_drwaing.TabIndex = 71;
            this.panel_drwaing.Resize += new System.EventHandler(this.panel_drwaing_Resize);
            // 
            // panel_background
            // 
            this.panel_background.Controls.Add(this.splitContainer_visitor);
            this.panel_background.Controls.Add(this.panel_start_label);
            this.panel_background.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_background.Location = new System.Drawing.Point(0, 0);
            this.panel_background.Name = "panel_background";
            this.panel_background.Size = new System.Drawing.Size(1060, 609);
            this.panel_background.TabIndex = 0;
            // 
            // panel_start_label
            // 
            this.panel_start_label.BackColor = System.Drawing.Color.White;
            this.panel_start_label.Controls.Add(this.dataGridView_All_Excel_Data);
            this.panel_start_label.Controls.Add(this.pictureBox_open_big);
            this.panel_start_label.Controls.Add(this.label_start_msg);
            this.panel_start_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_start_label.Location = new System.Drawing.Point(0, 0);
            this.panel_start_label.Name = "panel_start_label";
            this.panel_start_label.Size = new System.Drawing.Size(1060, 609);
            this.panel_start_label.TabIndex = 1;
            // 
            // dataGridView_All_Excel_Data
            // 
            this.dataGridView_All_Excel_Data.AllowUserToAddRows = false;
            this.dataGridView_All_Excel_Data.AllowUserToDeleteRows = false;
            this.dataGridView_All_Excel_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_All_Excel_Data.Location = new System.Drawing.Point(10, 10);
            this.dataGridView_All_Excel_Data.Name = "dataGridView_All_Excel_Data";
            this.dataGridView_All_Excel_Data.ReadOnly = true;
            this.dataGridView_All_Excel_Data.Size = new System.Drawing.Size(240, 150);
            this.dataGridView_All_Excel_Data.TabIndex = 0;
            this.dataGridView_All_Excel_Data.Visible = false;
            this.dataGridView_All_Excel_Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_All_Excel_Data_CellContentClick);
            // 
            // pictureBox_open_big
            // 
            this.pictureBox_open_big.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.pictureBox_open_big.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_open_big.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.pictureBox_open_big.Location = new System.Drawing.Point(466, 180);
            this.pictureBox_open_big.Name = "pictureBox_open_big";
            this.pictureBox_open_big.Size = new System.Drawing.Size(128, 128);
            this.pictureBox_open_big.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox_open_big.TabIndex = 1;
            this.pictureBox_open_big.TabStop = false;
            this.pictureBox_open_big.Click += new System.EventHandler(this.pictureBox_open_big_Click);
            // 
            // label_start_msg
            // 
            this.label_start_msg.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.label_start_msg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_start_msg.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_start_msg.Location = new System.Drawing.Point(330, 320);
            this.label_start_msg.Name = "label_start_msg";
            this.label_start_msg.Size = new System.Drawing.Size(400, 30);
            this.label_start_msg.TabIndex = 2;
            this.label_start_msg.Text = "Click here to create a new design";
            this.label_start_msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_start_msg.Click += new System.EventHandler(this.label_start_msg_Click);
            // 
            // splitContainer_visitor
            // 
            this.splitContainer_visitor.Panel1.Controls.Add(this.panel_Invitation);
            this.splitContainer_visitor.Panel2.Controls.Add(this.splitContainer_property);
            this.splitContainer_visitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_visitor.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer_visitor.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_visitor.Name = "splitContainer_visitor";
            this.splitContainer_visitor.Size = new System.Drawing.Size(1060, 609);
            this.splitContainer_visitor.SplitterDistance = 230;
            this.splitContainer_visitor.SplitterWidth = 3;
            this.splitContainer_visitor.TabIndex = 0;
            this.splitContainer_visitor.Visible = false;
            this.splitContainer_visitor.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_visitor_SplitterMoved);
            // 
            // panel_Invitation
            // 
            this.panel_Invitation.BackColor = System.Drawing.Color.White;
            this.panel_Invitation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Invitation.Controls.Add(this.panel_Flow_WED_DET);
            this.panel_Invitation.Controls.Add(this.panel_Wed_Det_Title);
            this.panel_Invitation.Controls.Add(this.panel6);
            this.panel_Invitation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Invitation.Location = new System.Drawing.Point(0, 0);
            this.panel_Invitation.Name = "panel_Invitation";
            this.panel_Invitation.Size = new System.Drawing.Size(230, 609);
            this.panel_Invitation.TabIndex = 0;
            // 
            // panel_Flow_WED_DET
            // 
            this.panel_Flow_WED_DET.Controls.Add(this.flowLayoutPanel_WED_DET);
            this.panel_Flow_WED_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Flow_WED_DET.Location = new System.Drawing.Point(0, 30);
            this.panel_Flow_WED_DET.Name = "panel_Flow_WED_DET";
            this.panel_Flow_WED_DET.Size = new System.Drawing.Size(228, 537);
            this.panel_Flow_WED_DET.TabIndex = 0;
            // 
            // flowLayoutPanel_WED_DET
            // 
            this.flowLayoutPanel_WED_DET.AutoScroll = true;
            this.flowLayoutPanel_WED_DET.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_WED_DET.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_WED_DET.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_WED_DET.Name = "flowLayoutPanel_WED_DET";
            this.flowLayoutPanel_WED_DET.Size = new System.Drawing.Size(228, 537);
            this.flowLayoutPanel_WED_DET.TabIndex = 0;
            this.flowLayoutPanel_WED_DET.WrapContents = false;
            // 
            // panel_Wed_Det_Title
            // 
            this.panel_Wed_Det_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.panel_Wed_Det_Title.Controls.Add(this.label_Wed_Det);
            this.panel_Wed_Det_Title.Controls.Add(this.button_Collapse);
            this.panel_Wed_Det_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Wed_Det_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Wed_Det_Title.Name = "panel_Wed_Det_Title";
            this.panel_Wed_Det_Title.Size = new System.Drawing.Size(228, 30);
            this.panel_Wed_Det_Title.TabIndex = 1;
            // 
            // label_Wed_Det
            // 
            this.label_Wed_Det.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Wed_Det.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Wed_Det.Location = new System.Drawing.Point(0, 0);
            this.label_Wed_Det.Name = "label_Wed_Det";
            this.label_Wed_Det.Size = new System.Drawing.Size(200, 30);
            this.label_Wed_Det.TabIndex = 0;
            this.label_Wed_Det.Text = "Wedding Details";
            this.label_Wed_Det.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_Collapse
            // 
            this.button_Collapse.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_Collapse.Location = new System.Drawing.Point(200, 0);
            this.button_Collapse.Name = "button_Collapse";
            this.button_Collapse.Size = new System.Drawing.Size(28, 30);
            this.button_Collapse.TabIndex = 1;
            this.button_Collapse.Text = "<<";
            this.button_Collapse.UseVisualStyleBackColor = true;
            this.button_Collapse.Click += new System.EventHandler(this.button_Collapse_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button_Update_Wedding_Details);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 567);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5);
            this.panel6.Size = new System.Drawing.Size(228, 40);
            this.panel6.TabIndex = 2;
            // 
            // button_Update_Wedding_Details
            // 
            this.button_Update_Wedding_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Update_Wedding_Details.Location = new System.Drawing.Point(5, 5);
            this.button_Update_Wedding_Details.Name = "button_Update_Wedding_Details";
            this.button_Update_Wedding_Details.Size = new System.Drawing.Size(218, 30);
            this.button_Update_Wedding_Details.TabIndex = 0;
            this.button_Update_Wedding_Details.Text = "Update";
            this.button_Update_Wedding_Details.UseVisualStyleBackColor = true;
            this.button_Update_Wedding_Details.Click += new System.EventHandler(this.button_Update_Wedding_Details_Click);
            // 
            // splitContainer_property
            // 
            this.splitContainer_property.Panel1.Controls.Add(this.panel_canvas);
            this.splitContainer_property.Panel2.Controls.Add(this.panel_RHS_prop);
            this.splitContainer_property.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_property.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer_property.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_property.Name = "splitContainer_property";
            this.splitContainer_property.Size = new System.Drawing.Size(827, 609);
            this.splitContainer_property.SplitterDistance = 522;
            this.splitContainer_property.SplitterWidth = 3;
            this.splitContainer_property.TabIndex = 0;
            this.splitContainer_property.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_property_SplitterMoved);
            // 
            // panel_canvas
            // 
            this.panel_canvas.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_canvas.Controls.Add(this.panel_inside_rular);
            this.panel_canvas.Controls.Add(this.panel_left);
            this.panel_canvas.Controls.Add(this.panel_Drawing_TOP);
            this.panel_canvas.Controls.Add(this.panel_rite);
            this.panel_canvas.Controls.Add(this.panel_bottom);
            this.panel_canvas.Controls.Add(this.panel_align_toolbar);
            this.panel_canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_canvas.Location = new System.Drawing.Point(0, 0);
            this.panel_canvas.Name = "panel_canvas";
            this.panel_canvas.Size = new System.Drawing.Size(522, 609);
            this.panel_canvas.TabIndex = 0;
            // 
            // panel_inside_rular
            // 
            this.panel_inside_rular.Controls.Add(this.panel_card_design);
            this.panel_inside_rular.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_inside_rular.Location = new System.Drawing.Point(22, 49);
            this.panel_inside_rular.Name = "panel_inside_rular";
            this.panel_inside_rular.Size = new System.Drawing.Size(380, 524);
            this.panel_inside_rular.TabIndex = 0;
            // 
            // panel_card_design
            // 
            this.panel_card_design.AutoScroll = true;
            this.panel_card_design.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_card_design.Location = new System.Drawing.Point(0, 0);
            this.panel_card_design.Name = "panel_card_design";
            this.panel_card_design.Size = new System.Drawing.Size(380, 524);
            this.panel_card_design.TabIndex = 0;
            this.panel_card_design.SizeChanged += new System.EventHandler(this.panel13_SizeChanged);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = System.Drawing.Color.White;
            this.panel_bottom.Controls.Add(this.tableLayoutPanel2);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 573);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(402, 36);
            this.panel_bottom.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.button_SAVE_As_TEMPLATE, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_INV_DETAILS, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel_SEL_SIDE_NAME, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(402, 36);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // button_SAVE_As_TEMPLATE
            // 
            this.button_SAVE_As_TEMPLATE.Location = new System.Drawing.Point(3, 3);
            this.button_SAVE_As_TEMPLATE.Name = "button_SAVE_As_TEMPLATE";
            this.button_SAVE_As_TEMPLATE.Size = new System.Drawing.Size(130, 30);
            this.button_SAVE_As_TEMPLATE.TabIndex = 0;
            this.button_SAVE_As_TEMPLATE.Text = "Save As Template";
            this.button_SAVE_As_TEMPLATE.UseVisualStyleBackColor = true;
            this.button_SAVE_As_TEMPLATE.Visible = false;
            // 
            // button_INV_DETAILS
            // 
            this.button_INV_DETAILS.Location = new System.Drawing.Point(139, 3);
            this.button_INV_DETAILS.Name = "button_INV_DETAILS";
            this.button_INV_DETAILS.Size = new System.Drawing.Size(130, 30);
            this.button_INV_DETAILS.TabIndex = 1;
            this.button_INV_DETAILS.Text = "Wedding Details";
            this.button_INV_DETAILS.UseVisualStyleBackColor = true;
            this.button_INV_DETAILS.Visible = false;
            this.button_INV_DETAILS.Click += new System.EventHandler(this.button_INV_DETAILS_Click);
            // 
            // panel_SEL_SIDE_NAME
            // 
            this.panel_SEL_SIDE_NAME.Controls.Add(this.label_SEL_SIDE_NAME);
            this.panel_SEL_SIDE_NAME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SEL_SIDE_NAME.Location = new System.Drawing.Point(275, 3);
            this.panel_SEL_SIDE_NAME.Name = "panel_SEL_SIDE_NAME";
            this.panel_SEL_SIDE_NAME.Size = new System.Drawing.Size(124, 30);
            this.panel_SEL_SIDE_NAME.TabIndex = 2;
            // 
            // label_SEL_SIDE_NAME
            // 
            this.label_SEL_SIDE_NAME.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_SEL_SIDE_NAME.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SEL_SIDE_NAME.Location = new System.Drawing.Point(0, 0);
            this.label_SEL_SIDE_NAME.Name = "label_SEL_SIDE_NAME";
            this.label_SEL_SIDE_NAME.Size = new System.Drawing.Size(124, 30);
            this.label_SEL_SIDE_NAME.TabIndex = 0;
            this.label_SEL_SIDE_NAME.Text = "Selected Side: Front";
            this.label_SEL_SIDE_NAME.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel_align_toolbar
            // 
            this.panel_align_toolbar.BackColor = System.Drawing.Color.White;
            this.panel_align_toolbar.Controls.Add(this.toolStrip1);
            this.panel_align_toolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_align_toolbar.Location = new System.Drawing.Point(0, 0);
            this.panel_align_toolbar.Name = "panel_align_toolbar";
            this.panel_align_toolbar.Size = new System.Drawing.Size(522, 27);
            this.panel_align_toolbar.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_to_Frnt,
            this.toolStripButton_to_Back,
            this.toolStripSeparator6,
            this.toolStripButton_Lock,
            this.toolStripButton_Unclock,
            this.toolStripSeparator7,
            this.toolStripMenuItem_A_Left,
            this.toolStripMenuItem_A_Rite,
            this.toolStripMenuItem_A_Top,
            this.toolStripMenuItem_A_Bottom,
            this.toolStripMenuItem_A_H_Center,
            this.toolStripMenuItem_A_V_Center,
            this.toolStripMenuItem_Full_Center,
            this.toolStripSeparator9,
            this.toolStripButton_show_prop,
            this.toolStripSeparator18,
            this.toolStripButton_Ruler,
            this.toolStripButton_grid_2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(522, 27);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton_to_Frnt
            // 
            this.toolStripButton_to_Frnt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_to_Frnt.Image = ((System.Drawing.Image)(resources.GetObject("bringToFrontToolStripMenuItem2.Image")));
            this.toolStripButton_to_Frnt.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_to_Frnt.Name = "toolStripButton_to_Frnt";
            this.toolStripButton_to_Frnt.Text = "Bring to Front";
            this.toolStripButton_to_Frnt.ToolTipText = "Bring to Front";
            this.toolStripButton_to_Frnt.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem2_Click);
            // 
            // toolStripButton_to_Back
            // 
            this.toolStripButton_to_Back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_to_Back.Image = ((System.Drawing.Image)(resources.GetObject("sentToBackToolStripMenuItem2.Image")));
            this.toolStripButton_to_Back.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_to_Back.Name = "toolStripButton_to_Back";
            this.toolStripButton_to_Back.Text = "Send to Back";
            this.toolStripButton_to_Back.ToolTipText = "Send to Back";
            this.toolStripButton_to_Back.Click += new System.EventHandler(this.sentToBackToolStripMenuItem2_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Lock
            // 
            this.toolStripButton_Lock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Lock.Image = ((System.Drawing.Image)(resources.GetObject("lockToolStripMenuItem.Image")));
            this.toolStripButton_Lock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Lock.Name = "toolStripButton_Lock";
            this.toolStripButton_Lock.Text = "Lock";
            this.toolStripButton_Lock.ToolTipText = "Lock";
            this.toolStripButton_Lock.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // toolStripButton_Unclock
            // 
            this.toolStripButton_Unclock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Unclock.Image = ((System.Drawing.Image)(resources.GetObject("unlockToolStripMenuItem.Image")));
            this.toolStripButton_Unclock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Unclock.Name = "toolStripButton_Unclock";
            this.toolStripButton_Unclock.Text = "Unlock";
            this.toolStripButton_Unclock.ToolTipText = "Unlock";
            this.toolStripButton_Unclock.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripMenuItem_A_Left
            // 
            this.toolStripMenuItem_A_Left.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_Left.Image = ((System.Drawing.Image)(resources.GetObject("leftSideToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_Left.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Left.Name = "toolStripMenuItem_A_Left";
            this.toolStripMenuItem_A_Left.Text = "Align Left";
            this.toolStripMenuItem_A_Left.ToolTipText = "Align Left";
            this.toolStripMenuItem_A_Left.Click += new System.EventHandler(this.leftSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Rite
            // 
            this.toolStripMenuItem_A_Rite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_Rite.Image = ((System.Drawing.Image)(resources.GetObject("rightSideToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_Rite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Rite.Name = "toolStripMenuItem_A_Rite";
            this.toolStripMenuItem_A_Rite.Text = "Align Right";
            this.toolStripMenuItem_A_Rite.ToolTipText = "Align Right";
            this.toolStripMenuItem_A_Rite.Click += new System.EventHandler(this.rightSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Top
            // 
            this.toolStripMenuItem_A_Top.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_Top.Image = ((System.Drawing.Image)(resources.GetObject("topSideToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_Top.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Top.Name = "toolStripMenuItem_A_Top";
            this.toolStripMenuItem_A_Top.Text = "Align Top";
            this.toolStripMenuItem_A_Top.ToolTipText = "Align Top";
            this.toolStripMenuItem_A_Top.Click += new System.EventHandler(this.topSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_Bottom
            // 
            this.toolStripMenuItem_A_Bottom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_Bottom.Image = ((System.Drawing.Image)(resources.GetObject("bottomSideToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_Bottom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_Bottom.Name = "toolStripMenuItem_A_Bottom";
            this.toolStripMenuItem_A_Bottom.Text = "Align Bottom";
            this.toolStripMenuItem_A_Bottom.ToolTipText = "Align Bottom";
            this.toolStripMenuItem_A_Bottom.Click += new System.EventHandler(this.bottomSideToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_H_Center
            // 
            this.toolStripMenuItem_A_H_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_H_Center.Image = ((System.Drawing.Image)(resources.GetObject("horizontalCenterToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_H_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_H_Center.Name = "toolStripMenuItem_A_H_Center";
            this.toolStripMenuItem_A_H_Center.Text = "Horizontal Center";
            this.toolStripMenuItem_A_H_Center.ToolTipText = "Horizontal Center";
            this.toolStripMenuItem_A_H_Center.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_A_V_Center
            // 
            this.toolStripMenuItem_A_V_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_A_V_Center.Image = ((System.Drawing.Image)(resources.GetObject("verticalCenterToolStripMenuItem1.Image")));
            this.toolStripMenuItem_A_V_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_A_V_Center.Name = "toolStripMenuItem_A_V_Center";
            this.toolStripMenuItem_A_V_Center.Text = "Vertical Center";
            this.toolStripMenuItem_A_V_Center.ToolTipText = "Vertical Center";
            this.toolStripMenuItem_A_V_Center.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Full_Center
            // 
            this.toolStripMenuItem_Full_Center.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_Full_Center.Image = global::Project_ID_Card_Part1.Properties.Resources.arrow_center;
            this.toolStripMenuItem_Full_Center.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripMenuItem_Full_Center.Name = "toolStripMenuItem_Full_Center";
            this.toolStripMenuItem_Full_Center.Text = "Center of Card";
            this.toolStripMenuItem_Full_Center.ToolTipText = "Center of Card";
            this.toolStripMenuItem_Full_Center.Click += new System.EventHandler(this.Card_Center_toolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_show_prop
            // 
            this.toolStripButton_show_prop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_show_prop.Image = global::Project_ID_Card_Part1.Properties.Resources.row;
            this.toolStripButton_show_prop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_show_prop.Name = "toolStripButton_show_prop";
            this.toolStripButton_show_prop.Text = "Properties";
            this.toolStripButton_show_prop.ToolTipText = "Properties";
            this.toolStripButton_show_prop.Click += new System.EventHandler(this.toolStripButton_show_prop_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton_Ruler
            // 
            this.toolStripButton_Ruler.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Ruler.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Ruler.Name = "toolStripButton_Ruler";
            this.toolStripButton_Ruler.Text = "Ruler";
            this.toolStripButton_Ruler.ToolTipText = "Ruler";
            this.toolStripButton_Ruler.Click += new System.EventHandler(this.toolStripButton_Ruler_Click);
            // 
            // toolStripButton_grid_2
            // 
            this.toolStripButton_grid_2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_grid_2.Image = global::Project_ID_Card_Part1.Properties.Resources.grid;
            this.toolStripButton_grid_2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_grid_2.Name = "toolStripButton_grid_2";
            this.toolStripButton_grid_2.Text = "Grid";
            this.toolStripButton_grid_2.ToolTipText = "Grid";
            this.toolStripButton_grid_2.Click += new System.EventHandler(this.toolStripButton_grid_2_Click);
            // 
            // panel_rite
            // 
            this.panel_rite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_rite.BackColor = System.Drawing.Color.White;
            this.panel_rite.Controls.Add(this.tableLayoutPanel_Batch_List_n_Sides);
            this.panel_rite.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_rite.Location = new System.Drawing.Point(402, 49);
            this.panel_rite.Name = "panel_rite";
            this.panel_rite.Size = new System.Drawing.Size(120, 524);
            this.panel_rite.TabIndex = 3;
            // 
            // tableLayoutPanel_Batch_List_n_Sides
            // 
            this.tableLayoutPanel_Batch_List_n_Sides.AutoSize = true;
            this.tableLayoutPanel_Batch_List_n_Sides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel_Batch_List_n_Sides.ColumnCount = 2;
            this.tableLayoutPanel_Batch_List_n_Sides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Batch_List_n_Sides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_Batch_List_n_Sides.Controls.Add(this.dataGridView_Card_Data, 0, 0);
            this.tableLayoutPanel_Batch_List_n_Sides.Controls.Add(this.panel_Sides_View, 1, 0);
            this.tableLayoutPanel_Batch_List_n_Sides.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel_Batch_List_n_Sides.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Batch_List_n_Sides.Name = "tableLayoutPanel_Batch_List_n_Sides";
            this.tableLayoutPanel_Batch_List_n_Sides.RowCount = 1;
            this.tableLayoutPanel_Batch_List_n_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Batch_List_n_Sides.Size = new System.Drawing.Size(120, 524);
            this.tableLayoutPanel_Batch_List_n_Sides.TabIndex = 0;
            // 
            // dataGridView_Card_Data
            // 
            this.dataGridView_Card_Data.AllowUserToAddRows = false;
            this.dataGridView_Card_Data.AllowUserToDeleteRows = false;
            this.dataGridView_Card_Data.AllowUserToResizeRows = false;
            this.dataGridView_Card_Data.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Card_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Card_Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Card_Num,
            this.Edit_Record,
            this.U_IMG});
            this.dataGridView_Card_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Card_Data.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_Card_Data.MultiSelect = false;
            this.dataGridView_Card_Data.Name = "dataGridView_Card_Data";
            this.dataGridView_Card_Data.ReadOnly = true;
            this.dataGridView_Card_Data.RowHeadersVisible = false;
            this.dataGridView_Card_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Card_Data.Size = new System.Drawing.Size(220, 518);
            this.dataGridView_Card_Data.TabIndex = 0;
            this.dataGridView_Card_Data.Visible = false;
            this.dataGridView_Card_Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Card_Data_CellContentClick);
            this.dataGridView_Card_Data.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Card_Data_CellDoubleClick);
            this.dataGridView_Card_Data.SelectionChanged += new System.EventHandler(this.dataGridView_Card_Data_SelectionChanged);
            // 
            // Card_Num
            // 
            this.Card_Num.HeaderText = "Card No.";
            this.Card_Num.Name = "Card_Num";
            this.Card_Num.ReadOnly = true;
            this.Card_Num.Width = 50;
            // 
            // Edit_Record
            // 
            this.Edit_Record.HeaderText = "Edit";
            this.Edit_Record.Name = "Edit_Record";
            this.Edit_Record.ReadOnly = true;
            this.Edit_Record.Width = 30;
            // 
            // U_IMG
            // 
            this.U_IMG.HeaderText = "Image";
            this.U_IMG.Name = "U_IMG";
            this.U_IMG.ReadOnly = true;
            this.U_IMG.Width = 30;
            // 
            // panel_Sides_View
            // 
            this.panel_Sides_View.Controls.Add(this.tableLayoutPanel_Card_Sides);
            this.panel_Sides_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Sides_View.Location = new System.Drawing.Point(3, 3);
            this.panel_Sides_View.Name = "panel_Sides_View";
            this.panel_Sides_View.Size = new System.Drawing.Size(114, 518);
            this.panel_Sides_View.TabIndex = 1;
            // 
            // tableLayoutPanel_Card_Sides
            // 
            this.tableLayoutPanel_Card_Sides.AutoSize = true;
            this.tableLayoutPanel_Card_Sides.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel_Card_Sides.ColumnCount = 1;
            this.tableLayoutPanel_Card_Sides.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Card_Sides.Controls.Add(this.panel_SEL_Front, 0, 0);
            this.tableLayoutPanel_Card_Sides.Controls.Add(this.panel_SEL_Left, 0, 1);
            this.tableLayoutPanel_Card_Sides.Controls.Add(this.panel_SEL_Right, 0, 2);
            this.tableLayoutPanel_Card_Sides.Controls.Add(this.panel_SEL_Back, 0, 3);
            this.tableLayoutPanel_Card_Sides.Controls.Add(this.gray_Border_Panel1, 0, 4);
            this.tableLayoutPanel_Card_Sides.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel_Card_Sides.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Card_Sides.Name = "tableLayoutPanel_Card_Sides";
            this.tableLayoutPanel_Card_Sides.RowCount = 5;
            this.tableLayoutPanel_Card_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Card_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Card_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Card_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Card_Sides.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_Card_Sides.Size = new System.Drawing.Size(114, 260);
            this.tableLayoutPanel_Card_Sides.TabIndex = 0;
            // 
            // panel_SEL_Front
            // 
            this.panel_SEL_Front.Controls.Add(this.button_SEL_Front);
            this.panel_SEL_Front.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SEL_Front.Location = new System.Drawing.Point(3, 3);
            this.panel_SEL_Front.Name = "panel_SEL_Front";
            this.panel_SEL_Front.Padding = new System.Windows.Forms.Padding(3);
            this.panel_SEL_Front.Size = new System.Drawing.Size(108, 44);
            this.panel_SEL_Front.TabIndex = 0;
            // 
            // button_SEL_Front
            // 
            this.button_SEL_Front.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_SEL_Front.Location = new System.Drawing.Point(3, 3);
            this.button_SEL_Front.Name = "button_SEL_Front";
            this.button_SEL_Front.Size = new System.Drawing.Size(102, 38);
            this.button_SEL_Front.TabIndex = 0;
            this.button_SEL_Front.Text = "Front";
            this.button_SEL_Front.UseVisualStyleBackColor = true;
            this.button_SEL_Front.Click += new System.EventHandler(this.button_SEL_Front_Click);
            // 
            // panel_SEL_Left
            // 
            this.panel_SEL_Left.Controls.Add(this.button_SEL_Left);
            this.panel_SEL_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SEL_Left.Location = new System.Drawing.Point(3, 53);
            this.panel_SEL_Left.Name = "panel_SEL_Left";
            this.panel_SEL_Left.Padding = new System.Windows.Forms.Padding(3);
            this.panel_SEL_Left.Size = new System.Drawing.Size(108, 44);
            this.panel_SEL_Left.TabIndex = 1;
            // 
            // button_SEL_Left
            // 
            this.button_SEL_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_SEL_Left.Location = new System.Drawing.Point(3, 3);
            this.button_SEL_Left.Name = "button_SEL_Left";
            this.button_SEL_Left.Size = new System.Drawing.Size(102, 38);
            this.button_SEL_Left.TabIndex = 0;
            this.button_SEL_Left.Text = "Inside Left";
            this.button_SEL_Left.UseVisualStyleBackColor = true;
            this.button_SEL_Left.Click += new System.EventHandler(this.button_SEL_Left_Click);
            // 
            // panel_SEL_Right
            // 
            this.panel_SEL_Right.Controls.Add(this.button_SEL_Right);
            this.panel_SEL_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SEL_Right.Location = new System.Drawing.Point(3, 103);
            this.panel_SEL_Right.Name = "panel_SEL_Right";
            this.panel_SEL_Right.Padding = new System.Windows.Forms.Padding(3);
            this.panel_SEL_Right.Size = new System.Drawing.Size(108, 44);
            this.panel_SEL_Right.TabIndex = 2;
            // 
            // button_SEL_Right
            // 
            this.button_SEL_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_SEL_Right.Location = new System.Drawing.Point(3, 3);
            this.button_SEL_Right.Name = "button_SEL_Right";
            this.button_SEL_Right.Size = new System.Drawing.Size(102, 38);
            this.button_SEL_Right.TabIndex = 0;
            this.button_SEL_Right.Text = "Inside Right";
            this.button_SEL_Right.UseVisualStyleBackColor = true;
            this.button_SEL_Right.Click += new System.EventHandler(this.button_SEL_Right_Click);
            // 
            // panel_SEL_Back
            // 
            this.panel_SEL_Back.Controls.Add(this.button_SEL_Back);
            this.panel_SEL_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_SEL_Back.Location = new System.Drawing.Point(3, 153);
            this.panel_SEL_Back.Name = "panel_SEL_Back";
            this.panel_SEL_Back.Padding = new System.Windows.Forms.Padding(3);
            this.panel_SEL_Back.Size = new System.Drawing.Size(108, 44);
            this.panel_SEL_Back.TabIndex = 3;
            // 
            // button_SEL_Back
            // 
            this.button_SEL_Back.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_SEL_Back.Location = new System.Drawing.Point(3, 3);
            this.button_SEL_Back.Name = "button_SEL_Back";
            this.button_SEL_Back.Size = new System.Drawing.Size(102, 38);
            this.button_SEL_Back.TabIndex = 0;
            this.button_SEL_Back.Text = "Back";
            this.button_SEL_Back.UseVisualStyleBackColor = true;
            this.button_SEL_Back.Click += new System.EventHandler(this.button_SEL_Back_Click);
            // 
            // gray_Border_Panel1
            // 
            this.gray_Border_Panel1.Controls.Add(this.button_Show_Preview);
            this.gray_Border_Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gray_Border_Panel1.Location = new System.Drawing.Point(3, 203);
            this.gray_Border_Panel1.Name = "gray_Border_Panel1";
            this.gray_Border_Panel1.Padding = new System.Windows.Forms.Padding(3);
            this.gray_Border_Panel1.Size = new System.Drawing.Size(108, 48);
            this.gray_Border_Panel1.TabIndex = 4;
            // 
            // button_Show_Preview
            // 
            this.button_Show_Preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Show_Preview.Location = new System.Drawing.Point(3, 3);
            this.button_Show_Preview.Name = "button_Show_Preview";
            this.button_Show_Preview.Size = new System.Drawing.Size(102, 42);
            this.button_Show_Preview.TabIndex = 0;
            this.button_Show_Preview.Text = "Preview";
            this.button_Show_Preview.UseVisualStyleBackColor = true;
            this.button_Show_Preview.Click += new System.EventHandler(this.button_Show_Preview_Click);
            // 
            // panel_Drawing_TOP
            // 
            this.panel_Drawing_TOP.Controls.Add(this.rulerControl_h_Wdt);
            this.panel_Drawing_TOP.Controls.Add(this.panel_right);
            this.panel_Drawing_TOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Drawing_TOP.Location = new System.Drawing.Point(0, 27);
            this.panel_Drawing_TOP.Name = "panel_Drawing_TOP";
            this.panel_Drawing_TOP.Size = new System.Drawing.Size(402, 22);
            this.panel_Drawing_TOP.TabIndex = 2;
            this.panel_Drawing_TOP.Visible = false;
            // 
            // rulerControl_h_Wdt
            // 
            this.rulerControl_h_Wdt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulerControl_h_Wdt.Location = new System.Drawing.Point(22, 0);
            this.rulerControl_h_Wdt.Name = "rulerControl_h_Wdt";
            this.rulerControl_h_Wdt.Size = new System.Drawing.Size(380, 22);
            this.rulerControl_h_Wdt.TabIndex = 0;
            this.rulerControl_h_Wdt.Visible = false;
            // 
            // panel_right
            // 
            this.panel_right.BackColor = System.Drawing.Color.White;
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_right.Location = new System.Drawing.Point(0, 0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(22, 22);
            this.panel_right.TabIndex = 1;
            this.panel_right.Visible = false;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.rulerControl_V_Hgt);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.Location = new System.Drawing.Point(0, 49);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(22, 524);
            this.panel_left.TabIndex = 1;
            this.panel_left.Visible = false;
            // 
            // rulerControl_V_Hgt
            // 
            this.rulerControl_V_Hgt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulerControl_V_Hgt.Location = new System.Drawing.Point(0, 0);
            this.rulerControl_V_Hgt.Name = "rulerControl_V_Hgt";
            this.rulerControl_V_Hgt.Size = new System.Drawing.Size(22, 524);
            this.rulerControl_V_Hgt.TabIndex = 0;
            this.rulerControl_V_Hgt.Visible = false;
        }
    }
}
