/*
 * Holds enable flags for save, edit, copy, cut, delete and paste as MEF-exported, change-notifying
 * state, next to matching action methods. Under Caliburn.Micro's action conventions, a bool
 * property named Can plus a method name guards that method. Raising change notification on a flag
 * therefore lets bound controls check again whether they are enabled.
 */
using Caliburn.Micro;
using System.ComponentModel.Composition;


namespace ObvoNor.Modules.TreeGrid
{
    [Export]
    public class OperateController : PropertyChangedBase, IOperateController
    {
        /// <summary>
        /// Every flag starts false, so all guarded actions begin disabled until something sets
        /// them.
        /// </summary>
        private bool _canSave;
        private bool _canEdit;
        private bool _canCopy;
        private bool _canDelete;
        private bool _canCut;
        private bool _canPaste;


        /// <summary>
        /// 可以保存
        /// </summary>
        public bool CanSave
        {
            get => _canSave;
            // Set compares the new value with the current one and raises PropertyChanged only when
            // they differ.
            set => Set(ref _canSave, value);
        }
        public bool CanCopy
        {
            get => _canCopy; set
            {
                // This setter and the ones below assign and notify unconditionally, so writing the
                // same value still raises PropertyChanged.
                _canCopy = value;
                NotifyOfPropertyChange(nameof(CanCopy));
            }
        }
        public bool CanDelete
        {
            get => _canDelete;
            set
            {
                _canDelete = value;
                NotifyOfPropertyChange(nameof(CanDelete));
            }
        }
        public bool CanCut
        {
            get => _canCut;
            set
            {
                _canCut = value;
                NotifyOfPropertyChange(nameof(CanCut));
            }
        }
        public bool CanPaste
        {
            get => _canPaste;
            set
            {
                _canPaste = value;
                NotifyOfPropertyChange(nameof(CanPaste));
            }
        }
        public bool CanEdit
        {
            get => _canEdit;
            set
            {
                _canEdit = value;
                NotifyOfPropertyChange(nameof(CanEdit));
            }
        }

        #region 菜单键可操作

        /// <summary>
        /// 复制
        /// </summary>
        public void Copy()
        {
        }

        /// <summary>
        /// 剪切
        /// </summary>
        public void Cut()
        {
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        public void Paste()
        {
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add()
        {

        }
        /// <summary>
        /// 编辑
        /// </summary>
        public void Edit()
        {
        }

        #endregion
    }
}
