/*
 * Keeps a radio's whole programming image in one byte array and shows it in a bilingual form. The
 * array has fixed offsets: settings at the start, then 16-byte channel records from 0x100. The
 * constructor sizes the array, fills it with defaults, and reads the language choice from the
 * executable's config file. It then applies Chinese or English text, which also rebuilds the
 * channel grid and its drop-down lists. Last, it copies the general-settings bytes into the combo
 * boxes. Most of the other methods are helpers for that startup sequence.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.IO;
using System.Configuration;

namespace WJ_M01B
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Byte image indexed by the addr* offsets below; the constructor allocates it once at a
        /// fixed size.
        /// </summary>
        public byte[] programData;//编程数据
        int totalChannel = 16;//信道总数
        byte modelIndex = 0;//机型
        /// <summary>
        /// Filled with 0xFF by programDataDefault, along with the six bytes at addrPassword.
        /// </summary>
        byte[] password = new byte[6];//原始密码
        byte[] newPassword = new byte[6];//新密码
        /// <summary>
        /// Copied into programData at addrSuperPassword by programDataDefault.
        /// </summary>
        byte[] superPassword = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };//超级密码
        /// <summary>
        /// Only shown in the status bar text here.
        /// </summary>
        string selSerialName = "COM1";//通信端口
        /// <summary>
        /// Window title written to the config file when no title entry exists yet.
        /// </summary>
        string defaultAppName = "WJ-M01B";
        /// <summary>
        /// Set in the constructor from the config value "languageEnglish" and picks which text set
        /// is applied.
        /// </summary>
        public bool isEnglish;

        //编程数据地址
        int addrModelIndex = 0x00;
        public int addrAreaCode = 0x01;
        /// <summary>
        /// Holds two little-endian 16-bit values, the low band edge and then the high one (see
        /// SetFreqBandValue).
        /// </summary>
        int addrFreqBand = 0x02;//频段,4字节
        int addrVersion = 0x06;//固件版本,3字节
        const int addrGeneralSettings = 0x10;//通用设置,15字节
        /// <summary>
        /// Offsets inside the 15-byte general-settings block; displaySet reads other bytes of the
        /// block by their plain offsets.
        /// </summary>
        int addrCHIndex = addrGeneralSettings + 2;//当前信道
        int addrVolumeLevel = addrGeneralSettings + 5;//音量等级
        int addrPassword = 0x20;
        int addrSuperPassword = 0x28;
        int addrPowerLow = 0x30;//13字节
        int addrPowerHigh = 0x40;//13字节
        int addrMIC = 0x50;//8字节
        int addrFreqAdjust = 0x58;
        int addrVolume = 0x60;//16字节
        /// <summary>
        /// Channel n (0-based) starts at 0x100 + n*16, so channel 3 starts at 0x130.
        /// </summary>
        int addrChannelInfo = 0x100;//每信道16字节

        public Form1()
        {
            InitializeComponent();
            // 0x100 + 16*16 = 512 bytes, so the channel records fill the end of the array.
            programData = new byte[addrChannelInfo + totalChannel * 16];
            // Defaults must be in place before displaySet reads them below.
            programDataDefault();
            // Any value other than "en", including a missing key (null), selects Chinese.
            isEnglish = GetAppConfig("languageEnglish") == "en";
            if(isEnglish)
                setEnglishText();
            else
                setChineseText();
            // Runs after the text setup, which fills the combo boxes that displaySet indexes into.
            displaySet();
        }

        //机型频段 400-470MHz, 低/高各2字节
        private void SetFreqBandValue()
        {
            // The low byte goes first: 400 = 0x0190 gives 0x90, 0x01 and 470 = 0x01D6 gives 0xD6,
            // 0x01.
            int low = 400, high = 470;
            programData[addrFreqBand + 0] = (byte)(low & 0xFF);
            programData[addrFreqBand + 1] = (byte)(low >> 8);
            programData[addrFreqBand + 2] = (byte)(high & 0xFF);
            programData[addrFreqBand + 3] = (byte)(high >> 8);
        }

        //程序自身的配置文件 WJ_M01B.exe.config
        public string GetAppConfig(string strKey)
        {
            // Opens the config file that belongs to this assembly's executable, not a per-user
            // file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Form1).Assembly.Location);
            KeyValueConfigurationElement element = config.AppSettings.Settings[strKey];
            // Returns null when the key is absent; the title logic in the text setters depends on
            // that.
            return element == null ? null : element.Value;
        }

        public void UpdateAppConfig(string newKey, string newValue)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Form1).Assembly.Location);
            // The key is removed before the add, so afterwards the entry holds only newValue.
            config.AppSettings.Settings.Remove(newKey);
            config.AppSettings.Settings.Add(newKey, newValue);
            // Modified mode writes back only the settings that changed.
            config.Save(ConfigurationSaveMode.Modified);
        }

        private void hideControl()
        {
            // Commits any cell that is still being edited in the grid.
            dataGridView1.EndEdit();
        }

        private void BindDataDel()
        {
            // Clears every channel row together with its cell values; the text setters call this
            // before BindData.
            dataGridView1.Rows.Clear();
        }

        private void BindData()
        {
            // Adds totalChannel empty rows in one call; later code reads Rows[i] only after this.
            dataGridView1.Rows.Add(totalChannel);
        }

        private void BindSubaudio()
        {
            BindSubaudioItems("关");
        }

        private void BindSubaudioEn()
        {
            BindSubaudioItems("Off");
        }

        //解码/编码列: 关, 50个CTCSS亚音, 104个DCS数字亚音(正码N, 反码I)
        private void BindSubaudioItems(string off)
        {
            // Index 0 is the "off" entry and CTCSS tones follow at indices 1..50, so 67.0 is index
            // 1.
            string[] ctcss = "67.0 69.3 71.9 74.4 77.0 79.7 82.5 85.4 88.5 91.5 94.8 97.4 100.0 103.5 107.2 110.9 114.8 118.8 123.0 127.3 131.8 136.5 141.3 146.2 151.4 156.7 159.8 162.2 165.5 167.9 171.3 173.8 177.3 179.9 183.5 186.2 189.9 192.8 196.6 199.5 203.5 206.5 210.7 218.1 225.7 229.1 233.6 241.8 250.3 254.1".Split(' ');
            string[] dcs = "023 025 026 031 032 036 043 047 051 053 054 065 071 072 073 074 114 115 116 122 125 131 132 134 143 145 152 155 156 162 165 172 174 205 212 223 225 226 243 244 245 246 251 252 255 261 263 265 266 271 274 306 311 315 325 331 332 343 346 351 356 364 365 371 411 412 413 423 431 432 445 446 452 454 455 462 464 465 466 503 506 516 523 526 532 546 565 606 612 624 627 631 632 654 662 664 703 712 723 731 732 734 743 754".Split(' ');
            // Columns 2 and 4 sit just after the receive and transmit frequency columns, so both
            // get the same list.
            foreach(int col in new int[] { 2, 4 })
            {
                DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)dataGridView1.Columns[col];
                // Clearing first lets this run again on a language switch without doubling the
                // list.
                column.Items.Clear();
                column.Items.Add(off);
                column.Items.AddRange(ctcss);
                foreach(string code in dcs)
                    column.Items.Add("D" + code + "N");
                foreach(string code in dcs)
                    column.Items.Add("D" + code + "I");
            }
        }

        private void BindOtherData()
        {
            BindOtherItems("高", "低", "开", "关", "宽", "窄");
        }

        private void BindOtherDataEn()
        {
            BindOtherItems("High", "Low", "On", "Off", "Wide", "Narrow");
        }

        //功率、扫描、宽/窄、繁忙锁定、亚音跳频、压扩、扰频
        private void BindOtherItems(string high, string low, string on, string off, string wide, string narrow)
        {
            // One list per column, in column order 5..11: power, scan, wide/narrow, busy lock,
            // tone hopping, compander, scrambler. High comes first for power, so index 0 means
            // high; the scrambler list is off followed by levels 1 to 8.
            object[][] items = { new object[] { high, low }, new object[] { on, off }, new object[] { wide, narrow },
                new object[] { on, off }, new object[] { on, off }, new object[] { on, off },
                new object[] { off, "1", "2", "3", "4", "5", "6", "7", "8" } };
            for(int i = 0; i < items.Length; i++)
            {
                // Column 5 + i pairs items[i] with its column; the grid must have at least 12
                // columns.
                DataGridViewComboBoxColumn column = (DataGridViewComboBoxColumn)dataGridView1.Columns[5 + i];
                column.Items.Clear();
                column.Items.AddRange(items[i]);
            }
        }

        //显示通用设置
        public void displaySet()
        {
            // Each key byte packs two settings: the low nibble is the short press and the high
            // nibble the long press. The default 0x03 gives short index 3 and long index 0.
            cbUpShort.SelectedIndex = programData[addrGeneralSettings + 0] & 0x0F;//侧键1短按
            cbUpLong.SelectedIndex = programData[addrGeneralSettings + 0] >> 4;//侧键1长按
            cbDownShort.SelectedIndex = programData[addrGeneralSettings + 1] & 0x0F;//侧键2短按
            cbDownLong.SelectedIndex = programData[addrGeneralSettings + 1] >> 4;//侧键2长按
            // Each byte is used directly as a SelectedIndex, so it must be below that combo's item
            // count or WinForms throws ArgumentOutOfRangeException.
            cbVoicePrompt.SelectedIndex = programData[addrGeneralSettings + 3];//语音提示
            cbVoxLevel.SelectedIndex = programData[addrGeneralSettings + 6];//声控等级
            cbChAutoLock.SelectedIndex = programData[addrGeneralSettings + 7];//信道自动锁定
            cbSleepRate.SelectedIndex = programData[addrGeneralSettings + 12];//关断
            cbTOT.SelectedIndex = programData[addrGeneralSettings + 13];//发射限时
        }

        /// <summary>
        /// Sorts a 16-bit tone word into four kinds. 0xFFFF gives 0. Both top bits set gives 3
        /// (0xC123 -&gt; 3). Only bit 15 set gives 2 (0x8123 -&gt; 2). Anything else gives 1
        /// (0x0123 -&gt; 1).
        /// </summary>
        private int getSubaudioType(int data)
        {
            // This case is tested first because 0xFFFF would also match the 0xC000 mask.
            if(data == 0xFFFF)
                return 0;

            if((data&0xC000) == 0xC000)
                return 3;
            else if((data&0x8000) == 0x8000)
                return 2;
            else
                return 1;
        }

        public void programDataDefault()
        {
            int i = 0;

            // Writes only the four band bytes; the model and area bytes follow.
            SetFreqBandValue();

            programData[addrModelIndex] = modelIndex;//机型
            programData[addrAreaCode] = 0x00;//地区代码

            // Side key 1: short press index 3, long press index 0.
            programData[addrGeneralSettings + 0] = 0x03;//按键定义
            // Side key 2: short press index 1, long press index 0.
            programData[addrGeneralSettings + 1] = 0x01;
            programData[addrCHIndex] = 0x00;//当前信道
            programData[addrGeneralSettings + 3] = 0x00;//语音提示
            programData[addrGeneralSettings + 4] = 0x14;//声控延时
            programData[addrVolumeLevel] = 0x08;//音量等级
            programData[addrGeneralSettings + 6] = 0x04;//声控等级
            // All three version bytes are set to 0xFF.
            programData[addrVersion] = 0xFF;//固件版本
            programData[addrVersion + 1] = 0xFF;//固件版本
            programData[addrVersion + 2] = 0xFF;//固件版本

            // Offsets 8 and 9 of the settings block are not written here and keep their current
            // contents.
            programData[addrGeneralSettings + 10] = 0x01;//是否启动记忆信道
            programData[addrGeneralSettings + 11] = 0x02;//是否启动扫描反馈
            programData[addrGeneralSettings + 12] = 0x03;//关断
            programData[addrGeneralSettings + 13] = 0x04;//发射限时
            programData[addrGeneralSettings + 14] = 0x04;//静噪等级

            // Bytes 0..14 of each record become 0xFF, the same value getSubaudioType treats as no
            // tone. Byte 15 of each record is not written here.
            for(i = 0; i < totalChannel; i++)
            {
                programData[addrChannelInfo + i * 16 + 0] = 0xFF;//接收频率
                programData[addrChannelInfo + i * 16 + 1] = 0xFF;
                programData[addrChannelInfo + i * 16 + 2] = 0xFF;
                programData[addrChannelInfo + i * 16 + 3] = 0xFF;//解码
                programData[addrChannelInfo + i * 16 + 4] = 0xFF;//发射频率
                programData[addrChannelInfo + i * 16 + 5] = 0xFF;
                programData[addrChannelInfo + i * 16 + 6] = 0xFF;
                programData[addrChannelInfo + i * 16 + 7] = 0xFF;//编码
                programData[addrChannelInfo + i * 16 + 8] = 0xFF;//功率
                programData[addrChannelInfo + i * 16 + 9] = 0xFF;//扫描允许
                programData[addrChannelInfo + i * 16 + 10] = 0xFF;//宽/窄
                programData[addrChannelInfo + i * 16 + 11] = 0xFF;//繁忙锁定
                programData[addrChannelInfo + i * 16 + 12] = 0xFF;//亚音跳频
                programData[addrChannelInfo + i * 16 + 13] = 0xFF;//压扩
                programData[addrChannelInfo + i * 16 + 14] = 0xFF;//扰频
            }

            // The local copy and the image copy of the password are reset together.
            for(i = 0; i < password.Length; i++)
            {
                password[i] = 0xFF;//原始密码
                programData[i + addrPassword] = 0xFF;//原始密码
            }
            for(i = 0; i < newPassword.Length; i++)
            {
                newPassword[i] = 0xFF;//新密码
            }
            // The bound is password.Length (6), which matches the length of superPassword.
            for(i = 0; i < password.Length; i++)
            {
                programData[i + addrSuperPassword] = superPassword[i];//超级密码
            }
            // Both power tables are 13 bytes long, and every byte is set to 0x80.
            for(i = 0; i < 13; i++)
            {
                programData[addrPowerLow + i] = 0x80;//低功率
            }
            for(i = 0; i < 13; i++)
            {
                programData[addrPowerHigh + i] = 0x80;//高功率
            }

            programData[addrMIC+0] = 0x10;
            // Stored little-endian across two bytes: 0x134 gives 0x34, then 0x01.
            int temp = 0x134;   //NewADMic outputHigh = 308
            programData[addrMIC+1] = (byte)(temp & 0xFF);
            programData[addrMIC+2] = (byte)(temp >> 8);
            programData[addrMIC+3] = 0x24;  //NewSql_low = 36
            programData[addrMIC+4] = 0x24;  //NewSql_upper = 36
            programData[addrMIC+5] = 0x1A;
            programData[addrMIC+6] = 0xBF;
            programData[addrMIC+7] = 0x03;
            programData[addrFreqAdjust] = 0x80;

            // Sixteen bytes that form eight little-endian 16-bit values: 161, 242, 323, 403, 484,
            // 564, 645, 725. Each step is 80 or 81.
            programData[addrVolume + 0] = 0xA1;
            programData[addrVolume + 1] = 0x00;
            programData[addrVolume + 2] = 0xF2;
            programData[addrVolume + 3] = 0x00;
            programData[addrVolume + 4] = 0x43;
            programData[addrVolume + 5] = 0x01;
            programData[addrVolume + 6] = 0x93;
            programData[addrVolume + 7] = 0x01;
            programData[addrVolume + 8] = 0xE4;
            programData[addrVolume + 9] = 0x01;
            programData[addrVolume + 10] = 0x34;
            programData[addrVolume + 11] = 0x02;
            programData[addrVolume + 12] = 0x85;
            programData[addrVolume + 13] = 0x02;
            programData[addrVolume + 14] = 0xD5;
            programData[addrVolume + 15] = 0x02;
        }

        /// <summary>
        /// Applies the English text and rebuilds the grid. Afterwards the grid has totalChannel
        /// empty rows holding only their channel numbers, so any cell values shown earlier are
        /// gone.
        /// </summary>
        public void setEnglishText()
        {
            toolStripStatusLabel1.Text = "Port:" + selSerialName;

            // Uses this key exactly as written. On the first run the key is missing, so the
            // default title is saved and shown; later runs use the saved value.
            string str = GetAppConfig("ÿ AppName ÿ");
            if(str == null)
            {
                UpdateAppConfig("ÿ AppName ÿ", defaultAppName);
                this.Text = defaultAppName;
            }
            else
            {
                this.Text = str;
            }

            menuStrip1.Items[0].Text = "File(&F)";
            menuStrip1.Items[1].Text = "Program(&P)";
            menuStrip1.Items[2].Text = "Manufacturers(&M)";
            menuStrip1.Items[3].Text = "Language(&L)";
            menuStrip1.Items[4].Text = "Help(&H)";

            // Entries are addressed by position; any index not set here keeps the text it already
            // has.
            ToolStripMenuItem item = menuStrip1.Items[0] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "New";
            item.DropDownItems[1].Text = "Open";
            item.DropDownItems[2].Text = "Save";
            item.DropDownItems[3].Text = "Quit";

            item = menuStrip1.Items[1] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "Read";
            item.DropDownItems[1].Text = "Write";
            // Index 2 of this drop-down is skipped.
            item.DropDownItems[3].Text = "Port Select";

            item = menuStrip1.Items[2] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "Debug Data";
            item.DropDownItems[1].Text = "Sale Area";
            item.DropDownItems[2].Text = "Generate Reg Code";

            item = menuStrip1.Items[3] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "Chinese 中文";
            item.DropDownItems[1].Text = "English 英文";

            item = menuStrip1.Items[4] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "About";
            item.DropDownItems[1].Text = "Registration Area";


            toolStrip1.Items[0].Text = "New";
            toolStrip1.Items[1].Text = "Open";
            toolStrip1.Items[2].Text = "Save";
            // Tool strip indices 3, 6 and 8 are not set here.
            toolStrip1.Items[4].Text = "Read";
            toolStrip1.Items[5].Text = "Write";
            toolStrip1.Items[7].Text = "Port Select";
            toolStrip1.Items[9].Text = "About";


            gbModel.Text = "Model Information";            
            gbPassword.Text = "Password";    
            gbKey.Text = "Key Setting";
            groupBox1.Text = "Parameter";

            lModel.Text = "Model";
            lFreqBand.Text = "FreqBand";
            lVer.Text = "Firmware";
            lPassword.Text = "Password";

            lChangePwd.Text = "ChangePwd";
            lShort.Text = "Short";
            lLong.Text = "Long";
            lUp.Text = "Sidekey1";
            lDown.Text = "Sidekey2";
            
            lVoicePrompt.Text = "VoicePrompt";
            lTOT.Text = "TOT";
            lVoxLevel.Text = "VoxLevel";
            lVoxDelay.Text = "VoxDelay";
            lSqLevel.Text = "SqLevel";
            lSleepMode.Text = "SleepMode";
            // Only X changes, per language, so English labels of different lengths line up; each
            // label keeps its current Y.
            Point point;
            point = new Point();
            point.X = 9;point.Y = lFreqBand.Location.Y;
            lFreqBand.Location = point;
            point.X = 10;point.Y = lVer.Location.Y;
            lVer.Location = point;
            point.X = 12;point.Y = lPassword.Location.Y;
            lPassword.Location = point;
            point.X = 2;point.Y = lChangePwd.Location.Y;
            lChangePwd.Location = point;
            point.X = 2;point.Y = lUp.Location.Y;
            lUp.Location = point;
            point.X = 2;point.Y = lDown.Location.Y;
            lDown.Location = point;
            point.X = 11;point.Y = lVoicePrompt.Location.Y;
            lVoicePrompt.Location = point;
            point.X = 62;point.Y = lTOT.Location.Y;
            lTOT.Location = point;
            point.X = 37;point.Y = lVoxLevel.Location.Y;
            lVoxLevel.Location = point;
            point.X = 37;point.Y = lVoxDelay.Location.Y;
            lVoxDelay.Location = point;
            point.X = 44;point.Y = lSqLevel.Location.Y;
            lSqLevel.Location = point;
            point.X = 21;point.Y = lSleepMode.Location.Y;
            lSleepMode.Location = point;


            // Items are replaced by index rather than rebuilt, so each key combo must already hold
            // at least six entries and the voice combo three.
            cbUpShort.Items[0] = "None";
            cbUpShort.Items[1] = "Monitor";
            cbUpShort.Items[2] = "Scan";
            cbUpShort.Items[3] = "Power";
            cbUpShort.Items[4] = "Alarm";
            cbUpShort.Items[5] = "LAMP";

            cbUpLong.Items[0] = "None";
            cbUpLong.Items[1] = "Monitor";
            cbUpLong.Items[2] = "Scan";
            cbUpLong.Items[3] = "Power";
            cbUpLong.Items[4] = "Alarm";
            cbUpLong.Items[5] = "LAMP";

            cbDownShort.Items[0] = "None";
            cbDownShort.Items[1] = "Monitor";
            cbDownShort.Items[2] = "Scan";
            cbDownShort.Items[3] = "Power";
            cbDownShort.Items[4] = "Alarm";
            cbDownShort.Items[5] = "LAMP";

            cbDownLong.Items[0] = "None";
            cbDownLong.Items[1] = "Monitor";
            cbDownLong.Items[2] = "Scan";
            cbDownLong.Items[3] = "Power";
            cbDownLong.Items[4] = "Alarm";
            cbDownLong.Items[5] = "LAMP";

            cbVoicePrompt.Items[0] = "Off";
            cbVoicePrompt.Items[1] = "Chinese";
            cbVoicePrompt.Items[2] = "English";

            // Only entry 0 changes in these three combos; the other entries keep their existing
            // text.
            cbTOT.Items[0] = "Off";

            cbVoxLevel.Items[0] = "Off";

            cbSleepRate.Items[0] = "Off";

            dataGridView1.Columns[0].HeaderText = "CH";
            dataGridView1.Columns[1].HeaderText = "Rx Freq";
            dataGridView1.Columns[2].HeaderText = "QT/DQT";
            dataGridView1.Columns[3].HeaderText = "Tx Freq";
            dataGridView1.Columns[4].HeaderText = "QT/DQT";
            dataGridView1.Columns[5].HeaderText = "Power";
            dataGridView1.Columns[6].HeaderText = "Scan";
            dataGridView1.Columns[7].HeaderText = "W/N";
            dataGridView1.Columns[8].HeaderText = "BCL";
            dataGridView1.Columns[9].HeaderText = "Jump Freq";
            dataGridView1.Columns[10].HeaderText = "Compand";
            dataGridView1.Columns[11].HeaderText = "Scramble";
            // Order matters: clear, add rows, fill the drop-down columns, then number the rows.
            // Rows[i] below needs the rows that BindData adds.
            BindDataDel();
            BindData();
            BindSubaudioEn();
            BindOtherDataEn();

            for (int i = 0; i < totalChannel; i++)
            {
                // Numbers are 1-based, so row 0 shows "1".
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Same steps as setEnglishText with Chinese text. It sets the same controls, indices and
        /// grid rebuild, and the label X positions are tuned for the Chinese text.
        /// </summary>
        public void setChineseText()
        {
            toolStripStatusLabel1.Text = "通信端口:" + selSerialName;

            // Uses the same title key and first-run default as the English version.
            string str = GetAppConfig("ÿ AppName ÿ");
            if(str == null)
            {
                UpdateAppConfig("ÿ AppName ÿ", defaultAppName);
                this.Text = defaultAppName;
            }
            else
            {
                this.Text = str;
            }

            menuStrip1.Items[0].Text = "文件(&F)";
            menuStrip1.Items[1].Text = "编程(&P)";
            menuStrip1.Items[2].Text = "工厂设置(&M)";
            menuStrip1.Items[3].Text = "语言(&L)";
            menuStrip1.Items[4].Text = "帮助(&H)";

            ToolStripMenuItem item = menuStrip1.Items[0] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "新建";
            item.DropDownItems[1].Text = "打开";
            item.DropDownItems[2].Text = "保存";
            item.DropDownItems[3].Text = "退出";

            item = menuStrip1.Items[1] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "读频";
            item.DropDownItems[1].Text = "写频";
            item.DropDownItems[3].Text = "端口选择";

            item = menuStrip1.Items[2] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "调试数据";
            item.DropDownItems[1].Text = "销售区域";
            item.DropDownItems[2].Text = "生成注册码";

            item = menuStrip1.Items[3] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "中文 Chinese";
            item.DropDownItems[1].Text = "英文 English";

            item = menuStrip1.Items[4] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "关于";
            item.DropDownItems[1].Text = "区域注册";


            toolStrip1.Items[0].Text = "新建";
            toolStrip1.Items[1].Text = "打开";
            toolStrip1.Items[2].Text = "保存";
            toolStrip1.Items[4].Text = "读频";
            toolStrip1.Items[5].Text = "写频";
            toolStrip1.Items[7].Text = "端口选择";
            toolStrip1.Items[9].Text = "关于";


            gbModel.Text = "机型信息";
            gbPassword.Text = "密码";
            gbKey.Text = "按键设置";
            groupBox1.Text = "参数设置";

            lModel.Text = "机器型号";
            lFreqBand.Text = "频段";
            lVer.Text = "固件版本";
            lPassword.Text = "编程密码";

            lChangePwd.Text = "密码更改";
            lShort.Text = "短按";
            lLong.Text = "长按";
            lUp.Text = "侧键1";
            lDown.Text = "侧键2";
            lVoicePrompt.Text = "语音提示";
            lTOT.Text = "发射限时";
            lVoxLevel.Text = "声控等级";
            lVoxDelay.Text = "声控延时";
            lSqLevel.Text = "静噪等级";
            lSleepMode.Text = "省电模式";
            Point point;
            point = new Point();
            // Only X changes, to line up the Chinese label text; Y is kept as it is.
            point.X = 40;point.Y = lFreqBand.Location.Y;
            lFreqBand.Location = point;
            point.X = 17;point.Y = lVer.Location.Y;
            lVer.Location = point;
            point.X = 22;point.Y = lPassword.Location.Y;
            lPassword.Location = point;
            point.X = 22;point.Y = lChangePwd.Location.Y;
            lChangePwd.Location = point;
            point.X = 22;point.Y = lUp.Location.Y;
            lUp.Location = point;
            point.X = 22;point.Y = lDown.Location.Y;
            lDown.Location = point;
            point.X = 38;point.Y = lVoicePrompt.Location.Y;
            lVoicePrompt.Location = point;
            point.X = 38;point.Y = lTOT.Location.Y;
            lTOT.Location = point;
            point.X = 38;point.Y = lVoxLevel.Location.Y;
            lVoxLevel.Location = point;
            point.X = 38;point.Y = lVoxDelay.Location.Y;
            lVoxDelay.Location = point;
            point.X = 38;point.Y = lSqLevel.Location.Y;
            lSqLevel.Location = point;
            point.X = 38;point.Y = lSleepMode.Location.Y;
            lSleepMode.Location = point;


            // Replaced in place by index, as in the English version, so the combos need at least
            // six entries.
            cbUpShort.Items[0] = "无定义";
            cbUpShort.Items[1] = "监听";
            cbUpShort.Items[2] = "扫描";
            cbUpShort.Items[3] = "功率";
            cbUpShort.Items[4] = "报警";
            cbUpShort.Items[5] = "手电筒";

            cbUpLong.Items[0] = "无定义";
            cbUpLong.Items[1] = "监听";
            cbUpLong.Items[2] = "扫描";
            cbUpLong.Items[3] = "功率";
            cbUpLong.Items[4] = "报警";
            cbUpLong.Items[5] = "手电筒";

            cbDownShort.Items[0] = "无定义";
            cbDownShort.Items[1] = "监听";
            cbDownShort.Items[2] = "扫描";
            cbDownShort.Items[3] = "功率";
            cbDownShort.Items[4] = "报警";
            cbDownShort.Items[5] = "手电筒";

            cbDownLong.Items[0] = "无定义";
            cbDownLong.Items[1] = "监听";
            cbDownLong.Items[2] = "扫描";
            cbDownLong.Items[3] = "功率";
            cbDownLong.Items[4] = "报警";
            cbDownLong.Items[5] = "手电筒";

            cbVoicePrompt.Items[0] = "关闭";
            cbVoicePrompt.Items[1] = "中文";
            cbVoicePrompt.Items[2] = "英文";

            cbTOT.Items[0] = "关";

            cbVoxLevel.Items[0] = "关";

            cbSleepRate.Items[0] = "关";

            dataGridView1.Columns[0].HeaderText = "信道";
            dataGridView1.Columns[1].HeaderText = "接收频率";
            dataGridView1.Columns[2].HeaderText = "解码";
            dataGridView1.Columns[3].HeaderText = "发射频率";
            dataGridView1.Columns[4].HeaderText = "编码";
            dataGridView1.Columns[5].HeaderText = "功率";
            dataGridView1.Columns[6].HeaderText = "扫描";
            dataGridView1.Columns[7].HeaderText = "宽/窄";
            dataGridView1.Columns[8].HeaderText = "繁忙锁定";
            dataGridView1.Columns[9].HeaderText = "亚音跳频";
            dataGridView1.Columns[10].HeaderText = "压扩";
            dataGridView1.Columns[11].HeaderText = "扰频";
            // Clears and rebuilds the grid in the same order as the English version, so the
            // channel cells end up empty.
            BindDataDel();
            BindData();
            BindSubaudio();
            BindOtherData();

            for(int i = 0; i < totalChannel; i++)
            {
                // Writes the channel numbers 1..totalChannel into column 0.
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }
    }
}
