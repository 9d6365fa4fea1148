/*
 * Edits the recording plans kept by Constant.voiceManager: a plan's items are shown joined by ';',
 * installed voice names are listed for reference, and saving writes the items and makes the plan
 * current in WaveCreater along with the bracket setting.
 */
using System;
using System.Windows.Forms;
using SpeechLib;

namespace Reader
{
    /// <summary>
    /// 录制方案配置
    /// </summary>
    public partial class ConfigForm : Form
    {
        public ConfigForm()
            : this("")
        {
        }

        /// <summary>
        /// 编辑指定的方案
        /// </summary>
        /// <param name="solution">方案名称</param>
        public ConfigForm(string solution)
        {
            InitializeComponent();
            cboName.Items.AddRange(Constant.voiceManager.GetSolutions());
            cboName.Text = solution;
            // Fills the items box for the starting name.
            ShowItems();

            // 列出已安装的朗读者，供填写录制项目
            foreach (ISpeechObjectToken token in new SpVoice().GetVoices("", ""))
            {
                lstVoices.Items.Add(token.GetAttribute("Name"));
            }
            chkBracket.Checked = WaveCreater.BracketHandle;
        }

        private void ShowItems()
        {
            txtItems.Text = string.Join(";", Constant.voiceManager.GetSolutionItems(cboName.Text));
        }

        /// <summary>
        /// Only picking a plan from the list refreshes the items; typing a new name leaves the box
        /// unchanged, so that text is what gets saved under the new name.
        /// </summary>
        private void cboName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowItems();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = cboName.Text.Trim();
            // A blank or all-space name is refused before anything is saved.
            if (name == "")
            {
                Dravebex.Common.Dialog.Info("请先输入方案名称。");
                return;
            }

            Constant.voiceManager.SetSolution(name, txtItems.Text.Trim());
            WaveCreater.BracketHandle = chkBracket.Checked;
            WaveCreater.CurSolution = name;
            // Closing without Save leaves the plan, the bracket setting and the current plan
            // unchanged.
            this.Close();
        }
    }
}
