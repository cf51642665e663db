namespace ObvoNor.Modules.Platforms.Models
{
    /// <summary>
    /// 平台连接对话框当前展示的页面步骤枚举
    /// </summary>
    public enum PlatformDialogStep
    {
        /// <summary>
        /// Page order matches the page numbers in the comments below. Reordering members changes
        /// both their values and the page each value selects.
        /// </summary>
        Login,              // Page0: 登录页
        ProjectSelect,      // Page1: 工程选择页（默认）
        BenchSelect,        // Page2: 工作台选择页
        LocalTsProjectSelect, // Page3: 本地 TS 工程选择页
        ConfirmPage,        // Page4: 确认页（加载操作/提交操作）
        /// <summary>
        /// The last step, shown while files are being downloaded.
        /// </summary>
        Downloading         // Page5: 下载文件页
    }
}
