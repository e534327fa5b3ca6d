/*
 * Handles Form1's menu, combo box and paint events. The two language items record the choice with
 * UpdateAppConfig, then reapply the texts and the display. The channel auto-lock combo box writes
 * its selection into the programData buffer. One menu item hides controls and opens Form7 as a
 * modal dialog. A group box paint handler draws its own grey frame around a bold title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;

namespace WJ_M01B
{
    public partial class Form1 : Form
    {
        private void 中文ChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early when Chinese is already active, so the config is not rewritten and the
            // texts are not reapplied.
            if (!isEnglish)
            {
                return;
            }
            isEnglish = false;
            UpdateAppConfig("languageEnglish", "zh");
            setChineseText(); displaySet();
        }
        private void 英文EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isEnglish)
            {
                return;
            }
            isEnglish = true;
            UpdateAppConfig("languageEnglish", "en");
            setEnglishText();
            displaySet();
        }

        private void cbChAutoLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            // Stores the selected index as one byte at offset 7 of the general-settings block; for
            // example, index 2 is stored as 2.
            programData[addrGeneralSettings + 7] = (byte)(cb.SelectedIndex);
        }

        private void 销售区域ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            hideControl();
            Form7 frm = new Form7(this);
            frm.BringToFront();
            // ShowDialog blocks here until Form7 closes.
            frm.ShowDialog();

        }

        private void gbModel_Paint(object sender, PaintEventArgs e)
        {
            GroupBox gbox = (GroupBox)sender;
            // Clearing the whole surface first stops the default group box frame from showing
            // beneath the custom one.
            e.Graphics.Clear(System.Drawing.SystemColors.Control);
            e.Graphics.DrawString(gbox.Text, new System.Drawing.Font("宋体", 9, FontStyle.Bold), Brushes.Black, 10, 1);
            SizeF strSizef = e.Graphics.MeasureString(gbox.Text, new System.Drawing.Font("宋体", 9, FontStyle.Bold));

            // The frame's top edge sits at half the title height, so it lines up with the middle
            // of the text. The edge breaks between x=8 and the title width plus 8 to leave room
            // for the title.
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, 1, strSizef.Height / 2, 8, strSizef.Height / 2); //左上角到标题
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, strSizef.Width + 8, strSizef.Height / 2, gbox.Width - 2, strSizef.Height / 2);//标题到右上角
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, 1, strSizef.Height / 2, 1, gbox.Height - 2);
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, 1, gbox.Height - 2, gbox.Width - 2, gbox.Height - 2);//右下角到左下角
            e.Graphics.DrawLine(System.Drawing.Pens.DarkGray, gbox.Width - 2, strSizef.Height / 2, gbox.Width - 2, gbox.Height - 2);

        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not when called from a
            // finaliser.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
