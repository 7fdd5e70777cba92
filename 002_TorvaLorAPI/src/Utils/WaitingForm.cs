/*
 * Keeps one shared, always-on-top, centred message window with no title-bar buttons. ShowMe
 * creates and shows it when none exists or the last one was disposed, and otherwise only replaces
 * the label text. HideMe closes, disposes and forgets it, so the next ShowMe builds a fresh one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 进度提示窗（显示当前处理到哪一条）
    /// </summary>
    public class WaitingForm : Form
    {
        private static WaitingForm instance;
        private readonly Label lblMsg;

        public WaitingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 70);
            Text = "请稍候";
            lblMsg = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lblMsg);
        }

        /// <summary>
        /// 显示（已显示时更新）提示内容
        /// </summary>
        public static void ShowMe(string msg)
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new WaitingForm();
                instance.Show();
            }
            instance.lblMsg.Text = msg;
            // Refresh repaints at once, so the new text appears even while the caller keeps the UI
            // thread busy without pumping messages.
            instance.Refresh();
        }

        /// <summary>
        /// 关闭提示窗
        /// </summary>
        public static void HideMe()
        {
            if (instance == null) return;
            if (!instance.IsDisposed)
            {
                instance.Close();
                instance.Dispose();
            }
            instance = null;
        }
    }
}
