using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.A_Wedding
{
    /// <summary>
    /// Links the text elements of the current side to wedding details: a linked element shows
    /// that detail and follows it when the details change.
    /// </summary>
    public partial class Sel_Side_Details : Form
    {
        /// <summary>A text element of the side and the detail chosen for it in this dialog.</summary>
        private class Text_Item
        {
            public OrientedTextLabel Label;
            public string Detail_Id;
            public override string ToString()
            {
                string text = Label.Text.Replace("\r", " ").Replace("\n", " ");
                if (text.Length > 40) text = text.Substring(0, 40) + "...";
                return text + (Detail_Id.StartsWith("Fup_INV_") ? "   [" + Detail_Caption(Detail_Id) + "]" : "");
            }
        }

        // Detail ids as the card and the details panel name them, with their captions.
        private static readonly string[,] Details = {
            { "Fup_INV_Title", "Title" }, { "Fup_INV_Message", "Message" }, { "Fup_INV_TO_Recp", "To" },
            { "Fup_INV_Wed_OF", "Wedding of" }, { "Fup_INV_GR_BR_Parent", "Parents" }, { "Fup_INV_GR_BR_Grnd_Parent", "Grand parents" },
            { "Fup_INV_WEDS", "Name combine by" }, { "Fup_INV_Wed_WITH", "Wedding with" }, { "Fup_INV_GR_BR_Parent_2", "Parents (2)" },
            { "Fup_INV_GR_BR_Grnd_Parent_2", "Grand parents (2)" }, { "Fup_INV_Venue", "Venue" }, { "Fup_INV_OTR_FUN", "Other function" },
            { "Fup_INV_Date", "Date" }, { "Fup_INV_Time_AT", "Time joiner" }, { "Fup_INV_Time", "Time" },
            { "Fup_INV_Contact", "Contact" }, { "Fup_INV_RSVP", "RSVP" }, { "Fup_INV_Compliment", "Compliment" },
            { "Fup_INV_Table", "Table" }, { "Fup_INV_Extra", "Additional info" } };

        private static string Detail_Caption(string id)
        {
            for (int i = 0; i < Details.GetLength(0); i++) if (Details[i, 0] == id) return Details[i, 1];
            return id;
        }

        /// <summary>The value entered for a detail in the Invitation Details form.</summary>
        private static string Detail_Value(string id)
        {
            Form1 f = Form1.mainobj;
            switch (id)
            {
                case "Fup_INV_Title": return f.Fup_INV_Title_str;
                case "Fup_INV_Message": return f.Fup_INV_Message_str;
                case "Fup_INV_TO_Recp": return f.Fup_INV_TO_Recp_str;
                case "Fup_INV_Wed_OF": return f.Fup_INV_Wed_OF_str;
                case "Fup_INV_GR_BR_Parent": return f.Fup_INV_GR_BR_Parent_str;
                case "Fup_INV_GR_BR_Grnd_Parent": return f.Fup_INV_GR_BR_Grnd_Parent_str;
                case "Fup_INV_WEDS": return f.Fup_INV_WEDS_str;
                case "Fup_INV_Wed_WITH": return f.Fup_INV_Wed_WITH_str;
                case "Fup_INV_GR_BR_Parent_2": return f.Fup_INV_GR_BR_Parent_2_str;
                case "Fup_INV_GR_BR_Grnd_Parent_2": return f.Fup_INV_GR_BR_Grnd_Parent_2_str;
                case "Fup_INV_Venue": return f.Fup_INV_Venue_str;
                case "Fup_INV_OTR_FUN": return f.Fup_INV_OTR_FUN_str;
                case "Fup_INV_Date": return f.Fup_INV_Date_str;
                case "Fup_INV_Time_AT": return f.Fup_INV_Time_AT_str;
                case "Fup_INV_Time": return f.Fup_INV_Time_str;
                case "Fup_INV_Contact": return f.Fup_INV_Contact_str;
                case "Fup_INV_RSVP": return f.Fup_INV_RSVP_str;
                case "Fup_INV_Compliment": return f.Fup_INV_Best_Comp_str;
                case "Fup_INV_Table": return f.Fup_INV_Table_str;
                case "Fup_INV_Extra": return f.Fup_INV_Extra_str;
            }
            return "";
        }

        public Sel_Side_Details()
        {
            InitializeComponent();
        }

        private void Sel_Side_Details_Load(object sender, EventArgs e)
        {
            try
            {
                var resources = new System.Resources.ResourceManager(typeof(Form1));
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            try
            {
                this.BackColor = Form1.mainobj.BackColor;
                this.label_banner.Text = this.Text;
                this.label_banner.ForeColor = Form1.mainobj.label_bnr_clr;

                comboBox_detail.Items.Add("(None)");
                for (int i = 0; i < Details.GetLength(0); i++) comboBox_detail.Items.Add(Details[i, 1]);

                // The elements of the side being designed, in the order they were added.
                listBox_TEXT.Items.Clear();
                if (Form1.mainobj.Activepanel != null)
                {
                    foreach (Control c in Form1.mainobj.Activepanel.Controls)
                    {
                        if (c.GetType() != typeof(OrientedTextLabel)) continue;
                        var lb = (OrientedTextLabel)c;
                        listBox_TEXT.Items.Add(new Text_Item { Label = lb, Detail_Id = lb.MyControl_IDname ?? "" });
                    }
                }
                if (listBox_TEXT.Items.Count > 0) listBox_TEXT.SelectedIndex = 0;
                Form1.mainobj.Set_Panel_TabIndex_Order(panel_MAIN);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }

        private void listBox_TEXT_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = listBox_TEXT.SelectedItem as Text_Item;
            comboBox_detail.Enabled = item != null && !item.Label.LOCKED;
            if (item == null) return;
            int index = 0;
            for (int i = 0; i < Details.GetLength(0); i++) if (Details[i, 0] == item.Detail_Id) index = i + 1;
            comboBox_detail.SelectedIndex = index;
        }

        private void comboBox_detail_SelectionChangeCommitted(object sender, EventArgs e)
        {
            var item = listBox_TEXT.SelectedItem as Text_Item;
            if (item == null) return;
            int i = comboBox_detail.SelectedIndex;
            // "(None)" unlinks only an element linked to a detail; other ids are left alone.
            if (i <= 0) { if (item.Detail_Id.StartsWith("Fup_INV_")) item.Detail_Id = ""; }
            else item.Detail_Id = Details[i - 1, 0];
            listBox_TEXT.Items[listBox_TEXT.SelectedIndex] = item;
            button_OK.Enabled = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (Text_Item item in listBox_TEXT.Items)
                {
                    if ((item.Label.MyControl_IDname ?? "") == item.Detail_Id) continue;
                    item.Label.MyControl_IDname = item.Detail_Id;
                    string value = Detail_Value(item.Detail_Id);
                    if (!string.IsNullOrEmpty(value)) item.Label.Text = value;
                    item.Label.Invalidate();
                }
                Form1.mainobj.Insert_in_undo_redo(false);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
            this.DialogResult = DialogResult.OK;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panel_bnr_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Form1.mainobj.Screen_Banner_Painting(e.Graphics, this.Width, this.panel_bnr.Height);
            }
            catch (Exception message) { Form1.mainobj.Message_Box_Log(message.Message); }
        }
    }
}
