/*
 * Builds the zoom list, both drawing toolbars and the bottom export bar, wiring clicks to
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Matching tools in the vertical and horizontal toolbars share click handlers.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripComboBox1.Items.AddRange(new object[]
            {
                "400%",
                "350%",
                "300%",
                "250%",
                "200%",
                "175%",
                "150%",
                "125%",
                "100%",
                "90%",
                "80%",
                "60%",
                "50%",
                "40%",
                "30%",
                "20%",
                "10%"
            });
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripComboBox1.Size = new System.Drawing.Size(75, 20);
            this.toolStripComboBox1.ToolTipText = "Zoom";
            this.toolStripComboBox1.Visible = false;
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox1_SelectedIndexChanged);
            this.toolStripComboBox1.Click += new System.EventHandler(this.toolStripComboBox1_Click);
            // 
            // toolStripButton_zoom_out
            // 
            this.toolStripButton_zoom_out.BackColor = Color.Transparent;
            this.toolStripButton_zoom_out.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_zoom_out.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_zoom_out.Name = "toolStripButton_zoom_out";
            this.toolStripButton_zoom_out.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_zoom_out.Size = new System.Drawing.Size(78, 18);
            this.toolStripButton_zoom_out.Text = "Zoom-Out";
            this.toolStripButton_zoom_out.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_zoom_out.Visible = false;
            this.toolStripButton_zoom_out.Click += new System.EventHandler(this.toolStripButton_zoom_out_Click);
            // 
            // toolStripButton_grid
            // 
            this.toolStripButton_grid.Font = new Font("Segoe UI", 8.25F);
            this.toolStripButton_grid.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_grid.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_grid.Name = "toolStripButton_grid";
            this.toolStripButton_grid.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_grid.Size = new System.Drawing.Size(43, 18);
            this.toolStripButton_grid.Text = "Grid";
            this.toolStripButton_grid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_grid.Visible = false;
            this.toolStripButton_grid.Click += new System.EventHandler(this.toolStripButton_grid_Click);
            // 
            // toolStripButton_manage_series
            // 
            this.toolStripButton_manage_series.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_manage_series.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_manage_series.Name = "toolStripButton_manage_series";
            this.toolStripButton_manage_series.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_manage_series.Size = new System.Drawing.Size(97, 18);
            this.toolStripButton_manage_series.Text = "Manage Series";
            this.toolStripButton_manage_series.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_manage_series.Click += new System.EventHandler(this.toolStripButton_manage_series_Click);
            // 
            // toolStripButton_import_wiz
            // 
            this.toolStripButton_import_wiz.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_import_wiz.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_import_wiz.Name = "toolStripButton_import_wiz";
            this.toolStripButton_import_wiz.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_import_wiz.Size = new System.Drawing.Size(96, 18);
            this.toolStripButton_import_wiz.Text = "Import Wizard";
            this.toolStripButton_import_wiz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_import_wiz.Click += new System.EventHandler(this.toolStripButton_import_wiz_Click);
            // 
            // toolStripButton_create_series
            // 
            this.toolStripButton_create_series.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_create_series.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_create_series.Name = "toolStripButton_create_series";
            this.toolStripButton_create_series.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_create_series.Size = new System.Drawing.Size(88, 18);
            this.toolStripButton_create_series.Text = "Create Series";
            this.toolStripButton_create_series.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_create_series.Click += new System.EventHandler(this.toolStripButton_create_series_Click);
            // 
            // toolStripButton_crop_tool
            // 
            this.toolStripButton_crop_tool.ImageTransparentColor = Color.Magenta;
            this.toolStripButton_crop_tool.Margin = new System.Windows.Forms.Padding(1);
            this.toolStripButton_crop_tool.Name = "toolStripButton_crop_tool";
            this.toolStripButton_crop_tool.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
            this.toolStripButton_crop_tool.Size = new System.Drawing.Size(72, 18);
            this.toolStripButton_crop_tool.Text = "Crop Tool";
            this.toolStripButton_crop_tool.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_crop_tool.Click += new System.EventHandler(this.toolStripButton_crop_tool_Click);
            // 
            // panel_drawing_toolbar_VERT
            // 
            this.panel_drawing_toolbar_VERT.AutoScroll = true;
            this.panel_drawing_toolbar_VERT.BackColor = Color.Transparent;
            this.panel_drawing_toolbar_VERT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_drawing_toolbar_VERT.Controls.Add(this.Tools_toolstrip_VERT);
            this.panel_drawing_toolbar_VERT.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_drawing_toolbar_VERT.Location = new System.Drawing.Point(0, 106);
            this.panel_drawing_toolbar_VERT.Name = "panel_drawing_toolbar_VERT";
            this.panel_drawing_toolbar_VERT.Size = new System.Drawing.Size(12, 609);
            this.panel_drawing_toolbar_VERT.TabIndex = 68;
            this.panel_drawing_toolbar_VERT.Visible = false;
            // 
            // Tools_toolstrip_VERT
            // 
            this.Tools_toolstrip_VERT.BackColor = Color.Transparent;
            this.Tools_toolstrip_VERT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tools_toolstrip_VERT.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tools_toolstrip_VERT.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tools_toolstrip_VERT.Items.AddRange(new ToolStripItem[]
            {
                this.DTool_text,
                this.toolStripSeparator_txt_tool2,
                this.DTool_Line,
                this.toolStripDropDown_ALL_SHAPES,
                this.DTool_symbol,
                this.toolStripSeparator_symbol_2,
                this.DTool_browse_image,
                this.DTool_img_library,
                this.toolStripSeparator_img_2,
                this.DTool_barcode,
                this.DTool_Word_ART,
                this.DTool_sign,
                this.toolStripSeparator_barcode_2,
                this.DTool_watermark,
                this.toolStripSeparator_watermark_2,
                this.DTool_card_prop,
                this.DTool_Card_Bkgd,
                this.toolStripSeparator24
            });
            this.Tools_toolstrip_VERT.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.Tools_toolstrip_VERT.Location = new System.Drawing.Point(0, 0);
            this.Tools_toolstrip_VERT.Name = "Tools_toolstrip_VERT";
            this.Tools_toolstrip_VERT.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.Tools_toolstrip_VERT.Size = new System.Drawing.Size(10, 607);
            this.Tools_toolstrip_VERT.TabIndex = 6;
            this.Tools_toolstrip_VERT.Text = "toolStrip2";
            // 
            // DTool_text
            // 
            this.DTool_text.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_text.ForeColor = SystemColors.ControlText;
            this.DTool_text.Image = ((System.Drawing.Image)(resources.GetObject("DTool_text.Image")));
            this.DTool_text.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_text.ImageTransparentColor = Color.Magenta;
            this.DTool_text.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_text.Name = "DTool_text";
            this.DTool_text.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_text.Size = new System.Drawing.Size(0, 41);
            this.DTool_text.Tag = "Text";
            this.DTool_text.Text = "Text";
            this.DTool_text.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_text.ToolTipText = "Text";
            this.DTool_text.Click += new System.EventHandler(this.DTool_tsbtn_text_Click);
            // 
            // toolStripSeparator_txt_tool2
            // 
            this.toolStripSeparator_txt_tool2.Name = "toolStripSeparator_txt_tool2";
            this.toolStripSeparator_txt_tool2.Size = new System.Drawing.Size(8, 6);
            // 
            // DTool_Line
            // 
            this.DTool_Line.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Line.Image")));
            this.DTool_Line.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Line.ImageTransparentColor = Color.Magenta;
            this.DTool_Line.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Line.Name = "DTool_Line";
            this.DTool_Line.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Line.Size = new System.Drawing.Size(0, 41);
            this.DTool_Line.Tag = "Line";
            this.DTool_Line.Text = "Line";
            this.DTool_Line.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_Line.Click += new System.EventHandler(this.DTool_tsbtn_line_Click);
            // 
            // toolStripDropDown_ALL_SHAPES
            // 
            this.toolStripDropDown_ALL_SHAPES.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.DTool_Rect,
                this.DTool_ellipse,
                this.DTool_triangle,
                this.DTool_star,
                this.DTool_Round_rect,
                this.DTool_Diamond,
                this.DTool_Closed_Curve,
                this.DTool_pie,
                this.DTool_pentagon,
                this.DTool_hexagon,
                this.DTool_Octagon,
                this.DTool_Decagon,
                this.DTool_cus_star,
                this.DTool_polygon,
                this.DTool_polygon_3_d_star
            });
            this.toolStripDropDown_ALL_SHAPES.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripDropDown_ALL_SHAPES.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDown_ALL_SHAPES.Image")));
            this.toolStripDropDown_ALL_SHAPES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDown_ALL_SHAPES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDown_ALL_SHAPES.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.toolStripDropDown_ALL_SHAPES.Name = "toolStripDropDown_ALL_SHAPES";
            this.toolStripDropDown_ALL_SHAPES.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripDropDown_ALL_SHAPES.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripDropDown_ALL_SHAPES.ShowDropDownArrow = false;
            this.toolStripDropDown_ALL_SHAPES.Size = new System.Drawing.Size(0, 43);
            this.toolStripDropDown_ALL_SHAPES.Text = "Shapes";
            this.toolStripDropDown_ALL_SHAPES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // DTool_Rect
            // 
            this.DTool_Rect.Image = global::Project_ID_Card_Part1.Properties.Resources.ractangle_01;
            this.DTool_Rect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Rect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Rect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Rect.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Rect.Name = "DTool_Rect";
            this.DTool_Rect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Rect.Size = new System.Drawing.Size(97, 28);
            this.DTool_Rect.Tag = "Rectangle";
            this.DTool_Rect.Text = "Rectangle";
            this.DTool_Rect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Rect.Click += new System.EventHandler(this.DTool_tsbtn_rectangle_Click);
            // 
            // DTool_ellipse
            // 
            this.DTool_ellipse.Image = global::Project_ID_Card_Part1.Properties.Resources.circle_01;
            this.DTool_ellipse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_ellipse.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_ellipse.ImageTransparentColor = Color.Magenta;
            this.DTool_ellipse.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_ellipse.Name = "DTool_ellipse";
            this.DTool_ellipse.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_ellipse.Size = new System.Drawing.Size(74, 23);
            this.DTool_ellipse.Tag = "Ellipse";
            this.DTool_ellipse.Text = "Ellipse";
            this.DTool_ellipse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_ellipse.Click += new System.EventHandler(this.DTool_tsbtn_ovel_Click);
            // 
            // DTool_triangle
            // 
            this.DTool_triangle.Image = ((System.Drawing.Image)(resources.GetObject("DTool_triangle.Image")));
            this.DTool_triangle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_triangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_triangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_triangle.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_triangle.Name = "DTool_triangle";
            this.DTool_triangle.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_triangle.Size = new System.Drawing.Size(84, 26);
            this.DTool_triangle.Tag = "Triangle";
            this.DTool_triangle.Text = "Triangle";
            this.DTool_triangle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_triangle.Click += new System.EventHandler(this.DTool_tsbtn_tringle_Click);
            // 
            // DTool_star
            // 
            this.DTool_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_star.Image")));
            this.DTool_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_star.Name = "DTool_star";
            this.DTool_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_star.Size = new System.Drawing.Size(63, 26);
            this.DTool_star.Tag = "Star";
            this.DTool_star.Text = "Star";
            this.DTool_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_star.Click += new System.EventHandler(this.DTool_tsbtn_star_Click);
            // 
            // DTool_Round_rect
            // 
            this.DTool_Round_rect.Image = global::Project_ID_Card_Part1.Properties.Resources.round_rectangle_01;
            this.DTool_Round_rect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Round_rect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Round_rect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Round_rect.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Round_rect.Name = "DTool_Round_rect";
            this.DTool_Round_rect.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Round_rect.Size = new System.Drawing.Size(148, 28);
            this.DTool_Round_rect.Tag = "Rounded Rectangle";
            this.DTool_Round_rect.Text = "Rounded Rectangle";
            this.DTool_Round_rect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Round_rect.ToolTipText = "Rounded Rectangle";
            this.DTool_Round_rect.Click += new System.EventHandler(this.DTool_Round_rect_Click);
            // 
            // DTool_Diamond
            // 
            this.DTool_Diamond.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Diamond.Image")));
            this.DTool_Diamond.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Diamond.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Diamond.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Diamond.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Diamond.Name = "DTool_Diamond";
            this.DTool_Diamond.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Diamond.Size = new System.Drawing.Size(94, 28);
            this.DTool_Diamond.Tag = "Diamond";
            this.DTool_Diamond.Text = "Diamond";
            this.DTool_Diamond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Diamond.ToolTipText = "Diamond";
            this.DTool_Diamond.Click += new System.EventHandler(this.DTool_Diamond_Click);
            // 
            // DTool_Closed_Curve
            // 
            this.DTool_Closed_Curve.Image = global::Project_ID_Card_Part1.Properties.Resources.closed_curve;
            this.DTool_Closed_Curve.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Closed_Curve.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Closed_Curve.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Closed_Curve.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Closed_Curve.Name = "DTool_Closed_Curve";
            this.DTool_Closed_Curve.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Closed_Curve.Size = new System.Drawing.Size(113, 26);
            this.DTool_Closed_Curve.Tag = "Closed Curve";
            this.DTool_Closed_Curve.Text = "Closed Curve";
            this.DTool_Closed_Curve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Closed_Curve.ToolTipText = "Closed Curve";
            this.DTool_Closed_Curve.Click += new System.EventHandler(this.DTool_Closed_Curve_Click);
            // 
            // DTool_pie
            // 
            this.DTool_pie.Image = ((System.Drawing.Image)(resources.GetObject("DTool_pie.Image")));
            this.DTool_pie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_pie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_pie.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_pie.Name = "DTool_pie";
            this.DTool_pie.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_pie.Size = new System.Drawing.Size(61, 28);
            this.DTool_pie.Tag = "Pie";
            this.DTool_pie.Text = "Pie";
            this.DTool_pie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pie.ToolTipText = "Pie";
            this.DTool_pie.Click += new System.EventHandler(this.DTool_pie_Click);
            // 
            // DTool_pentagon
            // 
            this.DTool_pentagon.Image = global::Project_ID_Card_Part1.Properties.Resources.pentagon;
            this.DTool_pentagon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pentagon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_pentagon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_pentagon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_pentagon.Name = "DTool_pentagon";
            this.DTool_pentagon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_pentagon.Size = new System.Drawing.Size(96, 28);
            this.DTool_pentagon.Tag = "Pentagon";
            this.DTool_pentagon.Text = "Pentagon";
            this.DTool_pentagon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_pentagon.ToolTipText = "Pentagon";
            this.DTool_pentagon.Click += new System.EventHandler(this.DTool_pentagon_Click);
            // 
            // DTool_hexagon
            // 
            this.DTool_hexagon.Image = global::Project_ID_Card_Part1.Properties.Resources.hexagon;
            this.DTool_hexagon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_hexagon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_hexagon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_hexagon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_hexagon.Name = "DTool_hexagon";
            this.DTool_hexagon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_hexagon.Size = new System.Drawing.Size(93, 28);
            this.DTool_hexagon.Tag = "Hexagon";
            this.DTool_hexagon.Text = "Hexagon";
            this.DTool_hexagon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_hexagon.ToolTipText = "Hexagon";
            this.DTool_hexagon.Click += new System.EventHandler(this.DTool_hexagon_Click);
            // 
            // DTool_Octagon
            // 
            this.DTool_Octagon.Image = global::Project_ID_Card_Part1.Properties.Resources.octagon;
            this.DTool_Octagon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Octagon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Octagon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Octagon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Octagon.Name = "DTool_Octagon";
            this.DTool_Octagon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Octagon.Size = new System.Drawing.Size(91, 28);
            this.DTool_Octagon.Tag = "Octagon";
            this.DTool_Octagon.Text = "Octagon";
            this.DTool_Octagon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Octagon.ToolTipText = "Octagon";
            this.DTool_Octagon.Click += new System.EventHandler(this.DTool_Octagon_Click);
            // 
            // DTool_Decagon
            // 
            this.DTool_Decagon.Image = global::Project_ID_Card_Part1.Properties.Resources.decagon;
            this.DTool_Decagon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Decagon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Decagon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_Decagon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Decagon.Name = "DTool_Decagon";
            this.DTool_Decagon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Decagon.Size = new System.Drawing.Size(92, 28);
            this.DTool_Decagon.Tag = "Decagon";
            this.DTool_Decagon.Text = "Decagon";
            this.DTool_Decagon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_Decagon.ToolTipText = "Decagon";
            this.DTool_Decagon.Click += new System.EventHandler(this.DTool_Decagon_Click);
            // 
            // DTool_cus_star
            // 
            this.DTool_cus_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_cus_star.Image")));
            this.DTool_cus_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_cus_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_cus_star.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_cus_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_cus_star.Name = "DTool_cus_star";
            this.DTool_cus_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_cus_star.Size = new System.Drawing.Size(95, 28);
            this.DTool_cus_star.Tag = "Polygon1";
            this.DTool_cus_star.Text = "Polygon1";
            this.DTool_cus_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_cus_star.ToolTipText = "Polygon1";
            this.DTool_cus_star.Click += new System.EventHandler(this.DTool_cus_star_Click);
            // 
            // DTool_polygon
            // 
            this.DTool_polygon.Image = ((System.Drawing.Image)(resources.GetObject("DTool_polygon.Image")));
            this.DTool_polygon.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_polygon.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DTool_polygon.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_polygon.Name = "DTool_polygon";
            this.DTool_polygon.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_polygon.Size = new System.Drawing.Size(95, 28);
            this.DTool_polygon.Tag = "Polygon2";
            this.DTool_polygon.Text = "Polygon2";
            this.DTool_polygon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon.ToolTipText = "Polygon2";
            this.DTool_polygon.Click += new System.EventHandler(this.DTool_polygon_Click);
            // 
            // DTool_polygon_3_d_star
            // 
            this.DTool_polygon_3_d_star.Image = ((System.Drawing.Image)(resources.GetObject("DTool_polygon_3_d_star.Image")));
            this.DTool_polygon_3_d_star.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon_3_d_star.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_polygon_3_d_star.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_polygon_3_d_star.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_polygon_3_d_star.Name = "DTool_polygon_3_d_star";
            this.DTool_polygon_3_d_star.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_polygon_3_d_star.Size = new System.Drawing.Size(93, 26);
            this.DTool_polygon_3_d_star.Tag = "Polygon3";
            this.DTool_polygon_3_d_star.Text = "Polygon3";
            this.DTool_polygon_3_d_star.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DTool_polygon_3_d_star.ToolTipText = "Polygon3";
            this.DTool_polygon_3_d_star.Click += new System.EventHandler(this.DTool_polygon_3_d_star_Click);
            // 
            // DTool_symbol
            // 
            this.DTool_symbol.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_symbol.ForeColor = SystemColors.ControlText;
            this.DTool_symbol.Image = ((System.Drawing.Image)(resources.GetObject("DTool_symbol.Image")));
            this.DTool_symbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_symbol.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_symbol.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_symbol.Name = "DTool_symbol";
            this.DTool_symbol.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_symbol.Size = new System.Drawing.Size(0, 41);
            this.DTool_symbol.Text = "Symbol";
            this.DTool_symbol.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_symbol.Click += new System.EventHandler(this.DTool_tsbtn_symbol_Click);
            // 
            // toolStripSeparator_symbol_2
            // 
            this.toolStripSeparator_symbol_2.Name = "toolStripSeparator_symbol_2";
            this.toolStripSeparator_symbol_2.Size = new System.Drawing.Size(8, 6);
            // 
            // DTool_browse_image
            // 
            this.DTool_browse_image.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_browse_image.ForeColor = SystemColors.ControlText;
            this.DTool_browse_image.Image = ((System.Drawing.Image)(resources.GetObject("DTool_browse_image.Image")));
            this.DTool_browse_image.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_browse_image.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_browse_image.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_browse_image.Name = "DTool_browse_image";
            this.DTool_browse_image.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_browse_image.Size = new System.Drawing.Size(0, 41);
            this.DTool_browse_image.Text = "New Image";
            this.DTool_browse_image.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_browse_image.Click += new System.EventHandler(this.DTool_tsbtn_browseimg_Click);
            // 
            // DTool_img_library
            // 
            this.DTool_img_library.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_img_library.ForeColor = SystemColors.ControlText;
            this.DTool_img_library.Image = ((System.Drawing.Image)(resources.GetObject("DTool_img_library.Image")));
            this.DTool_img_library.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_img_library.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_img_library.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_img_library.Name = "DTool_img_library";
            this.DTool_img_library.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_img_library.Size = new System.Drawing.Size(0, 41);
            this.DTool_img_library.Text = "Cliparts";
            this.DTool_img_library.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_img_library.Click += new System.EventHandler(this.DTool_tsbtn_imglib_Click);
            // 
            // toolStripSeparator_img_2
            // 
            this.toolStripSeparator_img_2.Name = "toolStripSeparator_img_2";
            this.toolStripSeparator_img_2.Size = new System.Drawing.Size(8, 6);
            // 
            // DTool_barcode
            // 
            this.DTool_barcode.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_barcode.ForeColor = SystemColors.ControlText;
            this.DTool_barcode.Image = ((System.Drawing.Image)(resources.GetObject("DTool_barcode.Image")));
            this.DTool_barcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_barcode.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_barcode.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_barcode.Name = "DTool_barcode";
            this.DTool_barcode.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_barcode.Size = new System.Drawing.Size(0, 41);
            this.DTool_barcode.Text = "Barcode";
            this.DTool_barcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_barcode.Click += new System.EventHandler(this.DTool_tsbtn_barcode_Click);
            // 
            // DTool_Word_ART
            // 
            this.DTool_Word_ART.BackColor = System.Drawing.SystemColors.Control;
            this.DTool_Word_ART.Image = global::Project_ID_Card_Part1.Properties.Resources.word;
            this.DTool_Word_ART.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Word_ART.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_Word_ART.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Word_ART.Name = "DTool_Word_ART";
            this.DTool_Word_ART.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Word_ART.Size = new System.Drawing.Size(0, 41);
            this.DTool_Word_ART.Text = "Word Art";
            this.DTool_Word_ART.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_Word_ART.Click += new System.EventHandler(this.DTool_Word_ART_Click);
            // 
            // DTool_sign
            // 
            this.DTool_sign.Image = ((System.Drawing.Image)(resources.GetObject("DTool_sign.Image")));
            this.DTool_sign.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_sign.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_sign.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_sign.Name = "DTool_sign";
            this.DTool_sign.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_sign.Size = new System.Drawing.Size(0, 41);
            this.DTool_sign.Text = "Signature";
            this.DTool_sign.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_sign.Click += new System.EventHandler(this.DTool_tsbtn_sign_Click);
            // 
            // toolStripSeparator_barcode_2
            // 
            this.toolStripSeparator_barcode_2.Name = "toolStripSeparator_barcode_2";
            this.toolStripSeparator_barcode_2.Size = new System.Drawing.Size(8, 6);
            // 
            // DTool_watermark
            // 
            this.DTool_watermark.Image = global::Project_ID_Card_Part1.Properties.Resources.watermark;
            this.DTool_watermark.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_watermark.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_watermark.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_watermark.Name = "DTool_watermark";
            this.DTool_watermark.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_watermark.Size = new System.Drawing.Size(0, 43);
            this.DTool_watermark.Text = "Watermark";
            this.DTool_watermark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_watermark.Click += new System.EventHandler(this.DTool_tsbtn_watermark_Click);
            // 
            // toolStripSeparator_watermark_2
            // 
            this.toolStripSeparator_watermark_2.Name = "toolStripSeparator_watermark_2";
            this.toolStripSeparator_watermark_2.Size = new System.Drawing.Size(8, 6);
            this.toolStripSeparator_watermark_2.Visible = false;
            // 
            // DTool_card_prop
            // 
            this.DTool_card_prop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DTool_card_prop.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_card_prop.Image = ((System.Drawing.Image)(resources.GetObject("DTool_card_prop.Image")));
            this.DTool_card_prop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_card_prop.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_card_prop.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_card_prop.Name = "DTool_card_prop";
            this.DTool_card_prop.Padding = new System.Windows.Forms.Padding(10, 10, 0, 10);
            this.DTool_card_prop.Size = new System.Drawing.Size(0, 61);
            this.DTool_card_prop.Text = "Card Properties";
            this.DTool_card_prop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_card_prop.Click += new System.EventHandler(this.DTool_tsbtn_Properties_Click);
            // 
            // DTool_Card_Bkgd
            // 
            this.DTool_Card_Bkgd.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.DTool_Card_Bkgd.Image = ((System.Drawing.Image)(resources.GetObject("DTool_Card_Bkgd.Image")));
            this.DTool_Card_Bkgd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_Card_Bkgd.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_Card_Bkgd.Margin = new System.Windows.Forms.Padding(10, 1, 10, 2);
            this.DTool_Card_Bkgd.Name = "DTool_Card_Bkgd";
            this.DTool_Card_Bkgd.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DTool_Card_Bkgd.Size = new System.Drawing.Size(0, 41);
            this.DTool_Card_Bkgd.Text = "Card Background";
            this.DTool_Card_Bkgd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DTool_Card_Bkgd.Click += new System.EventHandler(this.DTool_tsbtn_background_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(8, 6);
            // 
            // panel_Status_Bar
            // 
            this.panel_Status_Bar.AutoSize = true;
            this.panel_Status_Bar.BackColor = Color.Transparent;
            this.panel_Status_Bar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Status_Bar.Controls.Add(this.tableLayoutPanel3);
            this.panel_Status_Bar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Status_Bar.Location = new System.Drawing.Point(0, 715);
            this.panel_Status_Bar.Name = "panel_Status_Bar";
            this.panel_Status_Bar.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panel_Status_Bar.Size = new System.Drawing.Size(1282, 46);
            this.panel_Status_Bar.TabIndex = 69;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.toolStrip_status_bar, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(10, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1270, 44);
            this.tableLayoutPanel3.TabIndex = 64;
            // 
            // toolStrip_status_bar
            // 
            this.toolStrip_status_bar.BackColor = Color.Transparent;
            this.toolStrip_status_bar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_status_bar.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip_status_bar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_status_bar.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_status_bar.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripButton_SAVE_as_IMG,
                this.toolStripSeparator15,
                this.toolStripButton_Export_As_PDF,
                this.toolStripSeparator8,
                this.toolStripButton_mail,
                this.toolStripSeparator3,
                this.toolStripButton_PRINT,
                this.toolStripSeparator11,
                this.toolStripButton_About_Us,
                this.toolStripButton_Save_As_Template
            });
            this.toolStrip_status_bar.Location = new System.Drawing.Point(320, 0);
            this.toolStrip_status_bar.Name = "toolStrip_status_bar";
            this.toolStrip_status_bar.Padding = new System.Windows.Forms.Padding(1, 0, 20, 0);
            this.toolStrip_status_bar.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip_status_bar.Size = new System.Drawing.Size(629, 44);
            this.toolStrip_status_bar.TabIndex = 63;
            this.toolStrip_status_bar.Text = "toolStrip4";
            this.toolStrip_status_bar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip4_ItemClicked);
            // 
            // toolStripButton_SAVE_as_IMG
            // 
            this.toolStripButton_SAVE_as_IMG.BackColor = Color.LightCyan;
            this.toolStripButton_SAVE_as_IMG.Image = global::Project_ID_Card_Part1.Properties.Resources.image_save_01;
            this.toolStripButton_SAVE_as_IMG.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_SAVE_as_IMG.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_SAVE_as_IMG.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_SAVE_as_IMG.Name = "toolStripButton_SAVE_as_IMG";
            this.toolStripButton_SAVE_as_IMG.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_SAVE_as_IMG.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_SAVE_as_IMG.Size = new System.Drawing.Size(139, 44);
            this.toolStripButton_SAVE_as_IMG.Text = "Export as Image";
            this.toolStripButton_SAVE_as_IMG.Click += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_Click);
            this.toolStripButton_SAVE_as_IMG.MouseLeave += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_MouseLeave);
            this.toolStripButton_SAVE_as_IMG.MouseHover += new System.EventHandler(this.toolStripButton_SAVE_as_IMG_MouseHover);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_Export_As_PDF
            // 
            this.toolStripButton_Export_As_PDF.BackColor = Color.LightCyan;
            this.toolStripButton_Export_As_PDF.Image = global::Project_ID_Card_Part1.Properties.Resources.export_pdf;
            this.toolStripButton_Export_As_PDF.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Export_As_PDF.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_Export_As_PDF.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Export_As_PDF.Name = "toolStripButton_Export_As_PDF";
            this.toolStripButton_Export_As_PDF.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Export_As_PDF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_Export_As_PDF.Size = new System.Drawing.Size(127, 44);
            this.toolStripButton_Export_As_PDF.Text = "Export as PDF";
            this.toolStripButton_Export_As_PDF.Click += new System.EventHandler(this.toolStripButton_Export_As_PDF_Click);
            this.toolStripButton_Export_As_PDF.MouseLeave += new System.EventHandler(this.toolStripButton_Export_As_PDF_MouseLeave);
            this.toolStripButton_Export_As_PDF.MouseHover += new System.EventHandler(this.toolStripButton_Export_As_PDF_MouseHover);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_mail
            // 
            this.toolStripButton_mail.BackColor = Color.LightCyan;
            this.toolStripButton_mail.Image = global::Project_ID_Card_Part1.Properties.Resources.mail;
            this.toolStripButton_mail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_mail.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_mail.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_mail.Name = "toolStripButton_mail";
            this.toolStripButton_mail.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_mail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_mail.Size = new System.Drawing.Size(107, 44);
            this.toolStripButton_mail.Text = "Send Mail";
            this.toolStripButton_mail.Click += new System.EventHandler(this.toolStripButton_mail_Click);
            this.toolStripButton_mail.MouseLeave += new System.EventHandler(this.toolStripButton_mail_MouseLeave);
            this.toolStripButton_mail.MouseHover += new System.EventHandler(this.toolStripButton_mail_MouseHover);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_PRINT
            // 
            this.toolStripButton_PRINT.BackColor = Color.LightCyan;
            this.toolStripButton_PRINT.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton_PRINT.Image = global::Project_ID_Card_Part1.Properties.Resources.print_i;
            this.toolStripButton_PRINT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_PRINT.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_PRINT.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_PRINT.Name = "toolStripButton_PRINT";
            this.toolStripButton_PRINT.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_PRINT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_PRINT.Size = new System.Drawing.Size(129, 44);
            this.toolStripButton_PRINT.Text = "  Print Design";
            this.toolStripButton_PRINT.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButton_PRINT.ToolTipText = "Print Design";
            this.toolStripButton_PRINT.Click += new System.EventHandler(this.toolStripButton_PRINT_Click);
            this.toolStripButton_PRINT.MouseLeave += new System.EventHandler(this.toolStripButton_PRINT_MouseLeave);
            this.toolStripButton_PRINT.MouseHover += new System.EventHandler(this.toolStripButton_PRINT_MouseHover);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 44);
            // 
            // toolStripButton_About_Us
            // 
            this.toolStripButton_About_Us.BackColor = Color.LightCyan;
            this.toolStripButton_About_Us.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton_About_Us.Image = global::Project_ID_Card_Part1.Properties.Resources.about;
            this.toolStripButton_About_Us.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_About_Us.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_About_Us.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_About_Us.Name = "toolStripButton_About_Us";
            this.toolStripButton_About_Us.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_About_Us.Size = new System.Drawing.Size(92, 44);
            this.toolStripButton_About_Us.Text = "  About Us";
            this.toolStripButton_About_Us.Visible = false;
            this.toolStripButton_About_Us.Click += new System.EventHandler(this.toolStripButton_About_Us_Click);
            // 
            // toolStripButton_Save_As_Template
            // 
            this.toolStripButton_Save_As_Template.BackColor = Color.LightCyan;
            this.toolStripButton_Save_As_Template.Image = global::Project_ID_Card_Part1.Properties.Resources.export_template;
            this.toolStripButton_Save_As_Template.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton_Save_As_Template.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton_Save_As_Template.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripButton_Save_As_Template.Name = "toolStripButton_Save_As_Template";
            this.toolStripButton_Save_As_Template.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripButton_Save_As_Template.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButton_Save_As_Template.Size = new System.Drawing.Size(144, 44);
            this.toolStripButton_Save_As_Template.Text = "Save as Template";
            this.toolStripButton_Save_As_Template.Visible = false;
            this.toolStripButton_Save_As_Template.Click += new System.EventHandler(this.toolStripButton_Save_As_Template_Click);
            this.toolStripButton_Save_As_Template.MouseLeave += new System.EventHandler(this.toolStripButton_Save_As_Template_MouseLeave);
            this.toolStripButton_Save_As_Template.MouseHover += new System.EventHandler(this.toolStripButton_Save_As_Template_MouseHover);
            // 
            // panel_drawing_tool_bar
            // 
            this.panel_drawing_tool_bar.AutoScroll = true;
            this.panel_drawing_tool_bar.BackColor = Color.White;
            this.panel_drawing_tool_bar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_drawing_tool_bar.Controls.Add(this.Tools_toolstrip);
            this.panel_drawing_tool_bar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_drawing_tool_bar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel_drawing_tool_bar.Location = new System.Drawing.Point(0, 66);
            this.panel_drawing_tool_bar.Name = "panel_drawing_tool_bar";
            this.panel_drawing_tool_bar.Size = new System.Drawing.Size(1282, 40);
            this.panel_drawing_tool_bar.TabIndex = 0;
            // 
            // Tools_toolstrip
            // 
            this.Tools_toolstrip.AllowMerge = false;
            this.Tools_toolstrip.BackColor = Color.Transparent;
            this.Tools_toolstrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tools_toolstrip.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Tools_toolstrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.Tools_toolstrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.Tools_toolstrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.Tools_toolstrip.Items.AddRange(new ToolStripItem[]
            {
                this.DTool_tsbtn_text,
                this.toolStripSeparator_txt_tool,
                this.DTool_tsbtn_line,
                this.toolStripSeparator12,
                this.toolStripDropDownButton2,
                this.toolStripSeparator17,
                this.DTool_tsbtn_symbol,
                this.toolStripSeparator_symbol,
                this.DTool_tsbtn_browseimg,
                this.toolStripSeparator21,
                this.DTool_tsbtn_imglib,
                this.toolStripSeparator_image,
                this.DTool_tsbtn_barcode,
                this.toolStripSeparator19,
                this.DTool_tsbtn_sign,
                this.toolStripSeparator_barcode,
                this.DTool_tsbtn_watermark,
                this.toolStripSeparator_watermark,
                this.DTool_tsbtn_background,
                this.DTool_tsbtn_Properties,
                this.DTool_Word_ART_2
            });
            this.Tools_toolstrip.Location = new System.Drawing.Point(0, 0);
            this.Tools_toolstrip.Name = "Tools_toolstrip";
            this.Tools_toolstrip.Padding = new System.Windows.Forms.Padding(5, 0, 1, 0);
            this.Tools_toolstrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.Tools_toolstrip.Size = new System.Drawing.Size(1280, 38);
            this.Tools_toolstrip.TabIndex = 6;
            this.Tools_toolstrip.Text = "toolStrip2";
            this.Tools_toolstrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Tools_toolstrip_ItemClicked);
            // 
            // DTool_tsbtn_text
            // 
            this.DTool_tsbtn_text.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_text.ForeColor = SystemColors.ControlText;
            this.DTool_tsbtn_text.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_text.Image")));
            this.DTool_tsbtn_text.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_text.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_tsbtn_text.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_text.Name = "DTool_tsbtn_text";
            this.DTool_tsbtn_text.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DTool_tsbtn_text.Size = new System.Drawing.Size(113, 38);
            this.DTool_tsbtn_text.Tag = "Text Control";
            this.DTool_tsbtn_text.Text = "Text Control";
            this.DTool_tsbtn_text.ToolTipText = "Text Control";
            this.DTool_tsbtn_text.Click += new System.EventHandler(this.DTool_tsbtn_text_Click);
            // 
            // toolStripSeparator_txt_tool
            // 
            this.toolStripSeparator_txt_tool.Name = "toolStripSeparator_txt_tool";
            this.toolStripSeparator_txt_tool.Size = new System.Drawing.Size(6, 38);
            // 
            // DTool_tsbtn_line
            // 
            this.DTool_tsbtn_line.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DTool_tsbtn_line.Image = ((System.Drawing.Image)(resources.GetObject("DTool_tsbtn_line.Image")));
            this.DTool_tsbtn_line.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DTool_tsbtn_line.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.DTool_tsbtn_line.Margin = new System.Windows.Forms.Padding(0);
            this.DTool_tsbtn_line.Name = "DTool_tsbtn_line";
            this.DTool_tsbtn_line.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.DTool_tsbtn_line.Size = new System.Drawing.Size(63, 38);
            this.DTool_tsbtn_line.Tag = "Line";
            this.DTool_tsbtn_line.Text = "Line";
            this.DTool_tsbtn_line.Click += new System.EventHandler(this.DTool_tsbtn_line_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 38);
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[]
            {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton3,
                this.toolStripButton4,
                this.toolStripButton5,
                this.toolStripButton6,
                this.toolStripButton7,
                this.toolStripButton8,
                this.toolStripButton9,
                this.toolStripButton10,
                this.toolStripButton11,
                this.toolStripButton12,
                this.toolStripButton13,
                this.toolStripButton14,
                this.toolStripButton15
            });
            this.toolStripDropDownButton2.Font = new System.Drawing.Font("Verdana", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripDropDownButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton2.Image")));
            this.toolStripDropDownButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton2.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            this.toolStripDropDownButton2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripDropDownButton2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripDropDownButton2.Size = new System.Drawing.Size(95, 38);
            this.toolStripDropDownButton2.Text = "Shapes";
            this.toolStripDropDownButton2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(95, 26);
            this.toolStripButton1.Tag = "Rectangle";
            this.toolStripButton1.Text = "Rectangle";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.DTool_tsbtn_rectangle_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(73, 26);
            this.toolStripButton2.Tag = "Ellipse";
            this.toolStripButton2.Text = "Ellipse";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.Click += new System.EventHandler(this.DTool_tsbtn_ovel_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(82, 26);
            this.toolStripButton3.Tag = "Triangle";
            this.toolStripButton3.Text = "Triangle";
            this.toolStripButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.Click += new System.EventHandler(this.DTool_tsbtn_tringle_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(59, 26);
            this.toolStripButton4.Tag = "Star";
            this.toolStripButton4.Text = "Star";
            this.toolStripButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton4.Click += new System.EventHandler(this.DTool_tsbtn_star_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(157, 28);
            this.toolStripButton5.Tag = "Rounded Rectangle";
            this.toolStripButton5.Text = "Rounded Rectangle";
            this.toolStripButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton5.ToolTipText = "Rounded Rectangle";
            this.toolStripButton5.Click += new System.EventHandler(this.DTool_Round_rect_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(90, 28);
            this.toolStripButton6.Tag = "Diamond";
            this.toolStripButton6.Text = "Diamond";
            this.toolStripButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton6.ToolTipText = "Diamond";
            this.toolStripButton6.Click += new System.EventHandler(this.DTool_Diamond_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.Image = global::Project_ID_Card_Part1.Properties.Resources.closed_curve;
            this.toolStripButton7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(117, 26);
            this.toolStripButton7.Tag = "Closed Curve";
            this.toolStripButton7.Text = "Closed Curve";
            this.toolStripButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton7.ToolTipText = "Closed Curve";
            this.toolStripButton7.Click += new System.EventHandler(this.DTool_Closed_Curve_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(54, 28);
            this.toolStripButton8.Tag = "Pie";
            this.toolStripButton8.Text = "Pie";
            this.toolStripButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton8.ToolTipText = "Pie";
            this.toolStripButton8.Click += new System.EventHandler(this.DTool_pie_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = global::Project_ID_Card_Part1.Properties.Resources.pentagon;
            this.toolStripButton9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(96, 28);
            this.toolStripButton9.Tag = "Pentagon";
            this.toolStripButton9.Text = "Pentagon";
            this.toolStripButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton9.ToolTipText = "Pentagon";
            this.toolStripButton9.Click += new System.EventHandler(this.DTool_pentagon_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = global::Project_ID_Card_Part1.Properties.Resources.hexagon;
            this.toolStripButton10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(91, 28);
            this.toolStripButton10.Tag = "Hexagon";
            this.toolStripButton10.Text = "Hexagon";
        }
    }
}
