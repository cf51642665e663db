/*
 * A tool pane docked on the left that lists the test steps selected in the active case editor's
 * tree grid. When the shell's active item becomes a case editor, the pane moves its
 * SelectionChanged handler from the previous editor's grid to the new one and empties Groups.
 * ActiveCaseEditor does the same rewiring when called directly. On each selection change, the
 * selected step items replace the contents of Groups.
 */
using Masuit.Tools;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Solbevex.Application.Main.Framework.Items;
using Solbevex.Application.Main.Framework.Main;
using Solbevex.Framework.Core.Framework;
using Solbevex.Framework.Core.Framework.Services;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Results.ViewModels;
using ObvoNor.Properties;
using Syncfusion.UI.Xaml.Grid;

namespace ObvoNor.Modules.Platforms.ViewModels
{
    [Export]
    public class TestStepDetailViewModel : Tool
    {
        #region 字段

        private IShell _shell;
        private CaseEditorViewModel _activeCaseEditor;

        #endregion

        #region 属性

        public override PaneLocation PreferredLocation => PaneLocation.Left;

        private ObservableCollection<TreeItemBase> _Groups;
        public ObservableCollection<TreeItemBase> Groups
        {
            get { return _Groups; }
            set { this.Set(ref _Groups, value); }
        }

        #endregion

        [ImportingConstructor]
        public TestStepDetailViewModel(IShell shell)
        {
            this.DisplayName = PlatformsResources.GroupDetail;
            Groups = new ObservableCollection<TreeItemBase>();

            _shell = shell;
            _shell.ActiveDocumentChanged += _shell_ActiveDocumentChanged;
        }

        /// <summary>
        /// Runs on every active-document change but acts only when the new item is a case editor;
        /// other documents leave the subscription and Groups unchanged.
        /// </summary>
        private void _shell_ActiveDocumentChanged(object sender, System.EventArgs e)
        {
            if (_shell.ActiveItem is CaseEditorViewModel active)
            {
                if (_activeCaseEditor != null)
                {
                    // The grid may not exist yet, so detaching is skipped when it is null; the
                    // editor reference is still replaced.
                    if (_activeCaseEditor.CaseEditorTree.TreeGridView != null)
                        _activeCaseEditor.CaseEditorTree.TreeGridView.SelectionChanged -= CaseEditorTree_SelectionChanged;
                    _activeCaseEditor = null;
                }

                _activeCaseEditor = active;
                if (active.CaseEditorTree.TreeGridView != null)
                {
                    // Removing before adding keeps a single subscription when the same editor is
                    // activated again, so the handler never fires twice per selection.
                    active.CaseEditorTree.TreeGridView.SelectionChanged -= CaseEditorTree_SelectionChanged;
                    active.CaseEditorTree.TreeGridView.SelectionChanged += CaseEditorTree_SelectionChanged;
                }

                // Cleared so steps from the previous editor stay hidden until a selection is made
                // in the new one.
                Groups.Clear();
            }

        }

        public void ActiveCaseEditor(CaseEditorViewModel caseEditor)
        {
            if (caseEditor == null)
            {
                return;
            }

            if (this._activeCaseEditor != null)
            {
                _activeCaseEditor.CaseEditorTree.TreeGridView.SelectionChanged -= CaseEditorTree_SelectionChanged;
                _activeCaseEditor = null;
            }

            _activeCaseEditor = caseEditor;
            // The same remove-then-add order guards against a double subscription.
            caseEditor.CaseEditorTree.TreeGridView.SelectionChanged -= CaseEditorTree_SelectionChanged;
            caseEditor.CaseEditorTree.TreeGridView.SelectionChanged += CaseEditorTree_SelectionChanged;
        }



        private void CaseEditorTree_SelectionChanged(object sender, GridSelectionChangedEventArgs e)
        {
            if (_activeCaseEditor == null)
            {
                return;
            }

            // The query is deferred, so Any and AddRange each enumerate SelectedItems. Example: a
            // selection of two step items and a group item yields only the step items whose
            // Category matches.
            var steps = _activeCaseEditor.CaseEditorTree.SelectedItems.OfType<StepTreeItem>().Where(e => e.Category == TestStep.STR_Test_Step);
            // A selection with no matching steps keeps the previous list visible.
            if (steps.Any())
            {
                Groups.Clear();
                Groups.AddRange(steps);
            }
        }
    }
}
