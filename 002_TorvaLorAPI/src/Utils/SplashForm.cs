using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 等待界面（处理中，请稍候）
    /// </summary>
    public class SplashForm : Form
    {
        private static SplashForm instance;

        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(280, 70);
            Text = "请稍候";
            Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>
        /// 显示等待界面
        /// </summary>
        public static void StartSplash()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new SplashForm();
                instance.Show();
            }
            instance.Refresh();
        }

        /// <summary>
        /// 关闭等待界面（未显示时不做任何事）
        /// </summary>
        public static void CloseSplash()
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
