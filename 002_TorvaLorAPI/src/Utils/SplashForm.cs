namespace Utils
{
    /// <summary>
    /// 等待界面（处理中，请稍候）：与 WaitingForm 同一个提示窗
    /// </summary>
    public static class SplashForm
    {
        /// <summary>
        /// 显示等待界面
        /// </summary>
        public static void StartSplash()
        {
            WaitingForm.ShowMe("正在处理，请稍候……");
        }

        /// <summary>
        /// 关闭等待界面（未显示时不做任何事）
        /// </summary>
        public static void CloseSplash()
        {
            WaitingForm.HideMe();
        }
    }
}
