/*
 * Dialog page that collects Key, Value and Description for a new report item. CanConfirm is
 * computed from key and value rather than stored. The Key and Value setters assign CanConfirm only
 * to raise its change notification, so the OK button re-checks after each edit. The constructor
 * fixes the dialog's title and size through the Settings dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Configurations.ViewModels
{
    /// <summary>
    /// TestReportInfoEditViewModel
    /// </summary>
    [Export(typeof(TestReportInfoEditViewModel))]
    public class TestReportInfoEditViewModel : DialogPage
    {
        #region 属性、字段

        /// <summary>
        /// Key
        /// </summary>
        private string key;

        /// <summary>
        /// Key
        /// </summary>
        public string Key
        {
            get => this.key;
            set
            {
                this.Set(ref this.key, value);
                // The assigned value is ignored; the assignment only triggers the notification.
                this.CanConfirm = true;
            }
        }

        /// <summary>
        /// Value
        /// </summary>
        private string value;

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get => this.value;
            set
            {
                this.Set(ref this.value, value);
                this.CanConfirm = true;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        private string description;

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get => this.description;
            // Description does not affect CanConfirm, so it may stay empty.
            set => this.Set(ref this.description, value);
        }

        /// <summary>
        /// 是否允许点击确定按钮
        /// </summary>
        public bool CanConfirm
        {
            // Both fields must be non-empty: key "A" with value "" gives false, and "A" with "1"
            // gives true.
            get => !(string.IsNullOrEmpty(this.key) || string.IsNullOrEmpty(this.value));
            // NotifyOfPropertyChange takes the caller member name, so the notification is raised
            // for CanConfirm.
            set => this.NotifyOfPropertyChange();
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TestReportInfoEditViewModel()
        {
            this.DisplayName = Resources.TitleAddReportInfo;
            this.Settings = new Dictionary<string, object>
            {
                { "Height", 180 },
                { "Width", 400 },
                { "Title", Resources.TitleAddReportInfo }
            };
        }

        #endregion
    }
}
