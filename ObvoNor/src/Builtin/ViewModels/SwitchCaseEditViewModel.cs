/*
 * Edits a switch-case step: an expression plus an ordered list of branches, whose last entry is
 * treated as the default branch. Setting Model rebuilds Cases from the step's children, or creates
 * a lone default entry when there are none, and each entry pairs an edit item with its original
 * tree node. Add and Remove then change the list, and Remove records what it removed. FetchStep
 * writes the expression back, and then either builds the child steps from scratch or, for an
 * existing tree, deletes removed children, inserts new ones and updates kept ones in place. Add,
 * Remove and FetchStep rely on the list that setting Model builds.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using Caliburn.Micro;
using Solbevex.Application.Main.Framework.Dialog.Models;
using Solbevex.Application.Main.Framework.Utilities;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Resources;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export(typeof(IFuncDialog))]
    public class SwitchCaseEditViewModel : DialogPage, IFuncDialog
    {
        private readonly string key;

        private StepTreeItem model;

        private object metaData;

        private ObservableCollection<string> variables = [];

        private string condition;

        private ObservableCollection<SwitchCaseItemEditModel> cases = [];

        /// <summary>
        /// These are the edit models removed through Remove since Model was last set; FetchStep
        /// uses their OriginalStep to delete the matching children.
        /// </summary>
        private List<SwitchCaseItemEditModel> deletedItems = [];
        public string Key => key;

        public StepTreeItem Model
        {
            get => model;
            set
            {
                // Clearing both lists first makes each Model assignment a fresh edit session, and
                // drops any pending deletions from an earlier step.
                Cases.Clear();
                deletedItems.Clear();
                // Content that is not a SwitchCaseStepModel leaves Cases empty and Condition
                // unchanged, but the model is still stored.
                if (value.Content is SwitchCaseStepModel switchCaseStepModel)
                {
                    //设置Cases
                    if (!value.Children.Any())
                    {
                        // A step without children gets a single default branch, so a switch-case
                        // step never leaves Cases empty and its last entry is the default.
                        Cases.Add(new SwitchCaseItemEditModel
                        {
                            EditItem = new SwitchCaseItem
                            {
                                Condition = StepModelDescriptors.SwitchCaxeDefault.Key
                            }
                        });
                    }
                    else
                    {
                        // Each entry keeps its tree node in OriginalStep and takes its EditItem
                        // from XmlSerialize.Clone of the child's item. FetchStep later matches
                        // kept entries through OriginalStep and copies the condition onto the
                        // node's own content.
                        for (int index = 0; index < value.Children.Count; index++)
                        {
                            var child = value.Children[index] as StepTreeItem;
                            var item = value.Children[index].Content as SwitchCaseItem;
                            Cases.Add(new SwitchCaseItemEditModel
                            {
                                OriginalStep = child,
                                EditItem = XmlSerialize<SwitchCaseItem>.Clone(item)
                            });
                        }
                    }

                    // The backing field is written directly and the notification is raised by
                    // hand, so the view shows the step's stored expression.
                    condition = switchCaseStepModel.Expression;

                    NotifyOfPropertyChange(nameof(Condition));
                }

                model = value;
                NotifyOfPropertyChange(nameof(Model));
            }
        }

        /// <summary>
        /// 元数据。
        /// </summary>
        public object MetaData
        {
            get => metaData;
            set
            {
                metaData = value;
                if (metaData is MetaDataModel metaDataModel)
                {
                    // Variables is refilled only when the metadata is a MetaDataModel; any other
                    // value leaves the previous list in place, and null Variables leaves the list
                    // empty.
                    Variables.Clear();
                    if (metaDataModel.Variables is not null)
                    {
                        foreach (var item in metaDataModel.Variables.Select(e => e.Text))
                        {
                            Variables.Add(item);
                        }
                    }
                }

                NotifyOfPropertyChange(nameof(MetaData));
            }
        }

        /// <summary>
        /// 变量。
        /// </summary>
        public ObservableCollection<string> Variables
        {
            get => variables;
            set => Set(ref variables, value);
        }

        public string Condition
        {
            get => condition;
            set
            {
                condition = value;
                NotifyOfPropertyChange(nameof(Condition));
            }
        }

        public ObservableCollection<SwitchCaseItemEditModel> Cases
        {
            get => cases;
            set
            {
                cases = value;
                NotifyOfPropertyChange(nameof(Cases));
            }
        }

        public SwitchCaseEditViewModel()
        {
            key = StepModelDescriptors.SwitchCase.Key;

            DisplayName = Key;
            Settings = new Dictionary<string, object>
            {
                { "Width", 350 },
                { "Height", 450 },
                { "Header", Key }
            };
        }

        /// <summary>
        /// 添加编辑项。
        /// </summary>
        /// <param name="target"></param>
        public void Add(SwitchCaseItemEditModel target)
        {
            // New branches start with condition "0" and no OriginalStep, which FetchStep treats as
            // a branch to create.
            var item = new SwitchCaseItemEditModel
            {
                EditItem = new SwitchCaseItem
                {
                    Condition = "0"
                }
            };
            // The new item is inserted before the target and takes the target's index; with no
            // target, or one not in the list, it goes just before the last entry so the default
            // stays last. For example, with [a, b, default], Add(b) gives [a, new, b, default] and
            // Add(null) gives [a, b, new, default].
            if (target is not null && cases.Contains(target))
            {
                var index = cases.IndexOf(target);
                cases.Insert(index, item);
            }
            else
            {
                // This relies on Cases holding at least the default entry, which setting Model
                // provides for a switch-case step.
                cases.Insert(cases.Count - 1, item);
            }
        }

        /// <summary>
        /// 删除编辑项。
        /// </summary>
        /// <param name="item"></param>
        public void Remove(SwitchCaseItemEditModel item)
        {
            if (item is null)
            {
                return;
            }

            //判断是否为默认项
            var isDefault = cases.Last() == item;
            // The last entry is the default branch and cannot be removed.
            if (isDefault)
            {
                return;
            }

            Cases.Remove(item);
            // Recording the item lets FetchStep remove its OriginalStep from the tree; an item
            // added in this session has no OriginalStep, so it is only dropped from the list.
            deletedItems.Add(item);
        }

        /// <summary>
        /// 填充步骤的名称、参数和分支。
        /// </summary>
        /// <param name="step"></param>
        public void FetchStep(StepTreeItem step)
        {
            if (step.Content is SwitchCaseStepModel switchCaseStepModel)
            {
                // Expression, name, display text and parameter all come from Condition, and the
                // text is the step id followed by the condition clause.
                switchCaseStepModel.Expression = Condition;
                switchCaseStepModel.Name = step.Id;
                step.Text = step.Id + $" 如果 {switchCaseStepModel.Expression}则";
                switchCaseStepModel.Parameter = switchCaseStepModel.Expression;
                // A step with no children gets its branches built from Cases: every entry except
                // the last becomes a case child, and the last becomes the default child.
                if (!step.Children.Any())
                {
                    if (Cases.Count > 1)
                    {
                        // For example, Cases [x>1, x>2, default] adds two case children and then
                        // the default child, three in all.
                        for (var i = 0; i < Cases.Count - 1; i++)
                        {
                            // Parameter mirrors Condition so that the child's displayed parameter
                            // matches its clause.
                            Cases[i].EditItem.Parameter = Cases[i].EditItem.Condition;
                            step.Children.Add(new StepTreeItem()
                            {
                                Id = StepModelDescriptors.SwitchCase.Key,
                                Text = "否则如果" + Cases[i].EditItem.Condition + "则",
                                Icon = ResourceHelper.GetIconString(ResourceHelper.SubStep),
                                Parent = step,
                                Category = StepModelDescriptors.SwitchCase.Category,
                                Content = Cases[i].EditItem
                            });
                        }
                    }

                    // The default child is added even when Cases holds only the default entry, and
                    // that entry's EditItem becomes its content.
                    step.Children.Add(new StepTreeItem()
                    {
                        Id = StepModelDescriptors.SwitchCaxeDefault.Key,
                        Text = StepModelDescriptors.SwitchCaxeDefault.Key,
                        Icon = ResourceHelper.GetIconString(ResourceHelper.SubStep),
                        Parent = step,
                        Category = StepModelDescriptors.SwitchCaxeDefault.Category,
                        Content = Cases.LastOrDefault().EditItem,
                    });
                }
                else
                {
                    // For an existing tree, deleted branches are removed first, so that the later
                    // inserts by index line up with the current list.
                    if (deletedItems.Any())
                    {
                        foreach (var item in deletedItems)
                        {
                            if (step.Children.Contains(item.OriginalStep))
                            {
                                step.Children.Remove(item.OriginalStep);
                            }
                        }
                    }

                    // The last entry is skipped, so the existing default child is neither
                    // recreated nor updated. New entries are inserted at their list index, and
                    // kept entries are updated through OriginalStep. For example, children [a,
                    // default] with Cases [a, new, default] inserts the new entry at index 1.
                    for (var index = 0; index < cases.Count - 1; index++)
                    {
                        var item = cases[index];
                        if (item.OriginalStep is null)
                        {
                            item.EditItem.Parameter = item.EditItem.Condition;
                            step.Children.Insert(index, new StepTreeItem()
                            {
                                Id = StepModelDescriptors.SwitchCase.Key,
                                Text = "否则如果" + item.EditItem.Condition + "则",
                                Icon = ResourceHelper.GetIconString(ResourceHelper.SubStep),
                                Parent = step,
                                Category = StepModelDescriptors.SwitchCase.Category,
                                Content = item.EditItem
                            });
                        }
                        else
                        {
                            var oldChild = item.OriginalStep;
                            // Only the original node's text, condition and parameter are
                            // refreshed; its content object stays the same one.
                            if (oldChild.Content is SwitchCaseItem child)
                            {
                                oldChild.Text = "否则如果" + item.EditItem.Condition + "则";
                                child.Condition = item.EditItem.Condition;
                                child.Parameter = item.EditItem.Condition;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Pairs an editable case item with the tree node it came from; OriginalStep is null for
    /// branches added in the dialog.
    /// </summary>
    public class SwitchCaseItemEditModel : PropertyChangedBase
    {
        /// <summary>
        /// 原始Step。
        /// </summary>
        public StepTreeItem OriginalStep { get; set; }

        public SwitchCaseItem EditItem
        {
            get => item;
            set
            {
                item = value;
                NotifyOfPropertyChange(nameof(EditItem));
            }
        }

        private SwitchCaseItem item;
    }
}
