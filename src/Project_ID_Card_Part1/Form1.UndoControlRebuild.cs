/*
 * Rebuilds designer state from one Element_Snapshot during undo and redo, choosing what to do from
 * the snapshot's Type string. The side records ("side1", "side2", "In_Left_side", "In_Rite_side")
 * restore form-wide card settings and copy appearance onto the existing surfaces canvas, side2,
 * In_Left_side and In_Rite_side. Element records instead build a new control of the matching
 * class, copy snapshot fields into it, wire its double-click handler and pass it to Undo_Adder
 * with the parent name, zoom index and lock flag. Snapshot fields are shared between element
 * kinds, so a field's meaning depends on Type; for example, SEPIA is the autosize flag for a text
 * label. Any exception is caught and only logged through mainobj, so whatever was assigned before
 * the failure stays in place.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Management;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using ClosedXML.Excel;
using PdfSharp.Drawing;
using PdfSharp.Pdf;



namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Two separate checks run on m_control.Type: the first if/else-if chain handles the four
        /// side records, and the later checks handle element records. The Type strings are all
        /// different, so at most one branch does work for a given snapshot. The side branches only
        /// change existing objects and never call Undo_Adder.
        /// </summary>
        private void Undo_Redo_Control_Creater(Element_Snapshot m_control)
        {
            try
			{

				Control m_current_control = null;

				// Only "side1" restores the card name, label shape, side count, fold orientation,
				// the form's corner radius and the Excel data-source entry. The other side
				// branches read MyCard_LabelSahpe and MyCard_crnr_radius, so they depend on a
				// side1 record having been applied first.
				if (m_control.Type == "side1")
				{

					MyCard_Name = m_control.Control_text.Trim();
					// Enum.Parse with ignoreCase true accepts "circle" or "CIRCLE" alike. A string
					// that matches no member throws ArgumentException, which jumps to the catch
					// and skips every assignment after this point.
					MyCard_LabelSahpe = (Lable_Shape)Enum.Parse(typeof(Lable_Shape), m_control.Lable_style, true);
					Required_no_of_sides = m_control.Required_Sides;
					mainobj.SEL_ORIENT = m_control.MyCard_SIDES_Orientation;
					// The value from the snapshot is overwritten at once by the count derived from
					// the fold orientation, so the orientation decides the final side count.
					Required_no_of_sides = mainobj.Get_Card_Side_According_Fold_Type(m_control.MyCard_SIDES_Orientation);
					
					

					// A stored radius of 0 becomes 30. The default is written back into m_control,
					// so the form field and the canvas below both get 30.
					if (m_control.Card_Corner_radius == 0)
					{
						m_control.Card_Corner_radius = 30;
					}

					MyCard_crnr_radius = m_control.Card_Corner_radius;
					// Every side branch restores preset, category, subtype and the final card
					// width and height, so whichever side record is applied last sets these
					// form-wide values.
					MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
					MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
					MyCard_Category_SubType = m_control.Selected_Card_Type;

					Final_IDcard_Width = m_control.Final_Width;
					Final_IDcard_Height = m_control.Final_Height;

					// A stored batch table only switches the Excel entry back on in the data
					// source combo. The snapshot keeps its table, because undo and redo may
					// replay the same record again.
					if (m_control.MY_BatchProcessing_Table != null)
					{
						mainobj.Add_Excel_In_Data_Source_Combo();
					}
					else
					{
						mainobj.Remove_Excel_In_Data_Source_Combo();
					}

					

					canvas.Name = "side1";
					canvas.LABLE_SHAPE = MyCard_LabelSahpe;
					canvas.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
					if (canvas.Card_Corner_radius_Fun == 0)
					{
						canvas.Card_Corner_radius_Fun = 30;
					}
					// Reads the current zoom from the view combo by trimming '%' from its text, so
					// "75%" becomes "75". float.Parse uses the current culture, and text that is
					// not a number throws into the catch.
					string perc = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
					string perc_str = perc;

					// Scales the stored card size by the zoom percent and truncates toward zero.
					// For example, 1012 x 638 at "75" gives 759 x 478, because 638 * 75 / 100 =
					// 478.5 is cut to 478.
					System.Drawing.Size c_size = new Size((int)((float)m_control.Final_Width * float.Parse(perc_str) / float.Parse("100")), (int)((float)m_control.Final_Height * float.Parse(perc_str) / float.Parse("100")));
					canvas.BackColor = Color.White;
					canvas.MyCard_Border = m_control.Logo_border;
					canvas.BORDER_COLOR = m_control.TC_Bordercolore;
					canvas.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
					canvas.BORDER_WIDTH = m_control.TC_BorderSize;
					canvas.WATERMARK = m_control.OTC_Dataset;
					canvas.WATER_MARK_COLOR = m_control.TC_fillC1;
					canvas.WATER_MARK_TEXT = m_control.OTC_Datasetname;
					// With the watermark off, the snapshot's dataset name is not kept. The default
					// watermark text is used instead, so turning the watermark on later starts
					// from that text.
					if (!canvas.WATERMARK)
					{
						canvas.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
					}
					// The cast truncates, so a stored 45.9 becomes 45.
					canvas.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
					canvas.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
					canvas.Font = m_control.OTC_font;
					canvas.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
					canvas.FILL_COLOR_1 = m_control.C1_4_label;
					canvas.FILL_COLOR_2 = m_control.C2_4_label;
					canvas.STYLE_ADDRESS = m_control.style_mode_value;

					string m_add_abse = canvas.STYLE_ADDRESS;

					// Image-fill paths are moved under the application's startup folder and only
					// the file name is kept. For example, "D:\old\Mini_BG\a.png" becomes
					// StartupPath + "\Mini_BG\a.png". This branch also handles "\Background\",
					// while the other three sides only handle "\Mini_BG\". A null address in IMAGE
					// mode makes Contains throw, and the catch logs it.
					if (canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
					{
						if (m_add_abse.Contains(@"\Mini_BG\"))
						{
							string m_file_name = Path.GetFileName(m_add_abse);
							string m_new_Add = Application.StartupPath + @"\Mini_BG\" + m_file_name;
							m_add_abse = m_new_Add;
							canvas.STYLE_ADDRESS = m_add_abse;
						}

						if (m_add_abse.Contains(@"\Background\"))
						{
							string m_file_name = Path.GetFileName(m_add_abse);
							string m_new_Add = Application.StartupPath + @"\Background\" + m_file_name;
							m_add_abse = m_new_Add;
							canvas.STYLE_ADDRESS = m_add_abse;
						}
					}

						

					// For side records Parent_name holds the background image layout name. For
					// element records the same field names the parent surface passed to
					// Undo_Adder.
					canvas.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), m_control.Parent_name, true);
					if (m_control.SIDE_IMAGES != null)
					{
						// Clone gives the surface its own Image instance, so the snapshot keeps
						// its own bitmap for later replays, as it does with its batch table.
						canvas.MyCard_Image = (System.Drawing.Image)m_control.SIDE_IMAGES.Clone();
					}
					else
					{
						canvas.MyCard_Image = null;
					}
					canvas.BRIGHTNESS = m_control._B;
					canvas.CONTRAST = m_control._C;
					// Gamma below 1 is raised to 1, so a stored 0 becomes 1.
					canvas.GAMMA = Math.Max(1, m_control._G);
					canvas.HUE = m_control._H;
					canvas.SATURATION = m_control._S;
					canvas.transperency = m_control._T;
					// Together these two checks turn a stored transparency of 0 into 100, whether
					// or not an image is present. Any other value is kept as stored.
					if (canvas.MyCard_Image == null && canvas.transperency == 0)
					{
						canvas.transperency = 100;
					}
					if (canvas.MyCard_Image != null && canvas.transperency == 0)
					{
						canvas.transperency = 100;
					}
					canvas.SEPIA = m_control.SEPIA;
					canvas.GRAYSCALE = m_control.GRAYSCALE;

					canvas.Invert_Color = m_control.Invert_Clr;
					canvas.FIV = m_control.FIV;
					// The snapshot's HIV flag supplies FIH.
					canvas.FIH = m_control.HIV;

					canvas.rotate_image = m_control.rotate_imagecard;
					canvas.RGB_Red = m_control.rgb_red;
					canvas.RGB_blue = m_control.rgb_blue;
					canvas.RGB_green = m_control.rgb_green;

					if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
					{
					}
				}

				else if (m_control.Type == "side2")
				{
					// side2 takes the same form-wide settings as side1, except the name, label
					// shape, orientation, side count, corner radius field and data-source combo,
					// which are left as they are.
					MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
					MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
					MyCard_Category_SubType = m_control.Selected_Card_Type;

					Final_IDcard_Width = m_control.Final_Width;
					Final_IDcard_Height = m_control.Final_Height;


					side2.Name = "side2";
					// The label shape and corner radius set here are replaced further down by
					// MyCard_LabelSahpe and MyCard_crnr_radius. The snapshot's own radius,
					// including its 0-to-30 default, therefore does not survive.
					side2.LABLE_SHAPE = canvas.LABLE_SHAPE;
					side2.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
					if (side2.Card_Corner_radius_Fun == 0)
					{
						side2.Card_Corner_radius_Fun = 30;
					}
					string perc = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
					string perc_str = perc;

					System.Drawing.Size c_size = new Size((int)((float)m_control.Final_Width * float.Parse(perc_str) / float.Parse("100")), (int)((float)m_control.Final_Height * float.Parse(perc_str) / float.Parse("100")));
					side2.BackColor = Color.White;
					side2.MyCard_Border = m_control.Logo_border;
					side2.BORDER_COLOR = m_control.TC_Bordercolore;
					side2.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
					side2.BORDER_WIDTH = m_control.TC_BorderSize;
					// side2 follows side1's restored shape and radius, which keeps all surfaces of
					// one card matching.
					side2.LABLE_SHAPE = MyCard_LabelSahpe;
					side2.Card_Corner_radius_Fun = MyCard_crnr_radius;

					// The watermark rules are the same as on canvas: when WATERMARK is off, the
					// text falls back to mainobj's default.
					side2.WATERMARK = m_control.OTC_Dataset;
					side2.WATER_MARK_COLOR = m_control.TC_fillC1;
					side2.WATER_MARK_TEXT = m_control.OTC_Datasetname;
					if (!side2.WATERMARK)
					{
						side2.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
					}
					side2.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
					side2.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
					side2.Font = m_control.OTC_font;

					side2.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
					side2.FILL_COLOR_1 = m_control.C1_4_label;
					side2.FILL_COLOR_2 = m_control.C2_4_label;
					side2.STYLE_ADDRESS = m_control.style_mode_value;
					side2.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), m_control.Parent_name, true);
					// The image is cloned here before the fill path is rebased; canvas does these
					// steps in the other order. The two steps touch different properties, so the
					// order does not change the result.
					if (m_control.SIDE_IMAGES != null)
					{
						side2.MyCard_Image = (Image)m_control.SIDE_IMAGES.Clone();
					}
					else
					{
						side2.MyCard_Image = null;
					}

					string m_add_abse = side2.STYLE_ADDRESS;

					// Only "\Mini_BG\" paths are rebased on this surface. A "\Background\" path
					// keeps its stored absolute location.
					if (side2.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
					{
						if (m_add_abse.Contains(@"\Mini_BG\"))
						{
							string m_file_name = Path.GetFileName(m_add_abse);
							string m_new_Add = Application.StartupPath + @"\Mini_BG\" + m_file_name;
							m_add_abse = m_new_Add;
							side2.STYLE_ADDRESS = m_add_abse;
						}
					}

					// Gamma is floored at 1, and a transparency of 0 is raised to 100, as on
					// canvas.
					side2.BRIGHTNESS = m_control._B;
					side2.CONTRAST = m_control._C;
					side2.GAMMA = Math.Max(1, m_control._G);
					side2.HUE = m_control._H;
					side2.SATURATION = m_control._S;
					side2.transperency = m_control._T;
					if (side2.MyCard_Image == null && side2.transperency == 0)
					{
						side2.transperency = 100;
					}
					if (side2.MyCard_Image != null && side2.transperency == 0)
					{
						side2.transperency = 100;
					}
					side2.SEPIA = m_control.SEPIA;
					side2.GRAYSCALE = m_control.GRAYSCALE;
					side2.Invert_Color = m_control.Invert_Clr;
					side2.FIV = m_control.FIV;
					side2.FIH = m_control.HIV;

					side2.rotate_image = m_control.rotate_imagecard;
					side2.RGB_Red = m_control.rgb_red;
					side2.RGB_blue = m_control.rgb_blue;
					side2.RGB_green = m_control.rgb_green;

					if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
					{
					}
				}

				else if (m_control.Type == "In_Left_side")
				{
					// In_Left_side follows the same steps as side2: it copies the snapshot, then
					// takes its label shape and corner radius from the values side1 restored.
					MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
					MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
					MyCard_Category_SubType = m_control.Selected_Card_Type;

					Final_IDcard_Width = m_control.Final_Width;
					Final_IDcard_Height = m_control.Final_Height;


					In_Left_side.Name = "In_Left_side";
					In_Left_side.LABLE_SHAPE = canvas.LABLE_SHAPE;
					In_Left_side.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
					if (In_Left_side.Card_Corner_radius_Fun == 0)
					{
						In_Left_side.Card_Corner_radius_Fun = 30;
					}

					// The zoom is parsed the same way as for canvas, so a combo item without a
					// number also aborts this branch.
					string perc = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
					string perc_str = perc;

					System.Drawing.Size c_size = new Size((int)((float)m_control.Final_Width * float.Parse(perc_str) / float.Parse("100")), (int)((float)m_control.Final_Height * float.Parse(perc_str) / float.Parse("100")));
					In_Left_side.BackColor = Color.White;
					In_Left_side.MyCard_Border = m_control.Logo_border;
					In_Left_side.BORDER_COLOR = m_control.TC_Bordercolore;
					In_Left_side.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
					In_Left_side.BORDER_WIDTH = m_control.TC_BorderSize;
					// These overwrite the shape and radius assigned a few lines above.
					In_Left_side.LABLE_SHAPE = MyCard_LabelSahpe;
					In_Left_side.Card_Corner_radius_Fun = MyCard_crnr_radius;

					In_Left_side.WATERMARK = m_control.OTC_Dataset;
					In_Left_side.WATER_MARK_COLOR = m_control.TC_fillC1;
					In_Left_side.WATER_MARK_TEXT = m_control.OTC_Datasetname;
					if (!In_Left_side.WATERMARK)
					{
						In_Left_side.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
					}
					In_Left_side.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
					In_Left_side.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
					In_Left_side.Font = m_control.OTC_font;

					In_Left_side.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
					In_Left_side.FILL_COLOR_1 = m_control.C1_4_label;
					In_Left_side.FILL_COLOR_2 = m_control.C2_4_label;
					In_Left_side.STYLE_ADDRESS = m_control.style_mode_value;
					In_Left_side.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), m_control.Parent_name, true);
					if (m_control.SIDE_IMAGES != null)
					{
						In_Left_side.MyCard_Image = (Image)m_control.SIDE_IMAGES.Clone();
					}
					else
					{
						In_Left_side.MyCard_Image = null;
					}
					string m_add_abse = In_Left_side.STYLE_ADDRESS;

					if (In_Left_side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
					{
						// Only "\Mini_BG\" image paths are rebased on this surface.
						if (m_add_abse.Contains(@"\Mini_BG\"))
						{
							string m_file_name = Path.GetFileName(m_add_abse);
							string m_new_Add = Application.StartupPath + @"\Mini_BG\" + m_file_name;
							m_add_abse = m_new_Add;
							In_Left_side.STYLE_ADDRESS = m_add_abse;
						}
					}

					In_Left_side.BRIGHTNESS = m_control._B;
					In_Left_side.CONTRAST = m_control._C;
					In_Left_side.GAMMA = Math.Max(1, m_control._G);
					In_Left_side.HUE = m_control._H;
					In_Left_side.SATURATION = m_control._S;
					In_Left_side.transperency = m_control._T;


					// Whether or not an image is present, a stored transparency of 0 ends as 100.
					if (In_Left_side.MyCard_Image == null && In_Left_side.transperency == 0)
					{
						In_Left_side.transperency = 100;
					}
					if (In_Left_side.MyCard_Image != null && In_Left_side.transperency == 0)
					{
						In_Left_side.transperency = 100;
					}

					In_Left_side.SEPIA = m_control.SEPIA;
					In_Left_side.GRAYSCALE = m_control.GRAYSCALE;
					In_Left_side.Invert_Color = m_control.Invert_Clr;
					In_Left_side.FIV = m_control.FIV;
					In_Left_side.FIH = m_control.HIV;

					In_Left_side.rotate_image = m_control.rotate_imagecard;
					In_Left_side.RGB_Red = m_control.rgb_red;
					In_Left_side.RGB_blue = m_control.rgb_blue;
					In_Left_side.RGB_green = m_control.rgb_green;

					
				}

				else if (m_control.Type == "In_Rite_side")
				{

					// In_Rite_side repeats the In_Left_side steps on its own surface, with the
					// same overrides from the side1 values.
					MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
					MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
					MyCard_Category_SubType = m_control.Selected_Card_Type;

					Final_IDcard_Width = m_control.Final_Width;
					Final_IDcard_Height = m_control.Final_Height;


					In_Rite_side.Name = "In_Rite_side";
					In_Rite_side.LABLE_SHAPE = canvas.LABLE_SHAPE;
					In_Rite_side.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
					if (In_Rite_side.Card_Corner_radius_Fun == 0)
					{
						In_Rite_side.Card_Corner_radius_Fun = 30;
					}

					string perc = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
					string perc_str = perc;

					System.Drawing.Size c_size = new Size((int)((float)m_control.Final_Width * float.Parse(perc_str) / float.Parse("100")), (int)((float)m_control.Final_Height * float.Parse(perc_str) / float.Parse("100")));
					In_Rite_side.BackColor = Color.White;
					In_Rite_side.MyCard_Border = m_control.Logo_border;
					In_Rite_side.BORDER_COLOR = m_control.TC_Bordercolore;
					In_Rite_side.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
					In_Rite_side.BORDER_WIDTH = m_control.TC_BorderSize;
					In_Rite_side.LABLE_SHAPE = MyCard_LabelSahpe;
					// The radius from side1 replaces the snapshot's radius and its 0-to-30
					// default.
					In_Rite_side.Card_Corner_radius_Fun = MyCard_crnr_radius;

					In_Rite_side.WATERMARK = m_control.OTC_Dataset;
					In_Rite_side.WATER_MARK_COLOR = m_control.TC_fillC1;
					In_Rite_side.WATER_MARK_TEXT = m_control.OTC_Datasetname;
					if (!In_Rite_side.WATERMARK)
					{
						In_Rite_side.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
					}
					In_Rite_side.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
					In_Rite_side.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
					In_Rite_side.Font = m_control.OTC_font;

					In_Rite_side.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
					In_Rite_side.FILL_COLOR_1 = m_control.C1_4_label;
					In_Rite_side.FILL_COLOR_2 = m_control.C2_4_label;
					In_Rite_side.STYLE_ADDRESS = m_control.style_mode_value;
					In_Rite_side.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), m_control.Parent_name, true);


					// Clone keeps the snapshot's bitmap separate from the one shown on this
					// surface.
					if (m_control.SIDE_IMAGES != null)
					{
						In_Rite_side.MyCard_Image = (System.Drawing.Image)m_control.SIDE_IMAGES.Clone();
					}
					else
					{
						In_Rite_side.MyCard_Image = null;
					}
					string m_add_abse = In_Rite_side.STYLE_ADDRESS;

					if (In_Rite_side.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
					{
						// Only "\Mini_BG\" image paths are rebased on this surface.
						if (m_add_abse.Contains(@"\Mini_BG\"))
						{
							string m_file_name = Path.GetFileName(m_add_abse);
							string m_new_Add = Application.StartupPath + @"\Mini_BG\" + m_file_name;
							m_add_abse = m_new_Add;
							In_Rite_side.STYLE_ADDRESS = m_add_abse;
						}
					}

					In_Rite_side.BRIGHTNESS = m_control._B;
					In_Rite_side.CONTRAST = m_control._C;
					In_Rite_side.GAMMA = Math.Max(1, m_control._G);
					In_Rite_side.HUE = m_control._H;
					In_Rite_side.SATURATION = m_control._S;
					In_Rite_side.transperency = m_control._T;


					// A stored transparency of 0 becomes 100 whether or not an image is present.
					if (In_Rite_side.MyCard_Image == null && In_Rite_side.transperency == 0)
					{
						In_Rite_side.transperency = 100;
					}
					if (In_Rite_side.MyCard_Image != null && In_Rite_side.transperency == 0)
					{
						In_Rite_side.transperency = 100;
					}

					In_Rite_side.SEPIA = m_control.SEPIA;
					In_Rite_side.GRAYSCALE = m_control.GRAYSCALE;
					In_Rite_side.Invert_Color = m_control.Invert_Clr;
					In_Rite_side.FIV = m_control.FIV;
					In_Rite_side.FIH = m_control.HIV;

					In_Rite_side.rotate_image = m_control.rotate_imagecard;
					In_Rite_side.RGB_Red = m_control.rgb_red;
					In_Rite_side.RGB_blue = m_control.rgb_blue;
					In_Rite_side.RGB_green = m_control.rgb_green;

					
				}

				else
				{
				}

				// Element records build a fresh control each time. Replaying the same snapshot
				// twice therefore hands Undo_Adder two distinct control objects.
				if (m_control.Type == "OrientedTextLabel")
				{
					OrientedTextLabel m_lable_new = new OrientedTextLabel();
					m_lable_new.Location = new Point(m_control.L_x, m_control.L_y);
					// Wid and Hght are truncated by the cast, so 120.8 x 40.2 becomes 120 x 40.
					m_lable_new.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					m_lable_new.BackColor = Color.Transparent;
					m_lable_new.cuteColor1 = m_control.OTC_CuteC1;
					m_lable_new.cuteColor2 = m_control.OTC_CuteC2;
					m_lable_new.ForeColor1 = m_control.OTC_ForeC1;
					m_lable_new.ForeColor2 = m_control.OTC_ForeC2;
					m_lable_new.Opacity = m_control.OTC_Opacity;
					m_lable_new.Text = m_control.Control_text;
					m_lable_new.TEXT_FONT = m_control.OTC_font;
					m_lable_new.RotationAngle = m_control.OTC_Rotation_value;
					m_lable_new.DataSet = m_control.OTC_Dataset;
					m_lable_new.Datasetname = m_control.OTC_Datasetname;
					// For labels the shared string fields carry different things: style_mode_value
					// is the fill style, Lable_style the horizontal alignment and Lable_Effect the
					// vertical alignment. These are parsed as StringAlignment names such as
					// "Near", "Center" or "Far".
					m_lable_new.TEXT_FILLSTYLE = (OrientedTextLabel.Text_BackGround_Fillstyle)Enum.Parse(typeof(OrientedTextLabel.Text_BackGround_Fillstyle), m_control.style_mode_value, true);
					m_lable_new.HORIZONTAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_style, true);
					m_lable_new.VERTICAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_Effect, true);
					// The SEPIA and GRAYSCALE flags carry autosize and autowrap for text labels.
					m_lable_new.AUTOSIZE = m_control.SEPIA;
					m_lable_new.AUTOWRAP = m_control.GRAYSCALE;
					m_lable_new.TEXT_BORDER = m_control.Logo_border;
					m_lable_new.TEXT_BORDER_COLOR = m_control.TC_Bordercolore;
					m_lable_new.TEXT_BORDER_WIDTH = m_control.TC_BorderSize;
					m_lable_new.TEXT_BORDERSTYLE = m_control.TC_Borderstyle;
					m_lable_new.LOCKED = m_control.LOCK;
					m_lable_new.TabIndex = m_control.TAB_INDEX;
					m_lable_new.MyControl_IDname = m_control.MYControl_IDname;
					// Only an empty string triggers a new generated ID. A null ID does not equal
					// "" and is kept as null.
					if (m_lable_new.MyControl_IDname == "")
					{
						m_lable_new.MyControl_IDname = mainobj.Generate_text_Control_ID();
					}
					m_lable_new.MyControl_visible = m_control.OTC_Visibility;
					m_lable_new.ExcelBinding = m_control.ExcelBinding;
					m_lable_new.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
					m_lable_new.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;

					// A dataset binding with an empty dataset name is dropped and the text becomes
					// "Text here". A named dataset fills the text with its first value, but only
					// when the stored text is empty and that value is not empty. An Excel binding
					// whose column index is -1 is dropped and also shows "Text here".
					if (m_lable_new.DataSet || m_lable_new.ExcelBinding)
					{
						if (m_lable_new.DataSet)
						{
							if (m_lable_new.Datasetname == "")
							{
								m_lable_new.Text = "Text here";
								m_lable_new.DataSet = false;
							}
							else
							{
								// If the dataset's first value is null or empty, the stored text
								// is left unchanged, even when it is empty.
								string m_value = MyFunctions.Get_First_Value_Of_Dataset(m_lable_new.Datasetname);
								if (!string.IsNullOrEmpty(m_value))
								{
									if (m_lable_new.Text == "")
									{
										m_lable_new.Text = m_value;
									}
								}
							}
						}
						// This check runs after the dataset check. When both bindings are set and
						// the column is -1, "Text here" replaces any dataset value found above.
						if (m_lable_new.ExcelBinding)
						{
							if (m_lable_new.ExcelBinding_ColumnIndex == -1)
							{
								m_lable_new.Text = "Text here";
								m_lable_new.ExcelBinding = false;
							}
						}
					}
					else
					{
						// An unbound label never comes back with empty text: "" becomes "Text
						// here".
						if (m_lable_new.Text == "")
						{
							m_lable_new.Text = "Text here";
						}
					}
					m_lable_new.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
					m_current_control = (Control)m_lable_new;
					// Undo_Adder receives the surface name, the zoom index and the lock flag from
					// the snapshot. It is reached only if nothing above threw.
					Undo_Adder(m_control.Parent_name, m_lable_new, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				else if (m_control.Type == "TranspControl")
				{
					// For word art, the string fields hold the style name and the text. An empty
					// text becomes "WordArt" and a null font becomes bold Verdana at 48.
					TranspControl.TranspControl m_trnsp = new TranspControl.TranspControl();
					m_trnsp.Location = new Point(m_control.L_x, m_control.L_y);
					m_trnsp.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					m_trnsp.style = m_control.TC_style;
					m_trnsp.wordtext = m_control.Control_text;
					m_trnsp.word_font = m_control.OTC_font;
					if (m_trnsp.wordtext == "")
					{
						m_trnsp.wordtext = "WordArt";
					}
					if (m_trnsp.word_font == null)
					{
						m_trnsp.word_font = new Font("Verdana", 48, FontStyle.Bold);
					}
					m_trnsp.Border_Size_Ellips = m_control.TC_BorderSize;
					m_trnsp.BorderColorEllipsPen = m_control.TC_Bordercolore;
					m_trnsp.BorderStyle = m_control.TC_Borderstyle;
					m_trnsp.FillColor1 = m_control.TC_fillC1;
					m_trnsp.FillColor2 = m_control.TC_fillC2;
					// Convert.ToInt32 rounds to the nearest integer with ties to even, unlike the
					// truncating casts elsewhere. For example, 2.5 gives 2 and 3.5 gives 4.
					m_trnsp.Opacity = Convert.ToInt32(m_control.TC_opacity);
					m_trnsp.Corner_radius = m_control.TC_Cornerradius;
					m_trnsp.Fillpaterrn = m_control.TC_Fillstyle;
					m_trnsp.Hatchstyle = m_control.TC_hatchStyle;
					// The angle is stored in the OTC_CuteC1_Trnsp field.
					m_trnsp.ANGLE = m_control.OTC_CuteC1_Trnsp;
					m_trnsp.LOCKED = m_control.LOCK;
					m_trnsp.TabIndex = m_control.TAB_INDEX;
					m_trnsp.Trans_Border = m_control.TC_have_border;
					m_trnsp.Name = m_control.Control_name;
					m_trnsp.MouseDoubleClick += new MouseEventHandler(tr_MouseDoubleClick);
					Undo_Adder(m_control.Parent_name, m_trnsp, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				else if (m_control.Type == "T_PicBox")
				{

					// For picture boxes, TC_opacity holds the rotation angle, and the two Trnsp
					// fields hold brightness and contrast.
					T_PicBox Pbox = new T_PicBox();
					Pbox.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					Pbox.Location = new Point(m_control.L_x, m_control.L_y);
					Pbox.BackColor = m_control.Color;
					Pbox.Border = m_control.Logo_border;
					Pbox.Border_Colore = m_control.TC_Bordercolore;
					Pbox.Border_Style = m_control.TC_Borderstyle;
					Pbox.Brder_Width = m_control.TC_BorderSize;
					Pbox.SEPIA = m_control.SEPIA;
					Pbox.GrayScale = m_control.GRAYSCALE;
					Pbox.Invert_Color = m_control.Invert_Clr;
					Pbox.FIH = m_control.HIV;
					Pbox.FIV = m_control.FIV;
					Pbox.Rotational_Angle = m_control.TC_opacity;
					Pbox.BRITNESS = m_control.OTC_CuteC1_Trnsp;
					Pbox.CONTRAST = m_control.OTC_CuteC2_Trnsp;
					// Image transparency is floored at 0.01, so a stored 0 becomes 0.01. Hue comes
					// from Required_Sides and is floored at 1.
					Pbox.IMAGE_TRANSPRANCY = Math.Max(0.01F, m_control.TC_Cornerradius);
					Pbox.IMAGE_HUE = Math.Max(1, m_control.Required_Sides);
					Pbox.DataSet = m_control.OTC_Dataset;
					// The box gets a clone of the stored image, so later edits do not change the
					// snapshot's copy. A_GRAPHIC_IMAGE_ORG is cleared right after.
					Pbox.GRAPHIC_IMAGE_TEST = (System.Drawing.Image)m_control.Control_IMAGE.Clone();
					Pbox.A_GRAPHIC_IMAGE_ORG = null;
					Pbox.LOCKED = m_control.LOCK;
					Pbox.TabIndex = m_control.TAB_INDEX;
					Pbox.MyControl_IDname = m_control.MYControl_IDname;
					Pbox.MyControl_visible = m_control.OTC_Visibility;
					Pbox.Dataset_Address = m_control.TC_style;
					Pbox.Image_Location = m_control.OTC_Datasetname;
					Pbox.Image_Shape = m_control.Control_text;

					Pbox.ExcelBinding = m_control.ExcelBinding;
					Pbox.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
					Pbox.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;
					// A dataset binding with an empty address, or an Excel binding whose column is
					// -1, is switched off. The box then shows the "add" resource image with
					// blank_def_img_path as its location.
					if (Pbox.DataSet || Pbox.ExcelBinding)
					{
						if (Pbox.DataSet)
						{
							if (Pbox.Dataset_Address == "")
							{
								Pbox.DataSet = false;
								Pbox.Image_Location = blank_def_img_path;
								Pbox.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.add;
							}
						}
						if (Pbox.ExcelBinding)
						{
							if (Pbox.ExcelBinding_ColumnIndex == -1)
							{
								Pbox.ExcelBinding = false;
								Pbox.Image_Location = blank_def_img_path;
								Pbox.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.add;
							}
						}
					}

					Pbox.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
					m_current_control = (Control)Pbox;
					Undo_Adder(m_control.Parent_name, Pbox, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				// The barcode's image is cloned only when the snapshot has one. Otherwise
				// GRAPHIC_BARCODE_IMAGE keeps whatever the new control starts with.
				if (m_control.Type == "BarCode_PicBox")
				{
					BarCode_PicBox BCR_PIC = new BarCode_PicBox();
					BCR_PIC.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					BCR_PIC.Location = new Point(m_control.L_x, m_control.L_y);
					BCR_PIC.BARCODE_WIDTH = m_control.OTC_CuteC1_Trnsp;
					BCR_PIC.BARCODE_HEIGHT = m_control.OTC_CuteC2_Trnsp;
					BCR_PIC.FILP_TYPE = m_control.Control_text;
					if (m_control.Control_IMAGE != null)
					{
						BCR_PIC.GRAPHIC_BARCODE_IMAGE = (System.Drawing.Image)m_control.Control_IMAGE.Clone();
					}
					BCR_PIC.BARCODE_FORCOLOR = m_control.OTC_CuteC1;
					BCR_PIC.BARCODE_BACKCOLOR = m_control.OTC_CuteC2;
					BCR_PIC.INCLUDE_BARCODE_LABLE = m_control.OTC_Opacity;
					// TC_BorderSize holds the selected barcode type index, and TC_style holds the
					// encoded value.
					BCR_PIC.BARCODE_TYPE_SELCTEDINDEX = m_control.TC_BorderSize;
					BCR_PIC.BARCODE_VALUE = m_control.TC_style;
					BCR_PIC.BARCODE_DATASET = m_control.OTC_Dataset;
					BCR_PIC.BARCODE_DATASET_NAME = m_control.OTC_Datasetname;
					BCR_PIC.BARCODE_TYPE = m_control.BARCODE_TYPE;
					BCR_PIC.ALLINGMENT_POSITION = m_control.BARCODE_ALLINGMENT;
					BCR_PIC.LABLE_POSITION = m_control.BARCODE_LABEL_POSITION;
					BCR_PIC.BARCODENAME_2D = m_control.Lable_style;
					BCR_PIC.DM_MODULESIZE = m_control.DataModule_Size;
					BCR_PIC.BARCODE_SHCEME = m_control.DataMatrix_scheme;
					BCR_PIC.BARCODE_SYMBOL_SIZE = m_control.DataSymbol_Size;
					BCR_PIC.QR_CODEVERSION = m_control.QR_code_version;
					BCR_PIC.QR_SCALE = m_control.Qr_scale;
					BCR_PIC.ENCODEMODE = m_control.Encode_mode;
					BCR_PIC.ERRORCORECTION = m_control.Error_correction;
					BCR_PIC.Only_Show_Width = m_control.Only_Show_Width;
					BCR_PIC.Only_Show_Height = m_control.Only_Show_Height;
					BCR_PIC.TRANSPARENT_BACKGROUND = m_control.Logo_border;
					// The cast truncates the stored opacity value to an integer transparency.
					BCR_PIC.TRANSPRANCY = (int)m_control.TC_opacity;
					BCR_PIC.LOCKED = m_control.LOCK;
					BCR_PIC.TabIndex = m_control.TAB_INDEX;
					BCR_PIC.ExcelBinding = m_control.ExcelBinding;
					BCR_PIC.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
					BCR_PIC.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;
					BCR_PIC.MouseDoubleClick += new MouseEventHandler(barcode_picturebox_MouseDoubleClick);

					Undo_Adder(m_control.Parent_name, BCR_PIC, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				// Both "LineControl" and "LineControl23" records rebuild the same LineControl
				// class.
				if (m_control.Type == "LineControl" || m_control.Type == "LineControl23")
				{
					LineControl LC = new LineControl();
					LC.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					LC.Location = new Point(m_control.L_x, m_control.L_y);
					LC.BackColor = m_control.Color;
					LC.Line_orientation = m_control.LC_lineorientation;
					LC.Start_Cap = m_control.LC_startcap;
					LC.End_Cap = m_control.LC_endcap;
					// The border color, style and size fields hold the line's color, dash style
					// and width.
					LC.Line_color = m_control.TC_Bordercolore;
					LC.Line_Style = m_control.TC_Borderstyle;
					LC.Line_width = m_control.TC_BorderSize;
					LC.LOCKED = m_control.LOCK;
					LC.TabIndex = m_control.TAB_INDEX;
					LC.Name = m_control.Control_name;
					LC.MouseDoubleClick += new MouseEventHandler(line_MouseDoubleClick);
					Undo_Adder(m_control.Parent_name, LC, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				if (m_control.Type == "Logo_Control")
				{
					Logo_Control LOGO = new Logo_Control();
					LOGO.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					LOGO.Location = new Point(m_control.L_x, m_control.L_y);				
					LOGO.BackColor = m_control.Color;
					LOGO.Text = m_control.Control_text;
					LOGO.Font = m_control.OTC_font;
					LOGO.Border = m_control.Logo_border;
					LOGO.Border_Color = m_control.TC_Bordercolore;
					LOGO.Border_Style = m_control.TC_Borderstyle;
					LOGO.Fill_Color_1 = m_control.OTC_CuteC1;
					LOGO.Fill_Color_2 = m_control.OTC_CuteC2;
					LOGO.FILL_STYLE = m_control.Logo_Fill_style;
					// A fill style whose numeric value is 0 becomes Solid when the first fill
					// color is anything but white. For example, 0 with red becomes Solid, while 0
					// with white stays unchanged.
					if ((int)LOGO.FILL_STYLE == 0 && LOGO.Fill_Color_1 != Color.White)
					{
						LOGO.FILL_STYLE = Fillstyle.Solid;
					}
					LOGO.HATCH_STYLE = m_control.TC_hatchStyle;
					LOGO.Opacity = m_control.OTC_Opacity;
					// Convert.ToInt32 rounds with ties to even, so a rotation of 12.5 gives 12.
					LOGO.Rotate_Angle = Convert.ToInt32(m_control.OTC_Rotation_value);
					LOGO.Transparncy = Convert.ToInt32(m_control.OTC_CuteC1_Trnsp);
					LOGO.LOCKED = m_control.LOCK;
					LOGO.TabIndex = m_control.TAB_INDEX;
					// For logos, OTC_Dataset is the shadow flag. TC_Cornerradius, TC_opacity and
					// TC_BorderSize hold the shadow transparency and the X and Y offsets.
					LOGO.SHADOW = m_control.OTC_Dataset;
					LOGO.SHADOW_TRANSPRANCY = (int)m_control.TC_Cornerradius;
					LOGO.XOFFSET = (int)m_control.TC_opacity;
					LOGO.YOFFSET = m_control.TC_BorderSize;
					// SEPIA, TC_fillC1 and OTC_CuteC2_Trnsp carry the outline flag, color and
					// width. The width is truncated by the cast.
					LOGO.OUTLINE = m_control.SEPIA;
					LOGO.OUTLINE_COLOR = m_control.TC_fillC1;
					LOGO.OUTLINE_WIDTH = (int)m_control.OTC_CuteC2_Trnsp;
					LOGO.Name = m_control.Control_name;
					LOGO.MouseDoubleClick += new MouseEventHandler(LC_MouseDoubleClick);
					Undo_Adder(m_control.Parent_name, LOGO, m_control.Current_Zoom_Index, m_control.LOCK);
				}

				if (m_control.Type == "Signature_Control")
				{
					Signature_Control signaT = new Signature_Control();
					signaT.Size = new Size((int)(m_control.Wid), (int)(m_control.Hght));
					signaT.Location = new Point(m_control.L_x, m_control.L_y);
					// Unlike the other image fields, the signature image is assigned without
					// Clone().
					signaT.GRAPHIC_SIGNATURE_IMAGE = m_control.Control_IMAGE;
					signaT.BACK_COLOR = m_control.OTC_CuteC2;
					signaT.PEN_COLOR = m_control.OTC_CuteC1;
					signaT.PEN_Width = m_control.TC_BorderSize;
					signaT.Erser_Width = (float)m_control.OTC_Rotation_value;
					// An eraser width of 0 becomes 3. Any other stored value, including a negative
					// one, is kept.
					if(signaT.Erser_Width == 0)
					{
						signaT.Erser_Width = 3;
					}
					signaT.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;
					// For signatures, HIV marks a single-image signature and OTC_Datasetname holds
					// that image's address. FIV holds the transparency.
					signaT.Hav_SINGLE_IMAGE = m_control.HIV;
					signaT.SINGLE_IMAGE_ADD = m_control.OTC_Datasetname;
					signaT.SIGNATURE_TRANSPRANCY = m_control.FIV;
					signaT.LOCKED = m_control.LOCK;
					signaT.TabIndex = m_control.TAB_INDEX;
					signaT.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;
					signaT.MouseDoubleClick += new MouseEventHandler(Signature_Control_MouseDoubleClick);
					Undo_Adder(m_control.Parent_name, signaT, m_control.Current_Zoom_Index, m_control.LOCK);
				}						
			}
			catch (Exception ex)
			{
				// Only the exception message is logged. Nothing already assigned is rolled back,
				// and a new control built before the failure is never passed to Undo_Adder.
				mainobj.Message_Box_Log(ex.Message);
			}
		}
    }
}
