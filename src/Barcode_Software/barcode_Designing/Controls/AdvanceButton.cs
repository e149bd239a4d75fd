/*
 * Turns a WinForms button into a flat, borderless image button whose stretched background bitmap
 * changes with the mouse. It shows the hover bitmap on enter and after release, the pressed bitmap
 * while a button is held, and none once the pointer leaves. The two bitmaps are references set
 * from outside, and the class never disposes them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Barcode_Software.barcode_Designing.Controls
{
    public class AdvanceButton: Button
    {
        private System.ComponentModel.IContainer components = null;
        private Bitmap _mouseEnterBitmap = null;
        private Bitmap _mouseDownBitmap = null;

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
            this.components = new System.ComponentModel.Container();
        }

        public AdvanceButton()
            : base()
        {
            InitializeComponent();
            // Zero border and a transparent back colour leave the swapped bitmap as the visible
            // face, stretched to the control, with the text at the bottom.
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.Transparent;
            this.TextAlign = ContentAlignment.BottomCenter;
            this.ImageAlign = ContentAlignment.MiddleCenter;
            this.BackgroundImageLayout = ImageLayout.Stretch;

        }
        public Bitmap MouseEnterBitmap
        {
            set
            {
                _mouseEnterBitmap = value;
            }
            get { return _mouseEnterBitmap; }
        }
        public Bitmap MouseDownBitmap
        {
           set
            {
                _mouseDownBitmap = value;
            }
            get { return _mouseDownBitmap; }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            BackgroundImage = _mouseEnterBitmap;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            // Clearing the image leaves only the transparent back colour until the next enter.
            BackgroundImage = null;   
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            BackgroundImage = _mouseDownBitmap;   
            base.OnMouseDown(mevent);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
               // Release goes back to the hover bitmap rather than to none; only leaving clears
               // it.
               BackgroundImage = _mouseEnterBitmap;   
            base.OnMouseUp(mevent);
        }
    }
}
