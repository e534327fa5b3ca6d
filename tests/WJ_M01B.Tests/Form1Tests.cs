/*
 * xUnit tests that drive Form1 through its menus, combo boxes and grid, then check its texts, its
 * programData bytes and its saved settings. Each test calls Start first, because the language and
 * title settings persist in the configuration file across Form1 instances. The sale-area test
 * answers the modal Form7 dialog from a timer that ticks inside the dialog's own message loop.
 */
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WJ_M01B.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Key under which the window title is saved. Once Start removes it, Form1 shows "WJ-M01B"
        /// and writes that value back under this key.
        /// </summary>
        const string AppNameKey = "ÿ AppName ÿ";

        // 每个测试从没有保存语言和标题的配置开始, 如 Program 一样创建 Form1
        static Form1 Start()
        {
            // The keys must be removed and saved before the constructor runs, because a new Form1
            // reads the saved title and language when it is built.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(Form1).Assembly.Location);
            config.AppSettings.Settings.Remove("languageEnglish");
            config.AppSettings.Settings.Remove(AppNameKey);
            config.Save(ConfigurationSaveMode.Modified);
            return new Form1();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // A searchAllChildren value of true reaches controls nested in group boxes. If the
            // name is missing, indexing [0] throws and the test fails.
            return (T)form.Controls.Find(name, true)[0];
        }

        static ToolStripMenuItem Menu(Form form, int top, int item)
        {
            // top indexes the menu bar and item indexes that menu's drop-down. For example, (2,1)
            // is the sale-area item, and (3,0) and (3,1) are the Chinese and English items.
            return (ToolStripMenuItem)((ToolStripMenuItem)form.MainMenuStrip.Items[top]).DropDownItems[item];
        }

        [Fact]
        public void StartOpensInChineseWithDefaultData()
        {
            Form1 f = Start();
            Assert.Equal("语言(&L)", f.MainMenuStrip.Items[3].Text);
            Assert.Equal("销售区域", Menu(f, 2, 1).Text);
            Assert.Equal("WJ-M01B", f.Text);
            Assert.Equal("WJ-M01B", f.GetAppConfig(AppNameKey));
            DataGridView grid = Find<DataGridView>(f, "dataGridView1");
            Assert.Equal(Enumerable.Range(1, 16).Select(i => i.ToString()), grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
            var qt = ((DataGridViewComboBoxColumn)grid.Columns[2]).Items;
            Assert.Equal(new object[] { "关", "67.0", "254.1", "D023N", "D754N", "D023I", "D754I" },
                new[] { 0, 1, 50, 51, 154, 155, 258 }.Select(i => qt[i]));
            Assert.Equal(259, qt.Count);
            Assert.Equal("功率", Find<ComboBox>(f, "cbUpShort").Text);
            Assert.Equal("无定义", Find<ComboBox>(f, "cbUpLong").Text);
            Assert.Equal("监听", Find<ComboBox>(f, "cbDownShort").Text);
            Assert.Equal("60", Find<ComboBox>(f, "cbTOT").Text);
            Assert.Equal("1:3", Find<ComboBox>(f, "cbSleepRate").Text);
            Assert.Equal("4", Find<ComboBox>(f, "cbVoxLevel").Text);
            // Bytes 2-3 and 4-5 each hold a little-endian 16-bit value, so 400 and 470 are
            // expected by default.
            Assert.Equal(400, f.programData[2] | f.programData[3] << 8);
            Assert.Equal(470, f.programData[4] | f.programData[5] << 8);
        }

        [Fact]
        public void SavedTitleIsShown()
        {
            Start().UpdateAppConfig(AppNameKey, "Radio");
            Assert.Equal("Radio", new Form1().Text);
        }

        [Fact]
        public void LanguageMenuSwitchesAndIsSaved()
        {
            Form1 f = Start();
            ComboBox tot = Find<ComboBox>(f, "cbTOT");
            // Switching language replaces the texts but keeps the selected indexes, so TOT still
            // shows "60".
            Menu(f, 3, 1).PerformClick();
            Assert.Equal("File(&F)", f.MainMenuStrip.Items[0].Text);
            Assert.Equal("Sale Area", Menu(f, 2, 1).Text);
            Assert.Equal("Rx Freq", Find<DataGridView>(f, "dataGridView1").Columns[1].HeaderText);
            Assert.Equal("Off", ((DataGridViewComboBoxColumn)Find<DataGridView>(f, "dataGridView1").Columns[2]).Items[0]);
            Assert.Equal("Power", Find<ComboBox>(f, "cbUpShort").Text);
            Assert.Equal("60", tot.Text);
            Assert.Equal("en", f.GetAppConfig("languageEnglish"));
            Assert.Equal("Language(&L)", new Form1().MainMenuStrip.Items[3].Text);

            // 已是英文: 再点英文不重新设置
            tot.SelectedIndex = 1;
            Menu(f, 3, 1).PerformClick();
            // A reapplied default would have brought back "60".
            Assert.Equal("15", tot.Text);

            Menu(f, 3, 0).PerformClick();
            Assert.Equal("文件(&F)", f.MainMenuStrip.Items[0].Text);
            Assert.Equal("功率", Find<ComboBox>(f, "cbUpShort").Text);
            Assert.Equal("zh", f.GetAppConfig("languageEnglish"));
            Assert.Equal("语言(&L)", new Form1().MainMenuStrip.Items[3].Text);
        }

        [Fact]
        public void ChannelAutoLockIsStoredAndShown()
        {
            Form1 f = Start();
            ComboBox autoLock = Find<ComboBox>(f, "cbChAutoLock");
            Assert.Equal("OFF", autoLock.Text);
            autoLock.SelectedIndex = 1;
            // Offset 0x10+7 is byte 23, which the SelectedIndexChanged handler sets to the chosen
            // index.
            Assert.Equal(1, f.programData[0x10 + 7]);
            Menu(f, 3, 1).PerformClick();
            Assert.Equal("ON", autoLock.Text);
        }

        [Fact]
        public void ModelGroupBoxDrawsTitleAndFrame()
        {
            Form1 f = Start();
            GroupBox gb = Find<GroupBox>(f, "gbModel");
            Assert.Equal("机型信息", gb.Text);
            using(Bitmap bmp = new Bitmap(gb.Width, gb.Height))
            {
                gb.DrawToBitmap(bmp, new Rectangle(0, 0, gb.Width, gb.Height));
                int gray = Color.DarkGray.ToArgb();
                // These probe the frame at the left edge (x=1), the bottom (y=Height-2) and the
                // right edge (x=Width-2). They expect the DarkGray lines that gbModel_Paint draws.
                Assert.Equal(gray, bmp.GetPixel(1, gb.Height / 2).ToArgb());
                Assert.Equal(gray, bmp.GetPixel(gb.Width / 2, gb.Height - 2).ToArgb());
                Assert.Equal(gray, bmp.GetPixel(gb.Width - 2, gb.Height / 2).ToArgb());
                // Somewhere in the title strip, x 10..59 and y 1..12, there must be a black pixel
                // from the drawn title.
                Assert.Contains(Enumerable.Range(10, 50).SelectMany(x => Enumerable.Range(1, 12).Select(y => bmp.GetPixel(x, y).ToArgb())),
                    c => c == Color.Black.ToArgb());
            }
        }

        [Fact]
        public void SaleAreaDialogOkStoresCancelLeaves()
        {
            Form1 f = Start();
            // The dialog first shows 0, because byte 1 starts at zero.
            Assert.Equal(0, AnswerSaleArea(f, 5, "btnOK"));
            Assert.Equal(5, f.programData[1]);
            Assert.Equal(5, AnswerSaleArea(f, 9, "btnCancel"));
            Assert.Equal(5, f.programData[1]);
        }

        // 打开 工厂设置 > 销售区域, 键入 value 后点 button; 返回对话框打开时显示的值
        static int AnswerSaleArea(Form1 f, int value, string button)
        {
            int shown = -1;
            // PerformClick blocks until the modal dialog closes. This Windows Forms timer still
            // ticks on the UI thread inside that loop and polls every 50 ms until Form7 is open.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.OfType<Form7>().FirstOrDefault();
                if(dialog == null)
                    return;
                // Stopping the timer first keeps a later tick from answering the dialog twice.
                timer.Stop();
                NumericUpDown nud = Find<NumericUpDown>(dialog, "nudAreaCode");
                shown = (int)nud.Value;
                nud.Text = value.ToString();
                Find<Button>(dialog, button).PerformClick();
            };
            timer.Start();
            Menu(f, 2, 1).PerformClick();
            // Disposal happens only after the blocking menu click has returned.
            timer.Dispose();
            return shown;
        }
    }
}
