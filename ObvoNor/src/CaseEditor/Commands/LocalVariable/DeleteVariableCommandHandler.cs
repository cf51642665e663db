/*
 * Deletes the selected local variable of a case editor, but only when no step in the case tree
 * still refers to it. Run walks the whole step tree three times with the overloads of
 * BrowserProcessChildren: once for read-signal steps whose value is enabled, once for if, ifdef,
 * while and switch steps whose expression starts with the variable key prefix, and once for
 * bit-extract steps whose Expression or SaveIn holds a $name token. The bit-extract check goes
 * through IsVariableReferenced and the shared regex. Any reference shows a message box with a
 * count for each kind and leaves the variable in place; otherwise the variable is removed and the
 * view model is marked dirty.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Linq;
using System.Windows;
using Solbevex.Framework.Core.Framework.Commands;
using Solbevex.Application.Main.Framework.Dialog;
using ObvoNor.Modules.CaseEditor.ViewModels;
using ObvoNor.Properties;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using Solbevex.Application.Main.Framework.Items;


namespace ObvoNor.Modules.CaseEditor.Commands.LocalVariable
{
    /// <summary>
    /// 删除局部变量命令处理类
    /// </summary>
    [CommandHandler]
    public class DeleteVariableCommandHandler : CommandHandlerBase<DeleteVariableCommandDefinition>
    {
        /// <summary>
        /// Captures the letters, digits and underscores after each '$' as group 1; for
        /// "$speed+$gain_2" the groups are "speed" and "gain_2". It is built once as a static
        /// compiled instance and shared by every call.
        /// </summary>
        static readonly Regex regex = new Regex(@"\$(\w+)", RegexOptions.Compiled);

        /// <summary>
        /// 运行命令
        /// </summary>
        /// <param name="command">命令</param>
        public override Task Run(Command command)
        {
            try
            {
                if (command.Tag is CaseEditorViewModel viewModel)
                {
                    var selectedVariable = viewModel.SelectedVariableItem;
                    // Update normally keeps the command disabled when nothing is selected; this
                    // guard covers a Run that comes anyway.
                    if (selectedVariable == null) return Task.CompletedTask;
                    // 查找读参数控件和过程控制组件
                    List<SignalStepModel> listStep = new();
                    List<TreeItemBase> listTreeItem = new();
                    List<BitExtractStepModel> bitExtractSteps = new List<BitExtractStepModel>();
                    // Each search starts at the top-level children and recurses into every node's
                    // Children, so steps nested inside loops or branches are found too.
                    BrowserProcessChildren(viewModel.CaseEditorTree.Tree.Children, listStep);
                    BrowserProcessChildren(viewModel.CaseEditorTree.Tree.Children, selectedVariable.Text, listTreeItem);
                    BrowserProcessChildren(viewModel.CaseEditorTree.Tree.Children, selectedVariable.Text, bitExtractSteps);
                    // Read-signal steps are matched by their Variable's Text against the selected
                    // item's Text, while the other two searches take that Text as the key to
                    // match.
                    var listRef = listStep.Where(t => t.Variable.Text.Equals(selectedVariable.Text));
                    // A hit in any one of the three lists blocks the deletion.
                    if (listRef.Any() || listTreeItem.Any() || bitExtractSteps.Any())
                    {
                        string readStepRefText = listRef.Any() ? string.Format(Resources.MsgReadCount, listRef.Count()) : string.Empty;

                        string processControlRefText = listTreeItem.Any() ? string.Format(Resources.MsgProcessControlCount, listTreeItem.Count) : string.Empty;

                        string bitExtractRefText = bitExtractSteps.Any() ?
                            string.Format(Resources.MsgBitExtractCount, bitExtractSteps.Count) :
                            string.Empty;
                        // The process-control part gets the 'and' format only when a read-step
                        // part comes before it, so a part that stands alone never starts with a
                        // connector.
                        if (!string.IsNullOrEmpty(readStepRefText) && !string.IsNullOrEmpty(processControlRefText))
                        {
                            processControlRefText = string.Format(Resources.MsgAndCondition, processControlRefText);
                        }
                        // 连接条件文本
                        string strCondition = readStepRefText + processControlRefText;
                        // Bit-extract text follows the same rule: it is appended with the 'and'
                        // format after earlier text, or used alone. For 2 read steps and 1
                        // bit-extract step, the result is the read-count text followed by the
                        // 'and'-wrapped bit-extract count.
                        if (!string.IsNullOrEmpty(bitExtractRefText))
                        {
                            strCondition = string.IsNullOrEmpty(strCondition) ?
                                bitExtractRefText :
                                strCondition + string.Format(Resources.MsgAndCondition, bitExtractRefText);
                        }

                        TMessageBox.Show(Resources.MsgDeleteVariableTitle,
                           string.Format(Resources.MsgDeleteVariableReferenced, strCondition, string.Empty), MessageBoxButton.OK, 400, 260);
                        // The variable stays in place after the warning; the user must remove the
                        // references first.
                        return Task.CompletedTask;
                    }

                    // Removing the node from the variable tree and setting IsDirty is what lets
                    // SaveCommandHandler enable saving.
                    viewModel.VariableTree.Children.Remove(selectedVariable);
                    viewModel.IsDirty = true;
                }
            }
            catch (Exception)
            {
            }
            return Task.CompletedTask;

        }

        /// <summary>
        /// 更新命令状态
        /// </summary>
        /// <param name="command">命令</param>
        public override void Update(Command command)
        {
            var viewModel = command.Tag as CaseEditorViewModel;
            if (viewModel != null)
            {
                if (!viewModel.EditEnable)
                {
                    command.Enabled = false;
                    return;
                }
                // Besides an editable view model, deletion needs a selected variable item.
                command.Enabled = viewModel.SelectedVariableItem != null;
            }
            else
                command.Enabled = false;
        }

        /// <summary>
        /// Collects every read-signal step model with ValueEnabled set, anywhere in the tree. Steps
        /// whose value is not enabled never count as references, and Run applies the variable
        /// filter afterwards.
        /// </summary>
        void BrowserProcessChildren(System.Collections.ObjectModel.ObservableCollection<TreeItemBase> children, List<SignalStepModel> list)
        {
            foreach (var item in children)
            {
                if (item is StepTreeItem step && step.Category.Equals(ModelCategoryConst.READ_SIGNAL_STEP))
                {
                    if (step.Content is SignalStepModel model && model.ValueEnabled)
                    {
                        list.Add(model);
                    }
                }

                if (item.Children.Any())
                {
                    BrowserProcessChildren(item.Children, list);
                }
            }
        }

        /// <summary>
        /// 查找过程控制步骤中引用了指定变量的步骤
        /// </summary>
        /// <param name="children">步骤树</param>
        /// <param name="variableKey">系统://key</param>
        /// <param name="list">保存引用指定变量的步骤列表</param>
        void BrowserProcessChildren(System.Collections.ObjectModel.ObservableCollection<TreeItemBase> children, string variableKey, List<TreeItemBase> list)
        {
            foreach (var item in children)
            {
                if (item is StepTreeItem step)
                {
                    string expression = string.Empty;
                    // Only these four step categories supply an expression; every other step
                    // leaves it empty and is skipped by the check below.
                    switch (item.Category)
                    {
                        case ModelCategoryConst.IF_STEP:
                            if (step.Content is IfThenElseStepModel conditionModel)
                            {
                                expression = conditionModel.Condition;
                            }
                            break;
                        case ModelCategoryConst.IF_DEF_STEP:
                            if (step.Content is IfDefStepModel ifDefModel)
                            {
                                expression = ifDefModel.Expression;
                            }
                            break;
                        case ModelCategoryConst.WHILE_STEP:
                            if (step.Content is WhileStepModel whileModel)
                            {
                                expression = whileModel.WhileCondition;
                            }
                            break;
                        case ModelCategoryConst.SWITCH_CASE_STEP:
                            if (step.Content is SwitchCaseStepModel switchModel)
                            {
                                expression = switchModel.Expression;
                            }
                            break;
                    }


                    // The expression must begin with the variable key prefix. The part before the
                    // first HashKeys separator has that prefix replaced by the local-variable key,
                    // and the result must equal variableKey exactly, so only the leading reference
                    // in an expression is considered.
                    if (!string.IsNullOrEmpty(expression) && expression.StartsWith(DefaultKeys.VariableKeyPrefix))
                    {
                        var arr = expression.Split(DefaultKeys.HashKeys, StringSplitOptions.None);
                        if (arr.Length >= 0 && arr[0].Replace(DefaultKeys.VariableKeyPrefix, DefaultKeys.LocalVariableKey).Equals(variableKey))
                        {
                            list.Add(item);
                        }
                    }
                }

                if (item.Children.Any())
                {
                    BrowserProcessChildren(item.Children, variableKey, list);
                }
            }
        }

        /// <summary>
        /// 检查位提取步骤中是否引用了指定键
        /// </summary>
        /// <param name="children">步骤树</param>
        /// <param name="variableKey">变量键</param>
        /// <param name="list">保存引用指定键的位提取步骤列表</param>
        void BrowserProcessChildren(System.Collections.ObjectModel.ObservableCollection<TreeItemBase> children, string variableKey, List<BitExtractStepModel> list)
        {
            foreach (var item in children)
            {
                if (item is StepTreeItem step)
                {
                    // 检查位提取步骤
                    if (step.Content is BitExtractStepModel bitExtractStep)
                    {
                        // A step is added only once, even when both of its fields refer to the
                        // variable.
                        bool hasReference = false;

                        // 检查表达式字段
                        if (this.IsVariableReferenced(bitExtractStep.Expression, variableKey))
                        {
                            hasReference = true;
                        }

                        // 检查保存位置字段
                        if (this.IsVariableReferenced(bitExtractStep.SaveIn, variableKey))
                        {
                            hasReference = true;
                        }

                        if (hasReference)
                        {
                            list.Add(bitExtractStep);
                        }
                    }
                }

                if (item.Children.Any())
                {
                    this.BrowserProcessChildren(item.Children, variableKey, list);
                }
            }
        }

        /// <summary>
        /// 检查位提取步骤中是否引用了指定键
        /// </summary>
        /// <param name="expression">表达式文本</param>
        /// <param name="variableKey">变量键</param>
        /// <returns>是否引用了指定键</returns>
        bool IsVariableReferenced(string expression, string variableKey)
        {
            // Null or empty text, or a null or empty key, never counts as a reference.
            if (string.IsNullOrEmpty(expression) || string.IsNullOrEmpty(variableKey))
                return false;

            var matches = regex.Matches(expression);
            foreach (Match match in matches)
            {
                // The comparison is exact and case-sensitive after trimming; because group 1 holds
                // only word characters, a key that contains any other character cannot match.
                if (match.Groups[1].Value.Trim().Equals(variableKey))
                    return true;
            }

            return false;
        }
    }
}
