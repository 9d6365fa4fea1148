/*
 * Wraps the Windows Forms file pickers and message boxes in one-call helpers: the pickers return a
 * path string, and the message boxes block until OK is pressed.
 */
using System.Windows.Forms;

namespace Dravebex
{
    /// <summary>
    /// 通用对话框
    /// </summary>
    static class Common
    {
        /// <summary>
        /// 选择要打开的文件，取消时返回空串
        /// </summary>
        public static string GetOpenFilePath(string initialDirectory, string filter)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = initialDirectory;
            dialog.Filter = filter;
            // Any result other than OK, such as closing the dialog, gives an empty string, so
            // callers test for "" rather than for null.
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
        }

        /// <summary>
        /// 选择保存位置，默认文件名为 fileName，取消时返回空串
        /// </summary>
        public static string GetSaveFilePath(string initialDirectory, string fileName, string filter)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = initialDirectory;
            // This only suggests a name; the returned path is whatever the user finally picks,
            // which may differ from it.
            dialog.FileName = fileName;
            dialog.Filter = filter;
            return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
        }

        /// <summary>
        /// 消息框
        /// </summary>
        public static class Dialog
        {
            public static void Error(string message)
            {
                MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            public static void Info(string message)
            {
                MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
