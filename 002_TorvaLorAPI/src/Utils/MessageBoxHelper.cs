/*
 * Wraps MessageBox with fixed Chinese captions and icons, one helper for each kind of message. The
 * helpers with an isShow flag return DialogResult.None without any UI when it is false, so callers
 * can silence prompts. ShowErrorMsg can also log through Utils.WriteLog.
 */
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 消息框
    /// </summary>
    public class MessageBoxHelper
    {
        /// <summary>
        /// 询问框（确定/取消）
        /// </summary>
        public static DialogResult Show(string msg)
        {
            // Offers OK and Cancel, so callers compare the result with DialogResult.OK to go on.
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        /// <param name="msg">内容</param>
        /// <param name="isShow">是否弹出</param>
        /// <param name="isLog">是否同时写日志</param>
        public static DialogResult ShowErrorMsg(string msg, bool isShow = true, bool isLog = false)
        {
            // Logging happens before and apart from showing, so a message is logged even when
            // isShow is false. It goes to the current day's default log.
            if (isLog) Utils.WriteLog(msg, "");
            return isShow ? MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error) : DialogResult.None;
        }

        /// <summary>
        /// 信息提示
        /// </summary>
        /// <param name="msg">内容</param>
        /// <param name="isShow">是否弹出</param>
        public static DialogResult ShowInformationMsg(string msg, bool isShow = true)
        {
            return isShow ? MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information) : DialogResult.None;
        }

        /// <summary>
        /// 停止提示
        /// </summary>
        /// <param name="msg">内容</param>
        /// <param name="isShow">是否弹出</param>
        public static DialogResult ShowStopMsg(string msg, bool isShow = true)
        {
            return isShow ? MessageBox.Show(msg, "停止", MessageBoxButtons.OK, MessageBoxIcon.Stop) : DialogResult.None;
        }

        /// <summary>
        /// 成功提示
        /// </summary>
        public static DialogResult ShowSuccessMsg(string msg)
        {
            // Always shows a box; unlike the helpers above, there is no isShow switch.
            return MessageBox.Show(msg, "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 警告提示
        /// </summary>
        public static DialogResult ShowWarningMsg(string msg)
        {
            return MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
