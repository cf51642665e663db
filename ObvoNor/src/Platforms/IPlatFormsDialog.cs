using PlatformSdks.Interface;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.Platforms.Models;

namespace ObvoNor.Modules.Platforms
{
    /// <summary>
    /// Login and project selection dialog for the remote platform. The service and SDK are injected
    /// through its settings, and SetShowMode picks the page shown.
    /// </summary>
    public interface IPlatFormsDialog : IDialogPage
    {
        IPlatformsService Service { get; set; }

        IPlatformSdk Platform { get; set; }

        /// <summary>
        /// Chooses which PlatformDialogStep page the dialog shows.
        /// </summary>
        void SetShowMode(PlatformDialogStep mode);

        /// <summary>
        /// 仅登录模式：只登录，不执行后续操作
        /// </summary>
        bool LoginOnly { get; set; }

        /// <summary>
        /// 自动加载工程ID（长度为11的纯数字时触发）
        /// </summary>
        string AutoLoadProjectId { get; set; }

        /// <summary>
        /// 自动加载工作台ID（长度为13的纯数字时触发，需要同时有 projectId）
        /// </summary>
        string AutoLoadBenchId { get; set; }

        /// <summary>
        /// 延后加载模式：OnInitialize 只初始化登录，LoginOnly 检查和 Activate 中的自动加载都延后到 Activate 执行
        /// </summary>
        bool DeferredLoad { get; set; }
    }
}
