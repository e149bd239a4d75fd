using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Management;
using WPanel = System.Windows.Forms.Panel;
using DPoint = System.Drawing.PointF;
using PdfSharp.Drawing;
using PdfSharp.Pdf;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region Menu Items
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.labelBackGroundToolStripMenuItem.Name = "labelBackGroundToolStripMenuItem";
            this.labelBackGroundToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.labelBackGroundToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.labelBackGroundToolStripMenuItem.Text = "Card Background";
            this.labelBackGroundToolStripMenuItem.Click += new System.EventHandler(this.labelBackGroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(278, 6);
            // 
            // printPriviewToolStripMenuItem
            // 
            this.printPriviewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printPriviewToolStripMenuItem.Image")));
            this.printPriviewToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.printPriviewToolStripMenuItem.Name = "printPriviewToolStripMenuItem";
            this.printPriviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printPriviewToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.printPriviewToolStripMenuItem.Text = "Print";
            this.printPriviewToolStripMenuItem.Click += new System.EventHandler(this.printPriviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(278, 6);
            // 
            // toolStripMenuItem_Manage_Data
            // 
            this.toolStripMenuItem_Manage_Data.Image = global::Project_ID_Card_Part1.Properties.Resources.Manage_Template;
            this.toolStripMenuItem_Manage_Data.Name = "toolStripMenuItem_Manage_Data";
            this.toolStripMenuItem_Manage_Data.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.toolStripMenuItem_Manage_Data.Size = new System.Drawing.Size(281, 22);
            this.toolStripMenuItem_Manage_Data.Text = "Manage Template";
            this.toolStripMenuItem_Manage_Data.Click += new System.EventHandler(this.ribbonButton_Mng_UD_Temp_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(278, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem20,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pastToolStripMenuItem,
            this.toolStripMenuItem4,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("undoToolStripMenuItem.Image")));
            this.undoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("redoToolStripMenuItem.Image")));
            this.redoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(153, 6);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem.Image")));
            this.cutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.cutToolStripMenuItem.Text = "Cut";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem.Image")));
            this.copyToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pastToolStripMenuItem
            // 
            this.pastToolStripMenuItem.Enabled = false;
            this.pastToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pastToolStripMenuItem.Image")));
            this.pastToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pastToolStripMenuItem.Name = "pastToolStripMenuItem";
            this.pastToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pastToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.pastToolStripMenuItem.Text = "Paste";
            this.pastToolStripMenuItem.Click += new System.EventHandler(this.pastToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(153, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem.Image")));
            this.deleteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textToolStripMenuItem,
            this.toolStripMenuItem_txt_seprator,
            this.lineToolStripMenuItem,
            this.toolStripSeparator20,
            this.Shapes_toolStripMenuItem,
            this.toolStripMenuItem_sep_shapes,
            this.symbolsToolStripMenuItem,
            this.toolStripMenuItem_sep_symbol,
            this.insertImageToolStripMenuItem,
            this.toolStripSeparator23,
            this.imageLibraryToolStripMenuItem,
            this.toolStripMenuItem_sep_image,
            this.barcodeToolStripMenuItem,
            this.toolStripSeparator25,
            this.signatureToolStripMenuItem,
            this.toolStripMenuItem_sep_barcode,
            this.watermarkToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            this.toolToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.toolToolStripMenuItem.Text = "&Drawing Tools";
            // 
            // textToolStripMenuItem
            // 
            this.textToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("textToolStripMenuItem.Image")));
            this.textToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.textToolStripMenuItem.Name = "textToolStripMenuItem";
            this.textToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.textToolStripMenuItem.Text = "Text Control";
            this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_txt_seprator
            // 
            this.toolStripMenuItem_txt_seprator.Name = "toolStripMenuItem_txt_seprator";
            this.toolStripMenuItem_txt_seprator.Size = new System.Drawing.Size(155, 6);
            // 
            // lineToolStripMenuItem
            // 
            this.lineToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lineToolStripMenuItem.Image")));
            this.lineToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
            this.lineToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.lineToolStripMenuItem.Text = "Line";
            this.lineToolStripMenuItem.Click += new System.EventHandler(this.lineToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(155, 6);
            // 
            // Shapes_toolStripMenuItem
            // 
            this.Shapes_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangleToolStripMenuItem,
            this.ellipsToolStripMenuItem,
            this.triangleToolStripMenuItem,
            this.starToolStripMenuItem,
            this.roundedRectangleToolStripMenuItem1,
            this.diamondToolStripMenuItem,
            this.closedCurveToolStripMenuItem,
            this.pieToolStripMenuItem,
            this.Pentagon_toolStripMenuItem,
            this.Hexagon_toolStripMenuItem,
            this.Octagon_toolStripMenuItem,
            this.Decagon_toolStripMenuItem,
            this.polygon1ToolStripMenuItem,
            this.polygon2ToolStripMenuItem,
            this.polygon3ToolStripMenuItem});
            this.Shapes_toolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("Shapes_toolStripMenuItem.Image")));
            this.Shapes_toolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Shapes_toolStripMenuItem.Name = "Shapes_toolStripMenuItem";
            this.Shapes_toolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.Shapes_toolStripMenuItem.Text = "Shapes";
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rectangleToolStripMenuItem.Image")));
            this.rectangleToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click_1);
            // 
            // ellipsToolStripMenuItem
            // 
            this.ellipsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ellipsToolStripMenuItem.Image")));
            this.ellipsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ellipsToolStripMenuItem.Name = "ellipsToolStripMenuItem";
            this.ellipsToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.ellipsToolStripMenuItem.Text = "Ellipse";
            this.ellipsToolStripMenuItem.Click += new System.EventHandler(this.ellipsToolStripMenuItem_Click_1);
            // 
            // triangleToolStripMenuItem
            // 
            this.triangleToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.triangle_01;
            this.triangleToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.triangleToolStripMenuItem.Name = "triangleToolStripMenuItem";
            this.triangleToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.triangleToolStripMenuItem.Text = "Triangle";
            this.triangleToolStripMenuItem.Click += new System.EventHandler(this.triangleToolStripMenuItem_Click_1);
            // 
            // starToolStripMenuItem
            // 
            this.starToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("starToolStripMenuItem.Image")));
            this.starToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.starToolStripMenuItem.Name = "starToolStripMenuItem";
            this.starToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.starToolStripMenuItem.Text = "Star";
            this.starToolStripMenuItem.Click += new System.EventHandler(this.starToolStripMenuItem_Click_1);
            // 
            // roundedRectangleToolStripMenuItem1
            // 
            this.roundedRectangleToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("roundedRectangleToolStripMenuItem1.Image")));
            this.roundedRectangleToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.roundedRectangleToolStripMenuItem1.Name = "roundedRectangleToolStripMenuItem1";
            this.roundedRectangleToolStripMenuItem1.Size = new System.Drawing.Size(204, 30);
            this.roundedRectangleToolStripMenuItem1.Text = "Rounded Rectangle";
            this.roundedRectangleToolStripMenuItem1.Click += new System.EventHandler(this.roundedRectangleToolStripMenuItem1_Click);
            // 
            // diamondToolStripMenuItem
            // 
            this.diamondToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("diamondToolStripMenuItem.Image")));
            this.diamondToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.diamondToolStripMenuItem.Name = "diamondToolStripMenuItem";
            this.diamondToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.diamondToolStripMenuItem.Text = "Diamond";
            this.diamondToolStripMenuItem.Click += new System.EventHandler(this.diamondToolStripMenuItem_Click);
            // 
            // closedCurveToolStripMenuItem
            // 
            this.closedCurveToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.closed_curve;
            this.closedCurveToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.closedCurveToolStripMenuItem.Name = "closedCurveToolStripMenuItem";
            this.closedCurveToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.closedCurveToolStripMenuItem.Text = "Closed Curve";
            this.closedCurveToolStripMenuItem.Click += new System.EventHandler(this.closedCurveToolStripMenuItem_Click);
            // 
            // pieToolStripMenuItem
            // 
            this.pieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pieToolStripMenuItem.Image")));
            this.pieToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pieToolStripMenuItem.Name = "pieToolStripMenuItem";
            this.pieToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.pieToolStripMenuItem.Text = "Pie";
            this.pieToolStripMenuItem.Click += new System.EventHandler(this.pieToolStripMenuItem_Click);
            // 
            // Pentagon_toolStripMenuItem
            // 
            this.Pentagon_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.pentagon;
            this.Pentagon_toolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Pentagon_toolStripMenuItem.Name = "Pentagon_toolStripMenuItem";
            this.Pentagon_toolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.Pentagon_toolStripMenuItem.Text = "Pentagon";
            this.Pentagon_toolStripMenuItem.Click += new System.EventHandler(this.Pentagon_toolStripMenuItem_Click);
            // 
            // Hexagon_toolStripMenuItem
            // 
            this.Hexagon_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.hexagon;
            this.Hexagon_toolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Hexagon_toolStripMenuItem.Name = "Hexagon_toolStripMenuItem";
            this.Hexagon_toolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.Hexagon_toolStripMenuItem.Text = "Hexagon";
            this.Hexagon_toolStripMenuItem.Click += new System.EventHandler(this.Hexagon_toolStripMenuItem_Click);
            // 
            // Octagon_toolStripMenuItem
            // 
            this.Octagon_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.octagon;
            this.Octagon_toolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Octagon_toolStripMenuItem.Name = "Octagon_toolStripMenuItem";
            this.Octagon_toolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.Octagon_toolStripMenuItem.Text = "Octagon";
            this.Octagon_toolStripMenuItem.Click += new System.EventHandler(this.Octagon_toolStripMenuItem_Click);
            // 
            // Decagon_toolStripMenuItem
            // 
            this.Decagon_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.decagon;
            this.Decagon_toolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Decagon_toolStripMenuItem.Name = "Decagon_toolStripMenuItem";
            this.Decagon_toolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.Decagon_toolStripMenuItem.Text = "Decagon";
            this.Decagon_toolStripMenuItem.Click += new System.EventHandler(this.Decagon_toolStripMenuItem_Click);
            // 
            // polygon1ToolStripMenuItem
            // 
            this.polygon1ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("polygon1ToolStripMenuItem.Image")));
            this.polygon1ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.polygon1ToolStripMenuItem.Name = "polygon1ToolStripMenuItem";
            this.polygon1ToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.polygon1ToolStripMenuItem.Text = "Polygon 1";
            this.polygon1ToolStripMenuItem.Click += new System.EventHandler(this.polygon1ToolStripMenuItem_Click);
            // 
            // polygon2ToolStripMenuItem
            // 
            this.polygon2ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("polygon2ToolStripMenuItem.Image")));
            this.polygon2ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.polygon2ToolStripMenuItem.Name = "polygon2ToolStripMenuItem";
            this.polygon2ToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.polygon2ToolStripMenuItem.Text = "Polygon 2";
            this.polygon2ToolStripMenuItem.Click += new System.EventHandler(this.polygon2ToolStripMenuItem_Click);
            // 
            // polygon3ToolStripMenuItem
            // 
            this.polygon3ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("polygon3ToolStripMenuItem.Image")));
            this.polygon3ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.polygon3ToolStripMenuItem.Name = "polygon3ToolStripMenuItem";
            this.polygon3ToolStripMenuItem.Size = new System.Drawing.Size(204, 30);
            this.polygon3ToolStripMenuItem.Text = "Polygon 3";
            this.polygon3ToolStripMenuItem.Click += new System.EventHandler(this.polygon3ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_shapes
            // 
            this.toolStripMenuItem_sep_shapes.Name = "toolStripMenuItem_sep_shapes";
            this.toolStripMenuItem_sep_shapes.Size = new System.Drawing.Size(155, 6);
            // 
            // symbolsToolStripMenuItem
            // 
            this.symbolsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("symbolsToolStripMenuItem.Image")));
            this.symbolsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.symbolsToolStripMenuItem.Name = "symbolsToolStripMenuItem";
            this.symbolsToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.symbolsToolStripMenuItem.Text = "Symbol";
            this.symbolsToolStripMenuItem.Click += new System.EventHandler(this.symbolsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_symbol
            // 
            this.toolStripMenuItem_sep_symbol.Name = "toolStripMenuItem_sep_symbol";
            this.toolStripMenuItem_sep_symbol.Size = new System.Drawing.Size(155, 6);
            // 
            // insertImageToolStripMenuItem
            // 
            this.insertImageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("insertImageToolStripMenuItem.Image")));
            this.insertImageToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertImageToolStripMenuItem.Name = "insertImageToolStripMenuItem";
            this.insertImageToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.insertImageToolStripMenuItem.Text = "New Image";
            this.insertImageToolStripMenuItem.Click += new System.EventHandler(this.insertImageToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(155, 6);
            // 
            // imageLibraryToolStripMenuItem
            // 
            this.imageLibraryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("imageLibraryToolStripMenuItem.Image")));
            this.imageLibraryToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.imageLibraryToolStripMenuItem.Name = "imageLibraryToolStripMenuItem";
            this.imageLibraryToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.imageLibraryToolStripMenuItem.Text = "ClipArts";
            this.imageLibraryToolStripMenuItem.Click += new System.EventHandler(this.imageLibraryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_image
            // 
            this.toolStripMenuItem_sep_image.Name = "toolStripMenuItem_sep_image";
            this.toolStripMenuItem_sep_image.Size = new System.Drawing.Size(155, 6);
            // 
            // barcodeToolStripMenuItem
            // 
            this.barcodeToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.QR_1;
            this.barcodeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.barcodeToolStripMenuItem.Text = "QR Code";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.barcodeToolStripMenuItem_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(155, 6);
            // 
            // signatureToolStripMenuItem
            // 
            this.signatureToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("signatureToolStripMenuItem.Image")));
            this.signatureToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.signatureToolStripMenuItem.Name = "signatureToolStripMenuItem";
            this.signatureToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.signatureToolStripMenuItem.Text = "Signature";
            this.signatureToolStripMenuItem.Click += new System.EventHandler(this.signatureToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_sep_barcode
            // 
            this.toolStripMenuItem_sep_barcode.Name = "toolStripMenuItem_sep_barcode";
            this.toolStripMenuItem_sep_barcode.Size = new System.Drawing.Size(155, 6);
            // 
            // watermarkToolStripMenuItem
            // 
            this.watermarkToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.watermark;
            this.watermarkToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.watermarkToolStripMenuItem.Name = "watermarkToolStripMenuItem";
            this.watermarkToolStripMenuItem.Size = new System.Drawing.Size(158, 30);
            this.watermarkToolStripMenuItem.Text = "Watermark";
            this.watermarkToolStripMenuItem.Click += new System.EventHandler(this.watermarkToolStripMenuItem_Click);
            // 
            // formatesToolStripMenuItem
            // 
            this.formatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bringToFrontToolStripMenuItem2,
            this.sentToBackToolStripMenuItem2,
            this.toolStripMenuItem21,
            this.lockToolStripMenuItem,
            this.unlockToolStripMenuItem,
            this.toolStripSeparator28,
            this.alignmentToolStripMenuItem,
            this.toolStripMenuItem7,
            this.fitToWindowToolStripMenuItem,
            this.actualSizeToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolStripMenuItem16,
            this.gridPropertiesToolStripMenuItem});
            this.formatesToolStripMenuItem.Name = "formatesToolStripMenuItem";
            this.formatesToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.formatesToolStripMenuItem.Text = "&Format";
            // 
            // bringToFrontToolStripMenuItem2
            // 
            this.bringToFrontToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("bringToFrontToolStripMenuItem2.Image")));
            this.bringToFrontToolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bringToFrontToolStripMenuItem2.Name = "bringToFrontToolStripMenuItem2";
            this.bringToFrontToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.bringToFrontToolStripMenuItem2.Size = new System.Drawing.Size(205, 22);
            this.bringToFrontToolStripMenuItem2.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem2.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem2_Click);
            // 
            // sentToBackToolStripMenuItem2
            // 
            this.sentToBackToolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("sentToBackToolStripMenuItem2.Image")));
            this.sentToBackToolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sentToBackToolStripMenuItem2.Name = "sentToBackToolStripMenuItem2";
            this.sentToBackToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.sentToBackToolStripMenuItem2.Size = new System.Drawing.Size(205, 22);
            this.sentToBackToolStripMenuItem2.Text = "Sent to Back";
            this.sentToBackToolStripMenuItem2.Click += new System.EventHandler(this.sentToBackToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(202, 6);
            // 
            // lockToolStripMenuItem
            // 
            this.lockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lockToolStripMenuItem.Image")));
            this.lockToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lockToolStripMenuItem.Name = "lockToolStripMenuItem";
            this.lockToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.lockToolStripMenuItem.Text = "Lock";
            this.lockToolStripMenuItem.Click += new System.EventHandler(this.lockToolStripMenuItem_Click);
            // 
            // unlockToolStripMenuItem
            // 
            this.unlockToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("unlockToolStripMenuItem.Image")));
            this.unlockToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.unlockToolStripMenuItem.Name = "unlockToolStripMenuItem";
            this.unlockToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.unlockToolStripMenuItem.Text = "Unlock";
            this.unlockToolStripMenuItem.Click += new System.EventHandler(this.unlockToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(202, 6);
            // 
            // alignmentToolStripMenuItem
            // 
            this.alignmentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftSideToolStripMenuItem1,
            this.rightSideToolStripMenuItem1,
            this.topSideToolStripMenuItem1,
            this.bottomSideToolStripMenuItem1,
            this.horizontalCenterToolStripMenuItem1,
            this.verticalCenterToolStripMenuItem1,
            this.Card_Center_toolStripMenuItem});
            this.alignmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("alignmentToolStripMenuItem.Image")));
            this.alignmentToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.alignmentToolStripMenuItem.Name = "alignmentToolStripMenuItem";
            this.alignmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.alignmentToolStripMenuItem.Text = "Alignment";
            this.alignmentToolStripMenuItem.Click += new System.EventHandler(this.alignmentToolStripMenuItem_Click);
            // 
            // leftSideToolStripMenuItem1
            // 
            this.leftSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("leftSideToolStripMenuItem1.Image")));
            this.leftSideToolStripMenuItem1.Name = "leftSideToolStripMenuItem1";
            this.leftSideToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.leftSideToolStripMenuItem1.Text = "Left Side";
            this.leftSideToolStripMenuItem1.Click += new System.EventHandler(this.leftSideToolStripMenuItem1_Click);
            // 
            // rightSideToolStripMenuItem1
            // 
            this.rightSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("rightSideToolStripMenuItem1.Image")));
            this.rightSideToolStripMenuItem1.Name = "rightSideToolStripMenuItem1";
            this.rightSideToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.rightSideToolStripMenuItem1.Text = "Right Side";
            this.rightSideToolStripMenuItem1.Click += new System.EventHandler(this.rightSideToolStripMenuItem1_Click);
            // 
            // topSideToolStripMenuItem1
            // 
            this.topSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("topSideToolStripMenuItem1.Image")));
            this.topSideToolStripMenuItem1.Name = "topSideToolStripMenuItem1";
            this.topSideToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.topSideToolStripMenuItem1.Text = "Top Side";
            this.topSideToolStripMenuItem1.Click += new System.EventHandler(this.topSideToolStripMenuItem1_Click);
            // 
            // bottomSideToolStripMenuItem1
            // 
            this.bottomSideToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bottomSideToolStripMenuItem1.Image")));
            this.bottomSideToolStripMenuItem1.Name = "bottomSideToolStripMenuItem1";
            this.bottomSideToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.bottomSideToolStripMenuItem1.Text = "Bottom Side";
            this.bottomSideToolStripMenuItem1.Click += new System.EventHandler(this.bottomSideToolStripMenuItem1_Click);
            // 
            // horizontalCenterToolStripMenuItem1
            // 
            this.horizontalCenterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("horizontalCenterToolStripMenuItem1.Image")));
            this.horizontalCenterToolStripMenuItem1.Name = "horizontalCenterToolStripMenuItem1";
            this.horizontalCenterToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.horizontalCenterToolStripMenuItem1.Text = "Horizontal Center";
            this.horizontalCenterToolStripMenuItem1.Click += new System.EventHandler(this.horizontalCenterToolStripMenuItem1_Click);
            // 
            // verticalCenterToolStripMenuItem1
            // 
            this.verticalCenterToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("verticalCenterToolStripMenuItem1.Image")));
            this.verticalCenterToolStripMenuItem1.Name = "verticalCenterToolStripMenuItem1";
            this.verticalCenterToolStripMenuItem1.Size = new System.Drawing.Size(185, 22);
            this.verticalCenterToolStripMenuItem1.Text = "Vertical Center";
            this.verticalCenterToolStripMenuItem1.Click += new System.EventHandler(this.verticalCenterToolStripMenuItem1_Click);
            // 
            // Card_Center_toolStripMenuItem
            // 
            this.Card_Center_toolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.arrow_center;
            this.Card_Center_toolStripMenuItem.Name = "Card_Center_toolStripMenuItem";
            this.Card_Center_toolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.Card_Center_toolStripMenuItem.Text = "Center";
            this.Card_Center_toolStripMenuItem.Click += new System.EventHandler(this.Card_Center_toolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(202, 6);
            // 
            // fitToWindowToolStripMenuItem
            // 
            this.fitToWindowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fitToWindowToolStripMenuItem.Image")));
            this.fitToWindowToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fitToWindowToolStripMenuItem.Name = "fitToWindowToolStripMenuItem";
            this.fitToWindowToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.fitToWindowToolStripMenuItem.Text = "Fit to Window";
            this.fitToWindowToolStripMenuItem.Click += new System.EventHandler(this.fitToWindowToolStripMenuItem_Click);
            // 
            // actualSizeToolStripMenuItem
            // 
            this.actualSizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("actualSizeToolStripMenuItem.Image")));
            this.actualSizeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.actualSizeToolStripMenuItem.Name = "actualSizeToolStripMenuItem";
            this.actualSizeToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.actualSizeToolStripMenuItem.Text = "Actual Size";
            this.actualSizeToolStripMenuItem.Click += new System.EventHandler(this.actualSizeToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._400ToolStripMenuItem,
            this._200ToolStripMenuItem,
            this._150toolStripMenuItem25,
            this._100toolStripMenuItem26,
            this._80toolStripMenuItem27,
            this._40toolStripMenuItem28});
            this.zoomToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zoomToolStripMenuItem.Image")));
            this.zoomToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.zoomToolStripMenuItem.Text = "Zoom";
            this.zoomToolStripMenuItem.Visible = false;
            this.zoomToolStripMenuItem.Click += new System.EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // _400ToolStripMenuItem
            // 
            this._400ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("_400ToolStripMenuItem.Image")));
            this._400ToolStripMenuItem.Name = "_400ToolStripMenuItem";
            this._400ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this._400ToolStripMenuItem.Text = "400%";
            this._400ToolStripMenuItem.Click += new System.EventHandler(this._400ToolStripMenuItem_Click);
            // 
            // _200ToolStripMenuItem
            // 
            this._200ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("_200ToolStripMenuItem.Image")));
            this._200ToolStripMenuItem.Name = "_200ToolStripMenuItem";
            this._200ToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this._200ToolStripMenuItem.Text = "200%";
            this._200ToolStripMenuItem.Click += new System.EventHandler(this._200ToolStripMenuItem_Click);
            // 
            // _150toolStripMenuItem25
            // 
            this._150toolStripMenuItem25.Image = ((System.Drawing.Image)(resources.GetObject("_150toolStripMenuItem25.Image")));
            this._150toolStripMenuItem25.Name = "_150toolStripMenuItem25";
            this._150toolStripMenuItem25.Size = new System.Drawing.Size(111, 22);
            this._150toolStripMenuItem25.Text = "150%";
            this._150toolStripMenuItem25.Click += new System.EventHandler(this._150toolStripMenuItem25_Click);
            // 
            // _100toolStripMenuItem26
            // 
            this._100toolStripMenuItem26.Image = ((System.Drawing.Image)(resources.GetObject("_100toolStripMenuItem26.Image")));
            this._100toolStripMenuItem26.Name = "_100toolStripMenuItem26";
            this._100toolStripMenuItem26.Size = new System.Drawing.Size(111, 22);
            this._100toolStripMenuItem26.Text = "100%";
            this._100toolStripMenuItem26.Click += new System.EventHandler(this._100toolStripMenuItem26_Click);
            // 
            // _80toolStripMenuItem27
            // 
            this._80toolStripMenuItem27.Image = ((System.Drawing.Image)(resources.GetObject("_80toolStripMenuItem27.Image")));
            this._80toolStripMenuItem27.Name = "_80toolStripMenuItem27";
            this._80toolStripMenuItem27.Size = new System.Drawing.Size(111, 22);
            this._80toolStripMenuItem27.Text = "80%";
            this._80toolStripMenuItem27.Click += new System.EventHandler(this._80toolStripMenuItem27_Click);
            // 
            // _40toolStripMenuItem28
            // 
            this._40toolStripMenuItem28.Image = ((System.Drawing.Image)(resources.GetObject("_40toolStripMenuItem28.Image")));
            this._40toolStripMenuItem28.Name = "_40toolStripMenuItem28";
            this._40toolStripMenuItem28.Size = new System.Drawing.Size(111, 22);
            this._40toolStripMenuItem28.Text = "40%";
            this._40toolStripMenuItem28.Click += new System.EventHandler(this._40toolStripMenuItem28_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(202, 6);
            // 
            // gridPropertiesToolStripMenuItem
            // 
            this.gridPropertiesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("gridPropertiesToolStripMenuItem.Image")));
            this.gridPropertiesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gridPropertiesToolStripMenuItem.Name = "gridPropertiesToolStripMenuItem";
            this.gridPropertiesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.gridPropertiesToolStripMenuItem.Text = "Grid Properties";
            this.gridPropertiesToolStripMenuItem.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendMailToolStripMenuItem});
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.mailToolStripMenuItem.Text = "&Mail";
            this.mailToolStripMenuItem.Click += new System.EventHandler(this.mailToolStripMenuItem_Click);
            // 
            // sendMailToolStripMenuItem
            // 
            this.sendMailToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sendMailToolStripMenuItem.Image")));
            this.sendMailToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sendMailToolStripMenuItem.Name = "sendMailToolStripMenuItem";
            this.sendMailToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.sendMailToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.sendMailToolStripMenuItem.Text = "Send Mail";
            this.sendMailToolStripMenuItem.Click += new System.EventHandler(this.sendMailToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_show_front,
            this.toolStripMenuItem_Show_Left,
            this.toolStripMenuItem_Show_Right,
            this.toolStripMenuItem_show_back,
            this.toolStripSeparator16,
            this.toolStripMenuItem_GRID_PROP,
            this.toolStripMenuItem_view_gridlines,
            this.toolStripSeparator4,
            this.toolStripMenuItem_view_ruler,
            this.toolStripSeparator47,
            this.toolStripMenuItem_View_Templates,
            this.toolStripSeparator41,
            this.standardToolBarToolStripMenuItem,
            this.drawToolPanelToolStripMenuItem,
            this.toolStripMenuItem_status_bar,
            this.toolStripSeparator46,
            this.backGroundTemplateWindowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // toolStripMenuItem_show_front
            // 
            this.toolStripMenuItem_show_front.Image = global::Project_ID_Card_Part1.Properties.Resources.front_2;
            this.toolStripMenuItem_show_front.Name = "toolStripMenuItem_show_front";
            this.toolStripMenuItem_show_front.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_show_front.Text = "Front Side";
            this.toolStripMenuItem_show_front.Click += new System.EventHandler(this.toolStripMenuItem_show_front_Click);
            // 
            // toolStripMenuItem_Show_Left
            // 
            this.toolStripMenuItem_Show_Left.Image = global::Project_ID_Card_Part1.Properties.Resources.inside_lft_nw;
            this.toolStripMenuItem_Show_Left.Name = "toolStripMenuItem_Show_Left";
            this.toolStripMenuItem_Show_Left.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_Show_Left.Text = "Left Side";
            this.toolStripMenuItem_Show_Left.Click += new System.EventHandler(this.toolStripMenuItem_Show_Left_Click);
            // 
            // toolStripMenuItem_Show_Right
            // 
            this.toolStripMenuItem_Show_Right.Image = global::Project_ID_Card_Part1.Properties.Resources.inside_ryt_nw;
            this.toolStripMenuItem_Show_Right.Name = "toolStripMenuItem_Show_Right";
            this.toolStripMenuItem_Show_Right.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_Show_Right.Text = "Right Side";
            this.toolStripMenuItem_Show_Right.Click += new System.EventHandler(this.toolStripMenuItem_Show_Right_Click);
            // 
            // toolStripMenuItem_show_back
            // 
            this.toolStripMenuItem_show_back.Image = global::Project_ID_Card_Part1.Properties.Resources.back_2;
            this.toolStripMenuItem_show_back.Name = "toolStripMenuItem_show_back";
            this.toolStripMenuItem_show_back.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_show_back.Text = "Back Side";
            this.toolStripMenuItem_show_back.Click += new System.EventHandler(this.toolStripMenuItem_show_back_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItem_GRID_PROP
            // 
            this.toolStripMenuItem_GRID_PROP.Image = global::Project_ID_Card_Part1.Properties.Resources.grid;
            this.toolStripMenuItem_GRID_PROP.Name = "toolStripMenuItem_GRID_PROP";
            this.toolStripMenuItem_GRID_PROP.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_GRID_PROP.Text = "Grid Properties";
            this.toolStripMenuItem_GRID_PROP.Click += new System.EventHandler(this.gridPropertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_view_gridlines
            // 
            this.toolStripMenuItem_view_gridlines.Image = global::Project_ID_Card_Part1.Properties.Resources.right_01;
            this.toolStripMenuItem_view_gridlines.Name = "toolStripMenuItem_view_gridlines";
            this.toolStripMenuItem_view_gridlines.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_view_gridlines.Text = "Gridlines";
            this.toolStripMenuItem_view_gridlines.Click += new System.EventHandler(this.toolStripMenuItem_view_gridlines_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItem_view_ruler
            // 
            this.toolStripMenuItem_view_ruler.Image = global::Project_ID_Card_Part1.Properties.Resources.right_01;
            this.toolStripMenuItem_view_ruler.Name = "toolStripMenuItem_view_ruler";
            this.toolStripMenuItem_view_ruler.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_view_ruler.Text = "Rulers";
            this.toolStripMenuItem_view_ruler.Click += new System.EventHandler(this.toolStripMenuItem_view_ruler_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(191, 6);
            // 
            // toolStripMenuItem_View_Templates
            // 
            this.toolStripMenuItem_View_Templates.Image = global::Project_ID_Card_Part1.Properties.Resources.right_01;
            this.toolStripMenuItem_View_Templates.Name = "toolStripMenuItem_View_Templates";
            this.toolStripMenuItem_View_Templates.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_View_Templates.Text = "Templates Toolbar";
            this.toolStripMenuItem_View_Templates.Click += new System.EventHandler(this.toolStripMenuItem_View_Templates_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(191, 6);
            // 
            // standardToolBarToolStripMenuItem
            // 
            this.standardToolBarToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("standardToolBarToolStripMenuItem.Image")));
            this.standardToolBarToolStripMenuItem.Name = "standardToolBarToolStripMenuItem";
            this.standardToolBarToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.standardToolBarToolStripMenuItem.Text = "Standard ToolBar";
            this.standardToolBarToolStripMenuItem.Click += new System.EventHandler(this.standardToolBarToolStripMenuItem_Click);
            // 
            // drawToolPanelToolStripMenuItem
            // 
            this.drawToolPanelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("drawToolPanelToolStripMenuItem.Image")));
            this.drawToolPanelToolStripMenuItem.Name = "drawToolPanelToolStripMenuItem";
            this.drawToolPanelToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.drawToolPanelToolStripMenuItem.Text = "Drawing ToolBar";
            this.drawToolPanelToolStripMenuItem.Click += new System.EventHandler(this.drawToolPanelToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_status_bar
            // 
            this.toolStripMenuItem_status_bar.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_status_bar.Image")));
            this.toolStripMenuItem_status_bar.Name = "toolStripMenuItem_status_bar";
            this.toolStripMenuItem_status_bar.Size = new System.Drawing.Size(194, 22);
            this.toolStripMenuItem_status_bar.Text = "Status Bar";
            this.toolStripMenuItem_status_bar.Click += new System.EventHandler(this.toolStripMenuItem_status_bar_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(191, 6);
            this.toolStripSeparator46.Visible = false;
            // 
            // backGroundTemplateWindowToolStripMenuItem
            // 
            this.backGroundTemplateWindowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backGroundTemplateWindowToolStripMenuItem.Image")));
            this.backGroundTemplateWindowToolStripMenuItem.Name = "backGroundTemplateWindowToolStripMenuItem";
            this.backGroundTemplateWindowToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.backGroundTemplateWindowToolStripMenuItem.Text = "Properties Window";
            this.backGroundTemplateWindowToolStripMenuItem.Click += new System.EventHandler(this.backGroundTemplateWindowToolStripMenuItem_Click);
            // 
            // themesToolStripMenuItem
            // 
            this.themesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.azureToolStripMenuItem,
            this.theme2ToolStripMenuItem,
            this.theme3ToolStripMenuItem,
            this.theme4ToolStripMenuItem,
            this.theme5ToolStripMenuItem,
            this.Dark_theme,
            this.Nature_Theme,
            this.Dawn_theme,
            this.corn_theme,
            this.Chocolate_theme,
            this.navy_Theme});
            this.themesToolStripMenuItem.Name = "themesToolStripMenuItem";
            this.themesToolStripMenuItem.Size = new System.Drawing.Size(68, 28);
            this.themesToolStripMenuItem.Text = "Themes";
            this.themesToolStripMenuItem.Visible = false;
            this.themesToolStripMenuItem.Click += new System.EventHandler(this.themesToolStripMenuItem_Click);
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.defaultToolStripMenuItem.Text = "Default";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click_1);
            // 
            // azureToolStripMenuItem
            // 
            this.azureToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(220)))), ((int)(((byte)(240)))));
            this.azureToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.azureToolStripMenuItem.Name = "azureToolStripMenuItem";
            this.azureToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.azureToolStripMenuItem.Text = "Theme1";
            this.azureToolStripMenuItem.Click += new System.EventHandler(this.azureToolStripMenuItem_Click);
            // 
            // theme2ToolStripMenuItem
            // 
            this.theme2ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(215)))), ((int)(((byte)(240)))));
            this.theme2ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.theme2ToolStripMenuItem.Name = "theme2ToolStripMenuItem";
            this.theme2ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.theme2ToolStripMenuItem.Text = "Theme2";
            this.theme2ToolStripMenuItem.Click += new System.EventHandler(this.theme2ToolStripMenuItem_Click);
            // 
            // theme3ToolStripMenuItem
            // 
            this.theme3ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(195)))), ((int)(((byte)(155)))));
            this.theme3ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.theme3ToolStripMenuItem.Name = "theme3ToolStripMenuItem";
            this.theme3ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.theme3ToolStripMenuItem.Text = "Theme3";
            this.theme3ToolStripMenuItem.Click += new System.EventHandler(this.theme3ToolStripMenuItem_Click);
            // 
            // theme4ToolStripMenuItem
            // 
            this.theme4ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(170)))), ((int)(((byte)(120)))));
            this.theme4ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.theme4ToolStripMenuItem.Name = "theme4ToolStripMenuItem";
            this.theme4ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.theme4ToolStripMenuItem.Text = "Theme4";
            this.theme4ToolStripMenuItem.Click += new System.EventHandler(this.theme4ToolStripMenuItem_Click);
            // 
            // theme5ToolStripMenuItem
            // 
            this.theme5ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(185)))), ((int)(((byte)(175)))));
            this.theme5ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.theme5ToolStripMenuItem.Name = "theme5ToolStripMenuItem";
            this.theme5ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.theme5ToolStripMenuItem.Text = "Theme5";
            this.theme5ToolStripMenuItem.Click += new System.EventHandler(this.theme5ToolStripMenuItem_Click);
            // 
            // Dark_theme
            // 
            this.Dark_theme.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(140)))), ((int)(((byte)(140)))));
            this.Dark_theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Dark_theme.Name = "Dark_theme";
            this.Dark_theme.Size = new System.Drawing.Size(149, 22);
            this.Dark_theme.Text = "Theme6";
            this.Dark_theme.Click += new System.EventHandler(this.Dark_theme_Click);
            // 
            // Nature_Theme
            // 
            this.Nature_Theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Nature_Theme.Name = "Nature_Theme";
            this.Nature_Theme.Size = new System.Drawing.Size(149, 22);
            this.Nature_Theme.Text = "Nature";
            this.Nature_Theme.Visible = false;
            this.Nature_Theme.Click += new System.EventHandler(this.Nature_Theme_Click);
            // 
            // Dawn_theme
            // 
            this.Dawn_theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Dawn_theme.Name = "Dawn_theme";
            this.Dawn_theme.Size = new System.Drawing.Size(149, 22);
            this.Dawn_theme.Text = "Dawn";
            this.Dawn_theme.Visible = false;
            this.Dawn_theme.Click += new System.EventHandler(this.Dawn_theme_Click);
            // 
            // corn_theme
            // 
            this.corn_theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.corn_theme.Name = "corn_theme";
            this.corn_theme.Size = new System.Drawing.Size(149, 22);
            this.corn_theme.Text = "corn_theme";
            this.corn_theme.Visible = false;
            this.corn_theme.Click += new System.EventHandler(this.corn_theme_Click);
            // 
            // Chocolate_theme
            // 
            this.Chocolate_theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Chocolate_theme.Name = "Chocolate_theme";
            this.Chocolate_theme.Size = new System.Drawing.Size(149, 22);
            this.Chocolate_theme.Text = "Chocolate";
            this.Chocolate_theme.Visible = false;
            this.Chocolate_theme.Click += new System.EventHandler(this.Chocolate_theme_Click);
            // 
            // navy_Theme
            // 
            this.navy_Theme.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.navy_Theme.Name = "navy_Theme";
            this.navy_Theme.Size = new System.Drawing.Size(149, 22);
            this.navy_Theme.Text = "Navy";
            this.navy_Theme.Visible = false;
            this.navy_Theme.Click += new System.EventHandler(this.navy_Theme_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(215, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.U)));
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyNowToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.buynow;
            this.buyNowToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(99, 28);
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.Visible = false;
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_share_IT
            // 
            this.toolStripMenuItem_share_IT.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem_share_IT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem_share_IT.Name = "toolStripMenuItem_share_IT";
            this.toolStripMenuItem_share_IT.Size = new System.Drawing.Size(12, 21);
            this.toolStripMenuItem_share_IT.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripMenuItem_share_IT.Visible = false;
            this.toolStripMenuItem_share_IT.Click += new System.EventHandler(this.toolStripMenuItem_share_IT_Click);
            // 
            // APP_TIME_ToolStripMenuItem
            // 
            this.APP_TIME_ToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.APP_TIME_ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.APP_TIME_ToolStripMenuItem.ForeColor = System.Drawing.Color.Chocolate;
            this.APP_TIME_ToolStripMenuItem.Name = "APP_TIME_ToolStripMenuItem";
            this.APP_TIME_ToolStripMenuItem.Size = new System.Drawing.Size(76, 21);
            this.APP_TIME_ToolStripMenuItem.Text = "APPTIME";
            this.APP_TIME_ToolStripMenuItem.Visible = false;
            // 
            // miniToolStrip
            // 
            this.miniToolStrip.AutoSize = false;
            this.miniToolStrip.CanOverflow = false;
            this.miniToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.miniToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.miniToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.miniToolStrip.Location = new System.Drawing.Point(121, 0);
            this.miniToolStrip.Name = "miniToolStrip";
            this.miniToolStrip.Size = new System.Drawing.Size(170, 20);
            this.miniToolStrip.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pastToolStripMenuItem1,
            this.toolStripSeparator27,
            this.deleteToolStripMenuItem1,
            this.toolStripSeparator22,
            this.bringToFrontToolStripMenuItem1,
            this.sentToBackToolStripMenuItem1,
            this.toolStripSeparator26,
            this.lockObjectToolStripMenuItem,
            this.unloalObjectToolStripMenuItem,
            this.toolStripMenuItem12,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem13,
            this.selectBackGroundToolStripMenuItem,
            this.toolStripMenuItem14,
            this.showGridToolStripMenuItem,
            this.exportToPDFToolStripMenuItem,
            this.exportAsImageToolStripMenuItem,
            this.exportAsTemplatesToolStripMenuItem,
            this.toolStripSeparator5});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 354);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // cutToolStripMenuItem1
            // 
            this.cutToolStripMenuItem1.Enabled = false;
            this.cutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripMenuItem1.Image")));
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.cutToolStripMenuItem1.Text = "Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Enabled = false;
            this.copyToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripMenuItem1.Image")));
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.copyToolStripMenuItem1.Text = "Copy";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // pastToolStripMenuItem1
            // 
            this.pastToolStripMenuItem1.Enabled = false;
            this.pastToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("pastToolStripMenuItem1.Image")));
            this.pastToolStripMenuItem1.Name = "pastToolStripMenuItem1";
            this.pastToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.pastToolStripMenuItem1.Text = "Paste";
            this.pastToolStripMenuItem1.Click += new System.EventHandler(this.pastToolStripMenuItem1_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(175, 6);
            // 
            // deleteToolStripMenuItem1
            // 
            this.deleteToolStripMenuItem1.Enabled = false;
            this.deleteToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("deleteToolStripMenuItem1.Image")));
            this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
            this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.deleteToolStripMenuItem1.Text = "Delete";
            this.deleteToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem1_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(175, 6);
            // 
            // bringToFrontToolStripMenuItem1
            // 
            this.bringToFrontToolStripMenuItem1.Enabled = false;
            this.bringToFrontToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("bringToFrontToolStripMenuItem1.Image")));
            this.bringToFrontToolStripMenuItem1.Name = "bringToFrontToolStripMenuItem1";
            this.bringToFrontToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.bringToFrontToolStripMenuItem1.Text = "Bring to Front";
            this.bringToFrontToolStripMenuItem1.Click += new System.EventHandler(this.bringToFrontToolStripMenuItem1_Click);
            // 
            // sentToBackToolStripMenuItem1
            // 
            this.sentToBackToolStripMenuItem1.Enabled = false;
            this.sentToBackToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("sentToBackToolStripMenuItem1.Image")));
            this.sentToBackToolStripMenuItem1.Name = "sentToBackToolStripMenuItem1";
            this.sentToBackToolStripMenuItem1.Size = new System.Drawing.Size(178, 22);
            this.sentToBackToolStripMenuItem1.Text = "Send to Back";
            this.sentToBackToolStripMenuItem1.Click += new System.EventHandler(this.sentToBackToolStripMenuItem1_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(175, 6);
            // 
            // lockObjectToolStripMenuItem
            // 
            this.lockObjectToolStripMenuItem.Enabled = false;
            this.lockObjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("lockObjectToolStripMenuItem.Image")));
            this.lockObjectToolStripMenuItem.Name = "lockObjectToolStripMenuItem";
            this.lockObjectToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.lockObjectToolStripMenuItem.Text = "Lock";
            this.lockObjectToolStripMenuItem.Click += new System.EventHandler(this.lockObjectToolStripMenuItem_Click);
            // 
            // unloalObjectToolStripMenuItem
            // 
            this.unloalObjectToolStripMenuItem.Enabled = false;
            this.unloalObjectToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("unloalObjectToolStripMenuItem.Image")));
            this.unloalObjectToolStripMenuItem.Name = "unloalObjectToolStripMenuItem";
            this.unloalObjectToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.unloalObjectToolStripMenuItem.Text = "Unlock";
            this.unloalObjectToolStripMenuItem.Click += new System.EventHandler(this.unloalObjectToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(175, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Enabled = false;
            this.propertiesToolStripMenuItem.Image = global::Project_ID_Card_Part1.Properties.Resources.row;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.propertiesToolStripMenuItem.Text = "Control Properties";
        }
        #endregion
    }
}
