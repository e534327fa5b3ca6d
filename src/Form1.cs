using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.IO;

namespace WJ_M01B
{
    public partial class Form1 : Form
    {
        private int getSubaudioType(int data)
        {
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

            SetFreqBandValue();

            programData[addrModelIndex] = modelIndex;//机型
            programData[addrAreaCode] = 0x00;//地区代码

            programData[addrGeneralSettings + 0] = 0x03;//按键定义
            programData[addrGeneralSettings + 1] = 0x01;
            programData[addrCHIndex] = 0x00;//当前信道
            programData[addrGeneralSettings + 3] = 0x00;//语音提示
            programData[addrGeneralSettings + 4] = 0x14;//声控延时
            programData[addrVolumeLevel] = 0x08;//音量等级
            programData[addrGeneralSettings + 6] = 0x04;//声控等级
            programData[addrVersion] = 0xFF;//固件版本
            programData[addrVersion + 1] = 0xFF;//固件版本
            programData[addrVersion + 2] = 0xFF;//固件版本

            programData[addrGeneralSettings + 10] = 0x01;//是否启动记忆信道
            programData[addrGeneralSettings + 11] = 0x02;//是否启动扫描反馈
            programData[addrGeneralSettings + 12] = 0x03;//关断
            programData[addrGeneralSettings + 13] = 0x04;//发射限时
            programData[addrGeneralSettings + 14] = 0x04;//静噪等级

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

            for(i = 0; i < password.Length; i++)
            {
                password[i] = 0xFF;//原始密码
                programData[i + addrPassword] = 0xFF;//原始密码
            }
            for(i = 0; i < newPassword.Length; i++)
            {
                newPassword[i] = 0xFF;//新密码
            }
            for(i = 0; i < password.Length; i++)
            {
                programData[i + addrSuperPassword] = superPassword[i];//超级密码
            }
            for(i = 0; i < 13; i++)
            {
                programData[addrPowerLow + i] = 0x80;//低功率
            }
            for(i = 0; i < 13; i++)
            {
                programData[addrPowerHigh + i] = 0x80;//高功率
            }

            programData[addrMIC+0] = 0x10;
            int temp = 0x134;   //NewADMic outputHigh = 308
            programData[addrMIC+1] = (byte)(temp & 0xFF);
            programData[addrMIC+2] = (byte)(temp >> 8);
            programData[addrMIC+3] = 0x24;  //NewSql_low = 36
            programData[addrMIC+4] = 0x24;  //NewSql_upper = 36
            programData[addrMIC+5] = 0x1A;
            programData[addrMIC+6] = 0xBF;
            programData[addrMIC+7] = 0x03;
            programData[addrFreqAdjust] = 0x80;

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

        public void setEnglishText()
        {
            toolStripStatusLabel1.Text = "Port:" + selSerialName;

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

            ToolStripMenuItem item = menuStrip1.Items[0] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "New";
            item.DropDownItems[1].Text = "Open";
            item.DropDownItems[2].Text = "Save";
            item.DropDownItems[3].Text = "Quit";

            item = menuStrip1.Items[1] as ToolStripMenuItem;
            item.DropDownItems[0].Text = "Read";
            item.DropDownItems[1].Text = "Write";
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
            Point pointF;
            pointF = new Point();
            pointF.X = 9;pointF.Y = lFreqBand.Location.Y;
            lFreqBand.Location = pointF;
            pointF.X = 10;pointF.Y = lVer.Location.Y;
            lVer.Location = pointF;
            pointF.X = 12;pointF.Y = lPassword.Location.Y;
            lPassword.Location = pointF;
            pointF.X = 2;pointF.Y = lChangePwd.Location.Y;
            lChangePwd.Location = pointF;
            pointF.X = 2;pointF.Y = lUp.Location.Y;
            lUp.Location = pointF;
            pointF.X = 2;pointF.Y = lDown.Location.Y;
            lDown.Location = pointF;
            pointF.X = 11;pointF.Y = lVoicePrompt.Location.Y;
            lVoicePrompt.Location = pointF;
            pointF.X = 62;pointF.Y = lTOT.Location.Y;
            lTOT.Location = pointF;
            pointF.X = 37;pointF.Y = lVoxLevel.Location.Y;
            lVoxLevel.Location = pointF;
            pointF.X = 37;pointF.Y = lVoxDelay.Location.Y;
            lVoxDelay.Location = pointF;
            pointF.X = 44;pointF.Y = lSqLevel.Location.Y;
            lSqLevel.Location = pointF;
            pointF.X = 21;pointF.Y = lSleepMode.Location.Y;
            lSleepMode.Location = pointF;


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
            BindDataDel();
            BindData();
            BindSubaudioEn();
            BindOtherDataEn();

            for (int i = 0; i < totalChannel; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }

        public void setChineseText()
        {
            toolStripStatusLabel1.Text = "通信端口:" + selSerialName;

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
            Point pointF;
            pointF = new Point();
            pointF.X = 40;pointF.Y = lFreqBand.Location.Y;
            lFreqBand.Location = pointF;
            pointF.X = 17;pointF.Y = lVer.Location.Y;
            lVer.Location = pointF;
            pointF.X = 22;pointF.Y = lPassword.Location.Y;
            lPassword.Location = pointF;
            pointF.X = 22;pointF.Y = lChangePwd.Location.Y;
            lChangePwd.Location = pointF;
            pointF.X = 22;pointF.Y = lUp.Location.Y;
            lUp.Location = pointF;
            pointF.X = 22;pointF.Y = lDown.Location.Y;
            lDown.Location = pointF;
            pointF.X = 38;pointF.Y = lVoicePrompt.Location.Y;
            lVoicePrompt.Location = pointF;
            pointF.X = 38;pointF.Y = lTOT.Location.Y;
            lTOT.Location = pointF;
            pointF.X = 38;pointF.Y = lVoxLevel.Location.Y;
            lVoxLevel.Location = pointF;
            pointF.X = 38;pointF.Y = lVoxDelay.Location.Y;
            lVoxDelay.Location = pointF;
            pointF.X = 38;pointF.Y = lSqLevel.Location.Y;
            lSqLevel.Location = pointF;
            pointF.X = 38;pointF.Y = lSleepMode.Location.Y;
            lSleepMode.Location = pointF;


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
            BindDataDel();
            BindData();
            BindSubaudio();
            BindOtherData();

            for(int i = 0; i < totalChannel; i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = (i + 1).ToString();
            }
        }
    }
}
