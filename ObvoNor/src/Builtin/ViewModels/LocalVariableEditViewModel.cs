/*
 * Backs a dialog that creates or edits a local variable of a test case. SetDataContext either
 * copies an existing variable's VariableInfo into the bound properties or proposes a fresh name
 * with type CHAR and initial value 0. The bound properties then hold the user's edits. Fetch
 * writes those edits back into the same VariableItem. Before that, if a test case tree was passed
 * to SetDataContext, it renames variable bindings and $-prefixed references in every step beneath
 * that tree. GetEditedVariable instead builds a new VariableItem from the same properties, so
 * SetDataContext must run before Fetch for the rename pass to happen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Linq;
using System.Text.RegularExpressions;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Builtin.Extensions;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Modules.TreeGrid.Models;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export]
    public class LocalVariableEditViewModel : DialogPage
    {
        /// <summary>
        /// Matches a dollar sign followed by one or more word characters and captures the name
        /// after the dollar; it is compiled once and shared by all instances.
        /// </summary>
        private static readonly Regex VariablePattern = new Regex(@"\$(\w+)", RegexOptions.Compiled);
        private string variableName;
        private string dataType;
        private string comment;
        private string initValue;
        private List<VariableItem> variables;
        private VariableItem variable;
        /// <summary>
        /// These are the choices offered for the data type; the DataType property itself accepts
        /// any string.
        /// </summary>
        public List<string> DataTypes { get; set; } = ["CHAR", "BYTE", "SHORT", "WORD", "INT32", "DWORD", "LONG", "FLOAT", "DOUBLE", "STRING"];
        /// <summary>
        /// This is the test case tree whose steps Fetch scans for references to the renamed
        /// variable; when it is null, Fetch skips that scan.
        /// </summary>
        private ObvoNor.Modules.TreeGrid.Models.ExplorerTree currentTestCase;
        public string VariableName
        {
            get => variableName;
            set => Set(ref variableName, value, () => VariableName);
        }
        public string DataType
        {
            get => dataType;
            set
            {
                // The reset runs only when both the old and the new type are non-empty, so the
                // first assignment never touches InitValue. A switch that stays on the same side
                // of IsNumericType keeps the user's value.
                if (!string.IsNullOrEmpty(dataType) && !string.IsNullOrEmpty(value))
                {
                    // 数据类型之前不是数值型，现在变更为数值型（使用用户最近修改过）。
                    if (!dataType.IsNumericType() && value.IsNumericType())
                    {
                        InitValue = "0";
                    }
                    //  数据类型之前是数值型，现在变更不是数值型（使用用户最近修改过）。
                    else if (dataType.IsNumericType() && !value.IsNumericType())
                    {
                        InitValue = string.Empty;
                    }
                }
                Set(ref dataType, value, () => DataType);
            }
        }

        public string Comment
        {
            get => comment;
            set => Set(ref comment, value, () => Comment);
        }
        public string InitValue
        {
            get => initValue;
            set => Set(ref initValue, value, () => InitValue);
        }
        public VariableItem VariableItem
        {
            get => variable;
            set => Set(ref variable, value, () => VariableItem);
        }
        public List<VariableItem> Variables
        {
            get => variables;
            set => Set(ref variables, value, () => Variables);
        }
        /// <summary>
        /// Dialog settings give a fixed 420 by 420 size and the localized edit title.
        /// </summary>
        public LocalVariableEditViewModel()
        {
            DisplayName = Resources.TitleVariableEdit;
            Settings = new Dictionary<string, object>
            {
                { "Width", 420 },
                { "Height", 420 },
                { "Title", Resources.TitleVariableEdit },
            };
        }
        /// <summary>
        /// With an existing VariableInfo, the four fields are copied and the method returns;
        /// otherwise a default name is generated. DataType is assigned before InitValue, so any
        /// reset made by the DataType setter is overwritten by the loaded value.
        /// </summary>
        public void SetDataContext(ObvoNor.Modules.Entities.TestCase.VariableItem variable, List<ObvoNor.Modules.Entities.TestCase.VariableItem> variables, ObvoNor.Modules.TreeGrid.Models.ExplorerTree testCases = null)
        {
            currentTestCase = testCases;
            VariableItem = variable;
            Variables = variables;

            if (variable?.Content is VariableInfo variableInfo)
            {
                VariableName = variableInfo.Name;
                DataType = variableInfo.DataType;
                Comment = variableInfo.Comment;
                InitValue = variableInfo.InitValue;
                return;
            }

            // Each collision appends _suffix to the name built so far, compared exactly against
            // item Text. With existing "var" and "var_1", the loop yields "var_1" and then
            // "var_1_2".
            string vName = "var";
            int suffix = 1;
            while (variables.Any(v => v.Text.Equals(vName)))
            {
                vName = $"{vName}_{suffix}";
                suffix++;
            }
            VariableName = vName;
            DataType = "CHAR";
            InitValue = "0";
        }
        /// <summary>
        /// Applies the edits to the given variable in place and does nothing unless its Content is
        /// a VariableInfo.
        /// </summary>
        public void Fetch(VariableItem variable)
        {
            if (variable?.Content is not VariableInfo info) return;
            // The old name is captured because the reference scan matches on it. References are
            // updated before info.Name changes, so a step holding this same VariableInfo instance
            // still compares equal to oldName.
            string oldName = info.Name;
            if (currentTestCase != null)
            {
                // 本地变量仅影响当前用例
                UpdateVariableReferences(currentTestCase.Children, oldName);
            }
            variable.Text = VariableName;
            info.Name = VariableName;
            info.DataType = DataType;
            info.Comment = Comment;
            // An empty initial value is stored as "0"; GetEditedVariable does not apply this
            // default.
            info.InitValue = string.IsNullOrEmpty(InitValue) ? "0" : InitValue;
        }

        /// <summary>
        /// Walks the tree depth-first and renames oldName to VariableName in each step node. Steps
        /// bound to a variable match on VariableInfo.Name exactly, while expression steps go
        /// through ReplaceToken. An expression step's Parameter and node text are rewritten only
        /// when the replacement changed something, so untouched steps keep their text.
        /// </summary>
        private void UpdateVariableReferences(System.Collections.ObjectModel.ObservableCollection<Solbevex.Application.Main.Framework.Items.TreeItemBase> children, string oldName)
        {
            foreach (var child in children)
            {
                // 步骤节点
                if (child is StepTreeItem stepItem)
                {
                    // 1) 变量型 ApiStep/SignalStep 中持有变量引用的步骤
                    if (stepItem.Content is SignalStepModel signalStep && signalStep.Variable?.Content is VariableInfo vInfo && vInfo.Name == oldName)
                    {
                        signalStep.Variable.Text = VariableName;
                        vInfo.Name = VariableName;
                        // 若 Value 与旧变量名一致，可顺带替换，避免用户还需手动改值
                        if (signalStep.ValueEnabled && signalStep.Value == oldName)
                        {
                            signalStep.Value = VariableName;
                        }
                    }
                    else if (stepItem.Content is ApiStepModel apiStep && apiStep.Variable?.Content is VariableInfo apiVar && apiVar.Name == oldName)
                    {
                        apiStep.Variable.Text = VariableName;
                        apiVar.Name = VariableName;
                        // Same rule as for signal steps: Value is replaced only when it is enabled
                        // and exactly equal to the old name.
                        if (apiStep.ValueEnabled && apiStep.Value == oldName)
                        {
                            apiStep.Value = VariableName;
                        }
                    }

                    // 2) 字符串参数型步骤（If/Then/Else、While、Switch、BitExtract）只替换完整变量名
                    if (stepItem.Content is IfDefStepModel ifDef)
                    {
                        var newExpr = ReplaceToken(ifDef.Expression, oldName, VariableName);
                        if (!string.Equals(newExpr, ifDef.Expression, StringComparison.Ordinal))
                        {
                            ifDef.Expression = newExpr;
                            ifDef.Parameter = newExpr;
                            // Node text is rebuilt as "Id : expression"; the if/then/else branch
                            // below uses the fixed prefix "if : " instead.
                            stepItem.Text = $"{stepItem.Id} : {newExpr}";
                        }
                    }
                    else if (stepItem.Content is IfThenElseStepModel ifThenElse)
                    {
                        var newCond = ReplaceToken(ifThenElse.Condition, oldName, VariableName);
                        if (!string.Equals(newCond, ifThenElse.Condition, StringComparison.Ordinal))
                        {
                            ifThenElse.Condition = newCond;
                            ifThenElse.Parameter = newCond;
                            stepItem.Text = $"if : {newCond}";
                        }
                    }
                    else if (stepItem.Content is WhileStepModel whileStep)
                    {
                        var newWhile = ReplaceToken(whileStep.WhileCondition, oldName, VariableName);
                        if (!string.Equals(newWhile, whileStep.WhileCondition, StringComparison.Ordinal))
                        {
                            whileStep.WhileCondition = newWhile;
                            whileStep.Parameter = newWhile;
                            stepItem.Text = $"{stepItem.Id} : {newWhile}";
                        }
                    }
                    else if (stepItem.Content is SwitchCaseStepModel switchCase)
                    {
                        var newExpr = ReplaceToken(switchCase.Expression, oldName, VariableName);
                        if (!string.Equals(newExpr, switchCase.Expression, StringComparison.Ordinal))
                        {
                            switchCase.Expression = newExpr;
                            switchCase.Parameter = newExpr;
                            stepItem.Text = $"{stepItem.Id} : {newExpr}";
                        }
                    }
                    else if (stepItem.Content is BitExtractStepModel bitExtract)
                    {
                        // Both the source expression and the SaveIn target are rewritten, and
                        // SaveIn changes only when it holds the name as a $ token. Parameter is
                        // rebuilt from the new expression with the unchanged StartBit, BitLength
                        // and ByteOrder, and Value becomes "=> target".
                        var newExpr = ReplaceToken(bitExtract.Expression, oldName, VariableName);
                        var newTarget = ReplaceToken(bitExtract.SaveIn, oldName, VariableName);
                        if (!string.Equals(newExpr, bitExtract.Expression, StringComparison.Ordinal) ||
                            !string.Equals(newTarget, bitExtract.SaveIn, StringComparison.Ordinal))
                        {
                            bitExtract.Expression = newExpr;
                            bitExtract.SaveIn = newTarget;
                            bitExtract.Parameter = $"{newExpr} [{bitExtract.StartBit}] [{bitExtract.BitLength}] {bitExtract.ByteOrder}";
                            bitExtract.Value = $"=> {newTarget}";
                        }
                    }
                }

                // 递归处理子节点
                if (child.Children != null && child.Children.Count > 0)
                {
                    // Recursion applies to every node that has children, step or not, so steps
                    // under non-step nodes are reached too.
                    UpdateVariableReferences(child.Children, oldName);
                }
            }
        }

        /// <summary>
        /// Replaces only whole $name tokens whose name equals oldName under ordinal, case-sensitive
        /// comparison. Example: with oldName "cnt" and newName "count", the input "$cnt + $cnt2 +
        /// cnt" gives "$count + $cnt2 + cnt", because $cnt2 is a different token and bare cnt has
        /// no dollar. Null or empty input is returned unchanged.
        /// </summary>
        private string ReplaceToken(string input, string oldName, string newName)
        {
            if (string.IsNullOrEmpty(input) || string.IsNullOrEmpty(oldName)) return input;
            return VariablePattern.Replace(input, m =>
            {
                if (!m.Groups[1].Value.Equals(oldName)) return m.Value;
                return "$" + newName;
            });
        }
        /// <summary>
        /// Builds a new VariableItem rather than changing an existing one, marked readable,
        /// writable, unreferenced and in the LocalVariable category. InitValue is copied as typed,
        /// without Fetch's "0" default.
        /// </summary>
        public VariableItem GetEditedVariable()
        {
            return new VariableItem()
            {
                Text = VariableName,
                Content = new VariableInfo()
                {
                    Name = VariableName,
                    DataType = DataType,
                    InitValue = InitValue,
                    Comment = Comment,
                    RefCount = 0,
                    IsReadable = true,
                    IsWritable = true,
                    Category = "LocalVariable",
                }
            };
        }
    }
}
