/*
 * Dialog view model for choosing which platform requirements are linked to the test case open in a
 * case editor. LoadRequirement must run first: it merges the case's linked keys with those on the
 * platform's copy of the case, then builds a flat tree with linked requirements listed first.
 * Association and CancelAssociation edit the working key list, Search switches the shown tree
 * between the full root and a filter root, and LazyLoadCases fills a requirement's test cases into
 * both trees. Confirm writes the key list back only when its contents differ, and ConfirmAndUseAi
 * then also opens an AI chat window.
 */
using PlatformSdks.Interface;
using PlatformSdks.Model;
using System.ComponentModel.Composition;
using System.Security.AccessControl;
using System.Windows;
using System.Xml.Linq;
using Solbevex.Application.Main.Framework.Dialog;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Framework.Utilities;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Modules.Explorers.Project.Models;
using ObvoNor.Modules.Platforms;
using ObvoNor.Modules.Platforms.ViewModels;
using ObvoNor.Modules.Platforms.Views;
using ObvoNor.Modules.Workspace.Models;
using ObvoNor.Modules.Workspace.Services;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Explorers.Project.ViewModels
{
    [Export]
    [PartCreationPolicy(CreationPolicy.NonShared)]
    public class RequirementAssociationViewModel : DialogPage
    {
        /// <summary>
        /// Backing field of Tree, holding whichever of _parentTree or _filterTree is shown.
        /// </summary>
        public RequirementTree _tree;
        /// <summary>
        /// Root with every requirement as a direct child. Each LoadTreeData call rebuilds it.
        /// </summary>
        private RequirementTree _parentTree;
        /// <summary>
        /// Root for search results, created once in the constructor. Search refills it and
        /// reparents the nodes FilterNode returns to it.
        /// </summary>
        private RequirementTree _filterTree;

        private string _requirementId;
        private string _requirementName;
        private bool _isLoading = true;
        private CaseEditorViewModel _caseEditor;

        /// <summary>
        /// Working list of requirement keys linked to the case. Keys are compared with
        /// RequirementDto.Remark, not RequirementId. Only Confirm or ConfirmAndUseAi copies the
        /// list back to the case.
        /// </summary>
        private List<string> _lsAssorciationRequirementId = new();
        /// <summary>
        /// Keys linked on the platform's stored copy of the test case.
        /// </summary>
        private List<string> _oldRId = new();
        /// <summary>
        /// Every requirement from the last load. ConfirmAndUseAi uses it to turn keys into names.
        /// </summary>
        private List<RequirementDto> _lsRequirement = new();

        private IPlatformSdk _platform;
        private IPlatformsService _service;

        /// <summary>
        /// Platform and Service must be set before LoadRequirement, because loading reads the
        /// project id and calls the platform through them.
        /// </summary>
        public IPlatformSdk Platform { get => _platform; set => _platform = value; }
        public IPlatformsService Service { get => _service; set => _service = value; }
        public string RequirementId
        {
            get { return _requirementId; }
            set
            {
                Set(ref _requirementId, value);
            }
        }

        public string RequirementName
        {
            get { return _requirementName; }
            set
            {
                Set(ref _requirementName, value);
            }
        }

        public RequirementTree Tree
        {
            get { return _tree; }
            set
            {
                Set(ref _tree, value);
            }
        }

        public RequirementTree FilterTree
        {
            get { return _filterTree; }
            set
            {
                Set(ref _filterTree, value);
            }
        }

        public CaseEditorViewModel CaseEditor
        {
            get { return _caseEditor; }
            set
            {
                Set(ref _caseEditor, value);
            }
        }

        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                Set(ref _isLoading, value);
            }
        }

        /// <summary>
        /// Sets the dialog to 420 by 660 with a localized title.
        /// </summary>
        public RequirementAssociationViewModel()
        {
            Settings = new Dictionary<string, object>()
            {
                { nameof(Window.Width),420 },
                { nameof(Window.Height),660 },
                { nameof(Window.Title),Resources.RequirementAssociation }
            };

            _filterTree = new();

        }

        /// <summary>
        /// Unions the case's keys with the platform's keys in order, without duplicates from the
        /// platform side. For example, case [A,B] and platform [B,C] give [A,B,C].
        /// </summary>
        public async Task LoadRequirement(CaseEditorViewModel caseEditor)
        {
            CaseEditor = caseEditor;
            _lsAssorciationRequirementId.Clear();
            _lsRequirement.Clear();
            var testcaseId = string.Empty;
            // ToList copies the case's list, so edits in the dialog don't touch the case before
            // Confirm.
            _lsAssorciationRequirementId = _caseEditor.CaseInfo.RelatedRequirements.ToList();

            {

                testcaseId = _caseEditor.CaseInfo.TestCaseId;
                // Only a case that already has a platform id has a stored copy to merge; otherwise
                // just the local keys are used.
                if (!string.IsNullOrEmpty(testcaseId))
                {
                    var test = await _platform.GetTestcaseAsync(_service.DataContext.Project.ProjectId, testcaseId);
                    _oldRId = test.RelatedRequirementIds.ToList();
                    foreach (var item in _oldRId)
                    {
                        if (!_lsAssorciationRequirementId.Contains(item))
                        {
                            _lsAssorciationRequirementId.Add(item);
                        }
                    }
                }
            }

           await LoadTreeData();
        }

        /// <summary>
        /// Builds the tree in two passes. The first pass follows the key order and adds the
        /// requirement whose Remark matches each key, skipping keys with no match. The second pass
        /// appends every other requirement. For example, requirements R1(a), R2(b), R3(c) with keys
        /// [c,a] give children R3, R1, R2.
        /// </summary>
        private async Task LoadTreeData()
        {
            // A fresh root is assigned to Tree before the fetch, so the view is bound to the empty
            // tree while loading.
            _parentTree = new RequirementTree();
            Tree = _parentTree;
            var reps = await _platform.GetRequirementsAsync(_service.DataContext.Project.ProjectId);

            foreach (var item in _lsAssorciationRequirementId)
            {
                RequirementDto reqDto = null;
                foreach (var req in reps ?? Enumerable.Empty<RequirementDto>())
                {
                    if (req.Remark == item)
                    {
                  
                        reqDto = req;
                        break;
                    }
                }
                if (reqDto != null)
                {
                    var oldReqItem = new RequirementItem()
                    {
                        Id = reqDto.RequirementId,
                        Text = reqDto.RequirementName,
                        Content = reqDto,
                        Associationed = _lsAssorciationRequirementId.Contains(reqDto.Remark),
                    };
                    _parentTree.Children.Add(oldReqItem);
                    oldReqItem.Parent = _parentTree;
                }
            }

            // The loop above treats a missing list as empty.
            if (reps != null)
            {
                _lsRequirement.AddRange(reps);
                foreach (var item in reps)
                {
                    // Requirements placed by the first pass are skipped, matched here by
                    // RequirementId.
                    if (_parentTree.Children.Any(x => x.Id == item.RequirementId))
                    {
                        continue;
                    }
                    var reqItem = new RequirementItem()
                    {
                        Id = item.RequirementId,
                        Text = item.RequirementName,
                        Content = item,
                        Associationed = _lsAssorciationRequirementId.Contains(item.Remark),
                    };
                    _parentTree.Children.Add(reqItem);
                    reqItem.Parent = _parentTree;
                }
            }

            // The field starts true, so the loading state lasts until this first build finishes.
            IsLoading = false;
        }

        /// <summary>
        /// Fetches the test cases linked to a requirement by its RequirementId and replaces its
        /// children with them. Any item that isn't a RequirementItem is ignored.
        /// </summary>
        public async void LazyLoadCases(TreeItemBase item)
        {
            var reqItem = item as RequirementItem;
            if (reqItem != null)
            {
                IsLoading = true;
                try
                {
                    var lstCases = await _platform.GetLinkedTestcasesAsync(Service.DataContext.Project.ProjectId, reqItem.Id);
                    // Clearing after the await means a repeated expansion refills the list rather
                    // than appending to it.
                    reqItem.Children.Clear();
                    foreach (var c in lstCases)
                    {
                        var @case = new CaseItem()
                        {
                            Id = c.TestCaseId,
                            Text = c.TestCaseName,
                            Content = c.Description,
                        };
                        reqItem.Children.Add(@case);

                        @case.Parent = reqItem;
                        TreeItemBase findItem = null;
                        // The counterpart node is looked up by Id in the other root. It is found
                        // only when this node sits directly under one of the two roots.
                        if (reqItem.Parent == _filterTree)
                        {
                            findItem = _parentTree.Children.FirstOrDefault(e => e.Id == reqItem.Id);
                        }

                        if (reqItem.Parent == _parentTree)
                        {
                            findItem = _filterTree.Children.FirstOrDefault(e => e.Id == reqItem.Id);
                        }

                        if (findItem != null)
                        {
                            // A separate CaseItem is made for the mirror, since each node has one
                            // Parent.
                            var mirrorCase = new CaseItem()
                            {
                                Id = c.TestCaseId,
                                Text = c.TestCaseName,
                                Content = c.Description,
                            };

                            findItem.Children.Add(mirrorCase);
                            mirrorCase.Parent = findItem;
                        }
                    }
                }
                finally
                {
                    // The finally block resets IsLoading even when the fetch throws.
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Adds the requirement's Remark to the working list and flags the node. Nodes whose
        /// Content isn't a RequirementDto are ignored.
        /// </summary>
        public void Association(RequirementItem item)
        {
            if (item.Content is RequirementDto dto)
            {

                _lsAssorciationRequirementId.Add(dto.Remark);
                item.Associationed = true;
            }
        }
        /// <summary>
        /// List.Remove drops the first matching key. The flag is cleared only when the key was
        /// present.
        /// </summary>
        public void CancelAssociation(RequirementItem item)
        {
            if (item.Content is RequirementDto dto)
            {
                if (_lsAssorciationRequirementId.Contains(dto.Remark))
                {
                    _lsAssorciationRequirementId.Remove(dto.Remark);
                    item.Associationed = false;
                }
            }
        }

        /// <summary>
        /// Text in either field, ignoring whitespace-only input, filters the full tree's children
        /// by id and name and shows the filter root. When both fields are blank and the filter root
        /// is shown, it is emptied and the full tree comes back.
        /// </summary>
        public void Search()
        {
            if (!string.IsNullOrWhiteSpace(RequirementId) || !string.IsNullOrWhiteSpace(RequirementName))
            {
                var filterList = TreeNodeHelper.FilterNode(_parentTree.Children, RequirementId, RequirementName);
                // Clearing first keeps earlier results from lingering. A null result leaves the
                // filter root empty.
                _filterTree.Children.Clear();

                if (filterList != null)
                {
                    foreach (var item in filterList)
                    {
                        _filterTree.Children.Add(item);
                        item.Parent = _filterTree;
                    }
                }

                Tree = _filterTree;
            }

            // The Tree check skips the reset when the full tree is already shown.
            if (string.IsNullOrWhiteSpace(RequirementId) && string.IsNullOrWhiteSpace(RequirementName) && Tree != _parentTree)
            {
                _filterTree.Children.Clear();
                Tree = _parentTree;
            }
        }

        public override Task TryCloseAsync(bool? dialogResult = null)
        {
            return base.TryCloseAsync(dialogResult);
        }

        /// <summary>
        /// Copies the working list to the case only when HasChanges finds a difference, and sets
        /// IsDirty so the editor registers the edit. ToList keeps later dialog edits from reaching
        /// the case.
        /// </summary>
        public override void Confirm()
        {
            var hasChanges = HasChanges(_caseEditor.CaseInfo.RelatedRequirements, _lsAssorciationRequirementId);
            if (hasChanges)
            {
                _caseEditor.CaseInfo.RelatedRequirements.Clear();
                _caseEditor.CaseInfo.RelatedRequirements = _lsAssorciationRequirementId.ToList();
                _caseEditor.IsDirty = true;
            }
            base.Confirm();
        }

        /// <summary>
        /// Returns without closing when AI isn't initialized. Otherwise it writes back like
        /// Confirm, closes the dialog and opens an AI chat window seeded with the case editor and
        /// the linked requirement names.
        /// </summary>
        public async Task ConfirmAndUseAi()
        {
            try
            {
                if (!_service.AiInitialized)
                {
                    return;
                }
                var hasChanges = HasChanges(_caseEditor.CaseInfo.RelatedRequirements, _lsAssorciationRequirementId);
                if (hasChanges)
                {
                    _caseEditor.CaseInfo.RelatedRequirements.Clear();
                    _caseEditor.CaseInfo.RelatedRequirements = _lsAssorciationRequirementId.ToList();
                    _caseEditor.IsDirty = true;
                }
                var reqText = string.Empty;
                foreach (var item in _lsAssorciationRequirementId)
                {
                    // Keys with no loaded requirement are skipped, so they add nothing to the
                    // text.
                    var reqDto = _lsRequirement.FirstOrDefault(e => e.Remark.Equals(item));
                    if (reqDto != null)
                    {
                        // Names are joined with "、" in key order. For example, keys [a,b] naming
                        // Login and Logout give "Login、Logout".
                        reqText += string.IsNullOrEmpty(reqText) ? reqDto.RequirementName : "、" + reqDto.RequirementName;
                    }
                }
                // The base Confirm is called, not the override, because the write-back is already
                // done above.
                base.Confirm();
                var aiChat = new AIChatView();
                var model = new AIChatViewModel();
                await model.SetDataContext(_caseEditor, reqText);
                aiChat.DataContext = model;
                aiChat.Show();
            }
            catch (Exception ex)
            {
                // Any failure, including one in SetDataContext, shows the message and stack trace
                // in a 600 by 400 box.
                TMessageBox.Show(
                    Resources.MsgOpenAiDecomposeFailed,
                    string.Format(Resources.MsgOpenAiDecomposeException, ex.Message, ex.StackTrace),
                    MessageBoxButton.OK,
                    600d,
                    400d
                );
            }

        }

        #region PRIVATE METHOD
        /// <summary>
        /// Compares the two lists as unordered sets. The same reference gives false, and exactly
        /// one null gives true. Different lengths give true, and so do different distinct counts;
        /// otherwise SetEquals decides. For example, [a,b] vs [b,a] gives false, [a,a,b] vs [a,b,b]
        /// gives false since duplicates collapse, and [a,b] vs [a,c] gives true.
        /// </summary>
        private bool HasChanges(List<string> source, List<string> target)
        {
            if (source == target) return false;

            if (source is null || target is null) return true;

            if (source.Count != target.Count) return true;

            var sourceSet = new HashSet<string>(source);
            var targetSet = new HashSet<string>(target);

            // Comparing distinct counts is a quick exit before the full SetEquals check.
            if (sourceSet.Count != targetSet.Count)
            {
                return true;
            }

            return !sourceSet.SetEquals(targetSet);
        }
        #endregion
    }
}
