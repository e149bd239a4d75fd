using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Right-hand editor for a text element: its text, data source (manual, series, Excel
    /// column), colours, border and the format painter.
    /// </summary>
    public partial class UC_colorwheel_text : UserControl
    {
        private static UC_colorwheel_text _UC_colorobj_text;
        /// <summary>The editor the main window shows; made on first use when the window has none.</summary>
        public static UC_colorwheel_text UC_colorobj_text
        {
            get { if (_UC_colorobj_text == null) _UC_colorobj_text = new UC_colorwheel_text(); return _UC_colorobj_text; }
            set { _UC_colorobj_text = value; }
        }

        public UC_colorwheel_text()
        {
            InitializeComponent();
            _UC_colorobj_text = this;
            foreach (DashStyle ds in new[] { DashStyle.Solid, DashStyle.Dash, DashStyle.Dot, DashStyle.DashDot, DashStyle.DashDotDot })
                comboBox_brdr_style.Items.Add(ds);
        }

        /// <summary>
        /// Shows Form1's own text box and data-source combos here (its designer keeps them in the hidden panel15), so
        /// that the first commit's Form1 handlers run on what the user edits.
        /// </summary>
        public void Show_Form1_Controls(RichTextBox text, Barcode_Software.ComboBox source, Barcode_Software.ComboBox series, Barcode_Software.ComboBox column, Barcode_Software.ComboBox row)
        {
            Text_textBox = text; Text_cb_datasource = source; Text_cb_series = series; Text_cb_Excel_Col = column;
            text.SetBounds(6, 6, 238, 60);
            source.SetBounds(90, 72, 154, 21);
            series.SetBounds(84, 3, 154, 21);
            column.SetBounds(0, 3, 116, 21);
            row.SetBounds(122, 3, 116, 21);
            Controls.AddRange(new Control[] { text, source });
            panel_ser_exl.Controls.AddRange(new Control[] { series, column, row });
            // Placed in designer units (6 x 13 a font unit, as in InitializeComponent), then scaled to the font as the panel's own were.
            foreach (Control c in new Control[] { text, source, series, column, row }) c.Scale(new SizeF(CurrentAutoScaleDimensions.Width / 6F, CurrentAutoScaleDimensions.Height / 13F));
            text.TextChanged += Text_textBox_TextChanged;
            source.Items.Add(Data_SourceMode.Manual);
            source.Items.Add(Data_SourceMode.Series);
        }

        /// <summary>Shows the format painter as off again.</summary>
        public void Reset_Format_painter_Color()
        {
            button_format_painter.BackColor = SystemColors.Control;
            button_format_painter.UseVisualStyleBackColor = true;
        }

        /// <summary>The selected text element when it may be edited, otherwise null.</summary>
        private OrientedTextLabel Editable_Label()
        {
            if (Form1.mainobj == null || Form1.mainobj.loading_card) return null;
            OrientedTextLabel lb = Form1.mainobj.Selected_Control as OrientedTextLabel;
            if (lb == null || lb.LOCKED) return null;
            return lb;
        }

        private void Text_textBox_TextChanged(object sender, EventArgs e)
        {
            // Typed text and the values Form1's data-source handlers put in the box reach the element.
            OrientedTextLabel lb = Editable_Label();
            if (lb == null) return;
            lb.Text = Text_textBox.Text;
            if (Form1.mainobj.pb.m_control == lb) Form1.mainobj.pb.MoveHandles(); // an autosized box has followed its text
            lb.Invalidate();
            // A change of the text is an undo step; showing the selected element's own text is not.
            if (!Right_Side_Properties.RHS_Loading_Properties) Form1.mainobj.Insert_in_undo_redo(false);
        }

        private void button_text_color_Click(object sender, EventArgs e)
        {
            OrientedTextLabel lb = Editable_Label();
            if (lb == null) return;
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = lb.ForeColor1;
                if (cd.ShowDialog(this) != DialogResult.OK) return;
                // Both colours, as Form1.ChangeFUP_Font_And_Color sets them: differing ones draw a gradient.
                lb.ForeColor1 = lb.ForeColor2 = cd.Color;
                button_text_color.BackColor = cd.Color;
                lb.Invalidate();
                Form1.mainobj.Insert_in_undo_redo(false);
            }
        }

        private void button_back_color_Click(object sender, EventArgs e)
        {
            OrientedTextLabel lb = Editable_Label();
            if (lb == null) return;
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = lb.cuteColor1;
                if (cd.ShowDialog(this) != DialogResult.OK) return;
                lb.cuteColor1 = cd.Color;
                // The back is drawn only for a solid or gradient fill; a new text is transparent.
                lb.TEXT_FILLSTYLE = OrientedTextLabel.Text_BackGround_Fillstyle.Solid;
                button_back_color.BackColor = cd.Color;
                lb.Invalidate();
                Form1.mainobj.Insert_in_undo_redo(false);
            }
        }

        private void Border_Changed(object sender, EventArgs e)
        {
            Border_Changed(Editable_Label(), numericUpDown_border, comboBox_brdr_style, sender);
        }

        /// <summary>
        /// The border width and style of the text or picture panel to the element: a width of 0 takes the border off;
        /// a style picked at width 0 has Form1.chk_border_is_zero_change_to_one raise the width to 1, whose change applies both.
        /// </summary>
        internal static void Border_Changed(Control element, NumericUpDown width, ComboBox style, object sender)
        {
            if (element == null || Right_Side_Properties.RHS_Loading_Properties) return;
            if (sender == style && width.Value == 0) { Form1.mainobj.chk_border_is_zero_change_to_one(); return; }
            Right_Side_Properties.RHS_Have_Border = width.Value > 0;
            Right_Side_Properties.RHS_Border_Width = (int)width.Value;
            if (style.SelectedItem != null) Right_Side_Properties.RHS_Border_Style = (DashStyle)style.SelectedItem;
            Right_Side_Properties.UPDATE_VALUES(element, true);
        }

        private void button_format_painter_Click(object sender, EventArgs e)
        {
            // Armed here; PickBox copies the style on the next text element clicked and resets it.
            Form1.mainobj.Txt_Format_Painter = !Form1.mainobj.Txt_Format_Painter;
            if (Form1.mainobj.Txt_Format_Painter) button_format_painter.BackColor = Color.Gold;
            else Reset_Format_painter_Color();
        }
    }
}
