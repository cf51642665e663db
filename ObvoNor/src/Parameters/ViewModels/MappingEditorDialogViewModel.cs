/*
 * Defines a dialog page for editing a single MappingLabelItem, opened at 500 by 420 with the
 * mapping title. Confirm keeps the dialog open while the item's content is a SignalInfo with an
 * empty name, and otherwise confirms normally.
 */
using System.Collections.Generic;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.ViewModels;
using ObvoNor.Properties;
using Caliburn.Micro;
using System.ComponentModel.Composition;

namespace ObvoNor.Modules.Parameters.ViewModels
{
    /// <summary>
    /// 参数映射编辑对话框视图模型
    /// </summary>
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class MappingEditorDialogViewModel : DialogPage, IDialogPage
    {
        #region 成员变量

        private MappingLabelItem model;
        #endregion

        #region 构造函数

        public MappingEditorDialogViewModel()
        {
            // The width, height and title are passed to the dialog framework through Settings when
            // the page is shown.
            Settings = new Dictionary<string, object>
            {
                { SettingKeys.Width, 500 },
                { SettingKeys.Height, 420 },
                { SettingKeys.Title, Resources.TitleMapping }
            };
        }
        #endregion  

        #region 属性

        /// <summary>
        /// 模型
        /// </summary>
        public MappingLabelItem Model
        {
            get { return model; }
            set { Set(ref model, value); }
        }
        #endregion

        /// <summary>
        /// 确定
        /// </summary>
        public override void Confirm()
        {
            // A null model, or content that is not a SignalInfo, is confirmed without a check;
            // only a SignalInfo with a null or empty Name returns early without calling
            // base.Confirm.
            if (model != null)
            {
                if (model is MappingLabelItem label)
                {
                    if (label.Content is SignalInfo signal)
                    {
                        if (string.IsNullOrEmpty(signal.Name))
                        {
                            return;
                        }
                    }
                }
            }
            base.Confirm();
        }

    }
}
