/*
 * Lets the user pick resolution, video output and CPU cycles, then launches one of three games
 * through DOSBoxProxy. The constructor sets the default selections. Launcher_Load then passes
 * those defaults to the proxy getters, so values from an earlier dosbox.conf replace them only
 * where they are valid. Each game button passes an embedded settings resource to LaunchGame, which
 * writes the config, starts DOSBox and closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Launcher
{
    public partial class LauncherForm : Form
    {
        private DOSBoxProxy dosBoxProxy;

        /// <summary>
        /// Ids looked up in StringTable for label and tooltip text.
        /// </summary>
        private const int RES_TITLE = 1000;
        private const int VIDEO_OUTPUT_TITLE = 1001;
        private const int CPU_CYCLE_TITLE = 1002;
        private const int CPU_CYCLE_TOOLTIP = 1003;
        private const int RICH_ONE_TOOLTIP = 2001;
        private const int RICH_TWO_TOOLTIP = 2002;
        private const int RICH_THREE_TOOLTIP = 2003;

        /// <summary>
        /// Relative paths, resolved against the working directory at click time.
        /// </summary>
        private const string DEFAULT_RICH_TWO_SAVE_FOLDER = "./external/two/";
        private const string RUNTIME_RICH_TWO_FOLDER = "./two/";

        public LauncherForm()
        {
            InitializeComponent();
            dosBoxProxy = new DOSBoxProxy();

            //解析度、目標視窗大小預設為640x480
            Icon = Properties.Resources.Launcher;
            this.Text = Properties.Resources.WindowTitle;
            ResLabel.Text = StringTable.Instance.GetString(RES_TITLE);
            if (ResComboBox.Items.Count > 0)
            {
                ResComboBox.SelectedIndex = 0;
            }

            //畫面輸出方式，預設為OPENGL
            VOLabel.Text = StringTable.Instance.GetString(VIDEO_OUTPUT_TITLE);
            if (VOComboBox.Items.Count > 0)
            {
                VOComboBox.SelectedIndex = 0;
            }

            //CPU週期，預設為20000
            CycleLabel.Text = StringTable.Instance.GetString(CPU_CYCLE_TITLE);
            // CycleNumber allows 0 to 50000 in steps of 100. Assigning a value outside that range
            // throws ArgumentOutOfRangeException.
            CycleNumber.Value = 20000;

            //設定Button Tooltip文字
            btnTooltip.SetToolTip(RichOneBtn, StringTable.Instance.GetString(RICH_ONE_TOOLTIP));
            btnTooltip.SetToolTip(RichTwoBtn, StringTable.Instance.GetString(RICH_TWO_TOOLTIP));
            btnTooltip.SetToolTip(RichThreeBtn, StringTable.Instance.GetString(RICH_THREE_TOOLTIP));
            btnTooltip.SetToolTip(CycleNumber, StringTable.Instance.GetString(CPU_CYCLE_TOOLTIP));
        }

        //將設定資訊轉換為.conf檔，請DOSBox讀取
        private void LaunchGame(string inSettings)
        {
            dosBoxProxy.InitSettings = inSettings;
            // Both combo boxes are DropDownList, so Text is the selected item string.
            dosBoxProxy.Resolution = this.ResComboBox.Text;
            dosBoxProxy.VideoOutput = this.VOComboBox.Text;
            dosBoxProxy.CPUCycles = Decimal.ToInt32(this.CycleNumber.Value);

            //產生DOSBox.conf檔失敗
            if (!dosBoxProxy.GenerateSettings())
            {
                // If the config cannot be generated, the form closes without starting DOSBox.
                Close();
                return;//直接return不執行後面。。
            }
            // The result of Run is not checked; the form closes whether or not DOSBox started.
            dosBoxProxy.Run();
            Close();
        }

        private void Launcher_Load(object sender, EventArgs e)
        {
            //讀取dosbox.conf目前設定值，無則使用預設值
            string lastRes = dosBoxProxy.GetLastRes(ResComboBox.Text);
            string lastVideoOutput = dosBoxProxy.GetLastVideoOutput(VOComboBox.Text);
            int lastCPUCycles = dosBoxProxy.GetLastCycles(Decimal.ToInt32(this.CycleNumber.Value));

            // Only values already in the lists are selected; any other value from the file keeps
            // the constructor default.
            if (ResComboBox.Items.Contains(lastRes))
            {
                ResComboBox.SelectedItem = lastRes;
            }
            if (VOComboBox.Items.Contains(lastVideoOutput))
            {
                VOComboBox.SelectedItem = lastVideoOutput;
            }
            // This value can come from dosbox.conf, so it is subject to the 0 to 50000 range of
            // CycleNumber.
            CycleNumber.Value = lastCPUCycles;
        }

        private void RichThreeBtn_Click(object sender, EventArgs e)
        {
            LaunchGame(Properties.Resources.rich_3);
        }

        private void RichTwoBtn_Click(object sender, EventArgs e)
        {
            //複製存檔到Rich2目錄下
            try
            {
                // GetFiles throws if the source folder is missing, and File.Copy throws if the
                // target folder is missing. Either case shows the error and skips the launch.
                DirectoryInfo defaultF = new DirectoryInfo(DEFAULT_RICH_TWO_SAVE_FOLDER);
                foreach (FileInfo file in defaultF.GetFiles())
                {
                    string targetPath = Path.Combine(RUNTIME_RICH_TWO_FOLDER, file.Name);
                    // Files already present are not overwritten, so existing saves in the runtime
                    // folder are kept.
                    if (!File.Exists(targetPath))
                    {
                        File.Copy(file.FullName, targetPath);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Game two launches only after the copy step succeeds.
            LaunchGame(Properties.Resources.rich_2);
        }

        private void RichOneBtn_Click(object sender, EventArgs e)
        {
            LaunchGame(Properties.Resources.rich_1);
        }
    }
}
