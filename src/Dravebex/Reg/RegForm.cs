/*
 * Registration window: it shows this machine's code read-only and accepts a typed key only when
 * the key equals MyEncrypt.Encrypt1 of that code.
 */
using System;
using System.Windows.Forms;

namespace Dravebex.Reg
{
    /// <summary>
    /// 注册
    /// </summary>
    public partial class RegForm : Form
    {
        public RegForm()
        {
            InitializeComponent();
            this.Text = AssemblyInfo.AssemblyTitle;
            txtMachineCode.Text = MyEncrypt.GetComputerNo();
        }

        /// <summary>
        /// 注册码正确时保存到 config/license.info，以软件名为节、机器码为项
        /// </summary>
        private void btnReg_Click(object sender, EventArgs e)
        {
            // Set ahead of the check; the same value also names the section written below.
            MyEncrypt.SoftName = AssemblyInfo.AssemblyTitle;
            // The key is trimmed at both ends but compared exactly, so its letter case must match.
            string key = txtKey.Text.Trim();
            if (key != MyEncrypt.Encrypt1(txtMachineCode.Text))
            {
                Dravebex.Common.Dialog.Error("注册码错误。");
                return;
            }

            AMS.Profile.Xml xml = new AMS.Profile.Xml("config/license.info");
            xml.SetValue(MyEncrypt.SoftName, txtMachineCode.Text, key);
            Dravebex.Common.Dialog.Info("注册成功，谢谢支持！");
            this.Close();
        }
    }
}
