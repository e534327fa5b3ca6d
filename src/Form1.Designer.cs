using System.Drawing;
using System.Windows.Forms;

namespace WJ_M01B
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// 菜单、工具栏、分组框标题、标签和表头的文字由 setChineseText/setEnglishText 设置。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.销售区域ToolStripMenuItem1 = new ToolStripMenuItem();
            this.中文ChineseToolStripMenuItem = new ToolStripMenuItem();
            this.英文EnglishToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.gbModel = new GroupBox();
            this.lModel = new Label();
            this.lFreqBand = new Label();
            this.lVer = new Label();
            this.gbPassword = new GroupBox();
            this.lPassword = new Label();
            this.lChangePwd = new Label();
            this.gbKey = new GroupBox();
            this.lShort = new Label();
            this.lLong = new Label();
            this.lUp = new Label();
            this.lDown = new Label();
            this.cbUpShort = new ComboBox();
            this.cbUpLong = new ComboBox();
            this.cbDownShort = new ComboBox();
            this.cbDownLong = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.lVoicePrompt = new Label();
            this.lTOT = new Label();
            this.lVoxLevel = new Label();
            this.lVoxDelay = new Label();
            this.lSqLevel = new Label();
            this.lSleepMode = new Label();
            this.cbVoicePrompt = new ComboBox();
            this.cbTOT = new ComboBox();
            this.cbVoxLevel = new ComboBox();
            this.cbSleepRate = new ComboBox();
            this.cbChAutoLock = new ComboBox();
            this.dataGridView1 = new DataGridView();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbModel.SuspendLayout();
            this.gbPassword.SuspendLayout();
            this.gbKey.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1: 文件、编程、工厂设置、语言、帮助
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            new ToolStripMenuItem(null, null, new ToolStripMenuItem(), new ToolStripMenuItem(), new ToolStripMenuItem(), new ToolStripMenuItem()),
            new ToolStripMenuItem(null, null, new ToolStripMenuItem(), new ToolStripMenuItem(), new ToolStripSeparator(), new ToolStripMenuItem()),
            new ToolStripMenuItem(null, null, new ToolStripMenuItem(), this.销售区域ToolStripMenuItem1, new ToolStripMenuItem()),
            new ToolStripMenuItem(null, null, this.中文ChineseToolStripMenuItem, this.英文EnglishToolStripMenuItem),
            new ToolStripMenuItem(null, null, new ToolStripMenuItem(), new ToolStripMenuItem())});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // 销售区域ToolStripMenuItem1
            // 
            this.销售区域ToolStripMenuItem1.Name = "销售区域ToolStripMenuItem1";
            this.销售区域ToolStripMenuItem1.Click += new System.EventHandler(this.销售区域ToolStripMenuItem1_Click);
            // 
            // 中文ChineseToolStripMenuItem
            // 
            this.中文ChineseToolStripMenuItem.Name = "中文ChineseToolStripMenuItem";
            this.中文ChineseToolStripMenuItem.Click += new System.EventHandler(this.中文ChineseToolStripMenuItem_Click);
            // 
            // 英文EnglishToolStripMenuItem
            // 
            this.英文EnglishToolStripMenuItem.Name = "英文EnglishToolStripMenuItem";
            this.英文EnglishToolStripMenuItem.Click += new System.EventHandler(this.英文EnglishToolStripMenuItem_Click);
            // 
            // toolStrip1: 新建、打开、保存 | 读频、写频 | 端口选择 | 关于
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            new ToolStripButton(), new ToolStripButton(), new ToolStripButton(), new ToolStripSeparator(),
            new ToolStripButton(), new ToolStripButton(), new ToolStripSeparator(),
            new ToolStripButton(), new ToolStripSeparator(), new ToolStripButton()});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // gbModel
            // 
            this.gbModel.Controls.Add(this.lModel);
            this.gbModel.Controls.Add(this.lFreqBand);
            this.gbModel.Controls.Add(this.lVer);
            this.gbModel.Location = new Point(6, 56);
            this.gbModel.Name = "gbModel";
            this.gbModel.Size = new Size(215, 90);
            this.gbModel.Paint += new PaintEventHandler(this.gbModel_Paint);
            // 
            // lModel
            // 
            this.lModel.AutoSize = true;
            this.lModel.Location = new Point(17, 22);
            this.lModel.Name = "lModel";
            // 
            // lFreqBand
            // 
            this.lFreqBand.AutoSize = true;
            this.lFreqBand.Location = new Point(40, 44);
            this.lFreqBand.Name = "lFreqBand";
            // 
            // lVer
            // 
            this.lVer.AutoSize = true;
            this.lVer.Location = new Point(17, 66);
            this.lVer.Name = "lVer";
            // 
            // gbPassword
            // 
            this.gbPassword.Controls.Add(this.lPassword);
            this.gbPassword.Controls.Add(this.lChangePwd);
            this.gbPassword.Location = new Point(6, 150);
            this.gbPassword.Name = "gbPassword";
            this.gbPassword.Size = new Size(215, 68);
            // 
            // lPassword
            // 
            this.lPassword.AutoSize = true;
            this.lPassword.Location = new Point(22, 22);
            this.lPassword.Name = "lPassword";
            // 
            // lChangePwd
            // 
            this.lChangePwd.AutoSize = true;
            this.lChangePwd.Location = new Point(22, 44);
            this.lChangePwd.Name = "lChangePwd";
            // 
            // gbKey
            // 
            this.gbKey.Controls.Add(this.lShort);
            this.gbKey.Controls.Add(this.lLong);
            this.gbKey.Controls.Add(this.lUp);
            this.gbKey.Controls.Add(this.lDown);
            this.gbKey.Controls.Add(this.cbUpShort);
            this.gbKey.Controls.Add(this.cbUpLong);
            this.gbKey.Controls.Add(this.cbDownShort);
            this.gbKey.Controls.Add(this.cbDownLong);
            this.gbKey.Location = new Point(6, 222);
            this.gbKey.Name = "gbKey";
            this.gbKey.Size = new Size(215, 94);
            // 
            // lShort
            // 
            this.lShort.AutoSize = true;
            this.lShort.Location = new Point(90, 18);
            this.lShort.Name = "lShort";
            // 
            // lLong
            // 
            this.lLong.AutoSize = true;
            this.lLong.Location = new Point(158, 18);
            this.lLong.Name = "lLong";
            // 
            // lUp
            // 
            this.lUp.AutoSize = true;
            this.lUp.Location = new Point(22, 42);
            this.lUp.Name = "lUp";
            // 
            // lDown
            // 
            this.lDown.AutoSize = true;
            this.lDown.Location = new Point(22, 68);
            this.lDown.Name = "lDown";
            // 
            // cbUpShort
            // 
            this.cbUpShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpShort.Items.AddRange(new object[] { "无定义", "监听", "扫描", "功率", "报警", "手电筒" });
            this.cbUpShort.Location = new Point(72, 38);
            this.cbUpShort.Name = "cbUpShort";
            this.cbUpShort.Size = new Size(66, 20);
            // 
            // cbUpLong
            // 
            this.cbUpLong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbUpLong.Items.AddRange(new object[] { "无定义", "监听", "扫描", "功率", "报警", "手电筒" });
            this.cbUpLong.Location = new Point(142, 38);
            this.cbUpLong.Name = "cbUpLong";
            this.cbUpLong.Size = new Size(66, 20);
            // 
            // cbDownShort
            // 
            this.cbDownShort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDownShort.Items.AddRange(new object[] { "无定义", "监听", "扫描", "功率", "报警", "手电筒" });
            this.cbDownShort.Location = new Point(72, 64);
            this.cbDownShort.Name = "cbDownShort";
            this.cbDownShort.Size = new Size(66, 20);
            // 
            // cbDownLong
            // 
            this.cbDownLong.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDownLong.Items.AddRange(new object[] { "无定义", "监听", "扫描", "功率", "报警", "手电筒" });
            this.cbDownLong.Location = new Point(142, 64);
            this.cbDownLong.Name = "cbDownLong";
            this.cbDownLong.Size = new Size(66, 20);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lVoicePrompt);
            this.groupBox1.Controls.Add(this.lTOT);
            this.groupBox1.Controls.Add(this.lVoxLevel);
            this.groupBox1.Controls.Add(this.lVoxDelay);
            this.groupBox1.Controls.Add(this.lSqLevel);
            this.groupBox1.Controls.Add(this.lSleepMode);
            this.groupBox1.Controls.Add(this.cbVoicePrompt);
            this.groupBox1.Controls.Add(this.cbTOT);
            this.groupBox1.Controls.Add(this.cbVoxLevel);
            this.groupBox1.Controls.Add(this.cbSleepRate);
            this.groupBox1.Controls.Add(this.cbChAutoLock);
            this.groupBox1.Location = new Point(6, 320);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(215, 194);
            // 
            // lVoicePrompt
            // 
            this.lVoicePrompt.AutoSize = true;
            this.lVoicePrompt.Location = new Point(38, 24);
            this.lVoicePrompt.Name = "lVoicePrompt";
            // 
            // lTOT
            // 
            this.lTOT.AutoSize = true;
            this.lTOT.Location = new Point(38, 50);
            this.lTOT.Name = "lTOT";
            // 
            // lVoxLevel
            // 
            this.lVoxLevel.AutoSize = true;
            this.lVoxLevel.Location = new Point(38, 76);
            this.lVoxLevel.Name = "lVoxLevel";
            // 
            // lVoxDelay
            // 
            this.lVoxDelay.AutoSize = true;
            this.lVoxDelay.Location = new Point(38, 154);
            this.lVoxDelay.Name = "lVoxDelay";
            // 
            // lSqLevel
            // 
            this.lSqLevel.AutoSize = true;
            this.lSqLevel.Location = new Point(38, 174);
            this.lSqLevel.Name = "lSqLevel";
            // 
            // lSleepMode
            // 
            this.lSleepMode.AutoSize = true;
            this.lSleepMode.Location = new Point(38, 102);
            this.lSleepMode.Name = "lSleepMode";
            // 
            // cbVoicePrompt
            // 
            this.cbVoicePrompt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVoicePrompt.Items.AddRange(new object[] { "关闭", "中文", "英文" });
            this.cbVoicePrompt.Location = new Point(96, 20);
            this.cbVoicePrompt.Name = "cbVoicePrompt";
            this.cbVoicePrompt.Size = new Size(110, 20);
            // 
            // cbTOT
            // 
            this.cbTOT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbTOT.Items.AddRange(new object[] { "关", "15", "30", "45", "60", "75", "90", "105", "120", "135", "150", "165", "180" });
            this.cbTOT.Location = new Point(96, 46);
            this.cbTOT.Name = "cbTOT";
            this.cbTOT.Size = new Size(110, 20);
            // 
            // cbVoxLevel
            // 
            this.cbVoxLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbVoxLevel.Items.AddRange(new object[] { "关", "1", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cbVoxLevel.Location = new Point(96, 72);
            this.cbVoxLevel.Name = "cbVoxLevel";
            this.cbVoxLevel.Size = new Size(110, 20);
            // 
            // cbSleepRate
            // 
            this.cbSleepRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSleepRate.Items.AddRange(new object[] { "关", "1:1", "1:2", "1:3", "1:4" });
            this.cbSleepRate.Location = new Point(96, 98);
            this.cbSleepRate.Name = "cbSleepRate";
            this.cbSleepRate.Size = new Size(110, 20);
            // 
            // cbChAutoLock
            // 
            this.cbChAutoLock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbChAutoLock.Items.AddRange(new object[] { "OFF", "ON" });
            this.cbChAutoLock.Location = new Point(96, 124);
            this.cbChAutoLock.Name = "cbChAutoLock";
            this.cbChAutoLock.Size = new Size(110, 20);
            this.cbChAutoLock.SelectedIndexChanged += new System.EventHandler(this.cbChAutoLock_SelectedIndexChanged);
            // 
            // dataGridView1: 信道、接收频率、解码、发射频率、编码、功率、扫描、宽/窄、繁忙锁定、亚音跳频、压扩、扰频
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn { ReadOnly = true, Width = 50 }, new DataGridViewTextBoxColumn(), new DataGridViewComboBoxColumn(),
            new DataGridViewTextBoxColumn(), new DataGridViewComboBoxColumn(), new DataGridViewComboBoxColumn { Width = 60 },
            new DataGridViewComboBoxColumn { Width = 60 }, new DataGridViewComboBoxColumn { Width = 60 }, new DataGridViewComboBoxColumn { Width = 70 },
            new DataGridViewComboBoxColumn { Width = 70 }, new DataGridViewComboBoxColumn { Width = 60 }, new DataGridViewComboBoxColumn { Width = 60 }});
            this.dataGridView1.Location = new Point(227, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(955, 452);
            // 
            // Form1
            // 
            this.ClientSize = new Size(1188, 542);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbKey);
            this.Controls.Add(this.gbPassword);
            this.Controls.Add(this.gbModel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbModel.ResumeLayout(false);
            this.gbModel.PerformLayout();
            this.gbPassword.ResumeLayout(false);
            this.gbPassword.PerformLayout();
            this.gbKey.ResumeLayout(false);
            this.gbKey.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip menuStrip1;
        private ToolStripMenuItem 销售区域ToolStripMenuItem1;
        private ToolStripMenuItem 中文ChineseToolStripMenuItem;
        private ToolStripMenuItem 英文EnglishToolStripMenuItem;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private GroupBox gbModel;
        private Label lModel;
        private Label lFreqBand;
        private Label lVer;
        private GroupBox gbPassword;
        private Label lPassword;
        private Label lChangePwd;
        private GroupBox gbKey;
        private Label lShort;
        private Label lLong;
        private Label lUp;
        private Label lDown;
        private ComboBox cbUpShort;
        private ComboBox cbUpLong;
        private ComboBox cbDownShort;
        private ComboBox cbDownLong;
        private GroupBox groupBox1;
        private Label lVoicePrompt;
        private Label lTOT;
        private Label lVoxLevel;
        private Label lVoxDelay;
        private Label lSqLevel;
        private Label lSleepMode;
        private ComboBox cbVoicePrompt;
        private ComboBox cbTOT;
        private ComboBox cbVoxLevel;
        private ComboBox cbSleepRate;
        private ComboBox cbChAutoLock;
        private DataGridView dataGridView1;
    }
}
