using System.Drawing;
using System.Windows.Forms;

namespace WJ_M01B
{
    partial class Form7
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lAreaCode = new Label();
            this.nudAreaCode = new NumericUpDown();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lAreaCode
            // 
            this.lAreaCode.AutoSize = true;
            this.lAreaCode.Location = new Point(20, 24);
            this.lAreaCode.Name = "lAreaCode";
            this.lAreaCode.Text = "区域代码";
            // 
            // nudAreaCode
            // 
            this.nudAreaCode.Location = new Point(100, 20);
            this.nudAreaCode.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudAreaCode.Name = "nudAreaCode";
            this.nudAreaCode.Size = new Size(100, 21);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(30, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(125, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            // 
            // Form7
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(230, 100);
            this.Controls.Add(this.lAreaCode);
            this.Controls.Add(this.nudAreaCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form7";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "销售区域";
            ((System.ComponentModel.ISupportInitialize)(this.nudAreaCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label lAreaCode;
        private NumericUpDown nudAreaCode;
        private Button btnOK;
        private Button btnCancel;
    }
}
