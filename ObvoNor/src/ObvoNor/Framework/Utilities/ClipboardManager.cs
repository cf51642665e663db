using System;
using System.IO;

namespace ObvoNor.Framework.Utilities
{
    /// <summary>
    /// In-app store for cut/copy/paste of streams; a single shared instance, separate from the
    /// system clipboard.
    /// </summary>
    public class ClipboardManager
    {
        private static readonly ClipboardManager instance = new ClipboardManager();

        public static ClipboardManager Instance => instance;

        private ClipboardManager()
        {
        }

        /// <summary>
        /// 复制内容到剪贴板
        /// </summary>
        /// <param name="stream">要复制的数据流</param>
        public void Copy(Stream stream)
        {
            this.Content = stream;
            // Copy clears any pending cut callback so a later paste cannot run an earlier cut's
            // removal.
            this.Action = null;
        }

        /// <summary>
        /// 剪切内容到剪贴板
        /// </summary>
        /// <param name="stream">要剪切的数据流</param>
        /// <param name="action">剪切操作的回调</param>
        public void Cut(Stream stream, Action action)
        {
            this.Copy(stream);
            this.Action = action;
        }

        /// <summary>
        /// 粘贴剪贴板内容
        /// </summary>
        /// <param name="copy">自定义粘贴操作的方法</param>
        public void Paste(Func<Stream, bool> copy)
        {
            // A cut's removal runs once, before the paste, so the pasted items do not clash with
            // their sources; a failed paste keeps the content for another paste.
            this.Action?.Invoke();
            this.Action = null;
            // Content is passed even when null; the delegate must handle that. Returning true
            // empties the store.
            if (copy.Invoke(this.Content))
            {
                this.Content = null;
            }
        }

        /// <summary>
        /// 获取或设置复制的数据流
        /// </summary>
        public Stream Content { get; private set; }

        /// <summary>
        /// 获取或设置执行的操作
        /// </summary>
        public Action Action { get; set; }
    }
}
