/*
 * Dialog that edits the area-code byte in the main form's programData: the constructor loads it
 * into the numeric box, and OK writes the box's value back and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace WJ_M01B
{
    //销售区域
    public partial class Form7 : Form
    {
        private Form1 frm;

        public Form7(Form1 frm)
        {
            InitializeComponent();
            this.frm = frm;
            if(frm.isEnglish)
            {
                this.Text = "Sale Area";
                lAreaCode.Text = "Area Code";
                btnOK.Text = "OK";
                btnCancel.Text = "Cancel";
            }
            nudAreaCode.Value = frm.programData[frm.addrAreaCode];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //Mono 不把首次键入算作用户编辑, Value 会漏掉它: 按显示的文本取值
            decimal value;
            // The parsed text is clamped because setting Value outside Minimum..Maximum throws.
            // Text that does not parse leaves Value unchanged.
            if(decimal.TryParse(nudAreaCode.Text, out value))
                nudAreaCode.Value = Math.Min(Math.Max(value, nudAreaCode.Minimum), nudAreaCode.Maximum);
            frm.programData[frm.addrAreaCode] = (byte)nudAreaCode.Value;//地区代码
            this.Close();
        }
    }
}
