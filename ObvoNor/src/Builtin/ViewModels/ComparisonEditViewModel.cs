/*
 * Holds the state of a comparison dialog for an expected-value cell: a comparison symbol, an
 * expected value, a deviation type and a deviation value, plus lists of variables and deviations
 * for the view. LoadFromCell copies a cell's four fields in, and replaces an empty symbol, value
 * or type with the defaults the fields start with. SaveToCell writes the four fields back as they
 * stand. Edits made between a LoadFromCell and a SaveToCell on the same cell are what reach that
 * cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Solbevex.Application.Main.Framework.Dialog.Models;
using ObvoNor.Modules.Entities.TestCase.Step;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.ViewModels
{
    [Export]
    public class ComparisonEditViewModel : DialogPage
    {
        private string dataType;

        private object metaData;

        private IEnumerable<string> variables = Array.Empty<string>();

        private IEnumerable<string> deviations = Array.Empty<string>();

        /// <summary>
        /// The starting defaults for symbol, value and type are the same three values LoadFromCell
        /// falls back to for empty cell fields, so keep the two places in step.
        /// </summary>
        private string expectationSymbol = "=";

        private string expectationValue = "0";

        private string deviationType = "绝对误差";

        /// <summary>
        /// Unlike the other three fields, the deviation value has no fallback: LoadFromCell copies
        /// the cell's value as it is, even when it is null.
        /// </summary>
        private string deviationValue = string.Empty;

        /// <summary>
        /// These are the comparison operators offered to the view, six choices including the
        /// not-equal sign.
        /// </summary>
        private readonly List<string> numericSymbols = ["=", ">", ">=", "<", "<=", "≠"];

        public ComparisonEditViewModel()
        {
            Settings = new Dictionary<string, object>
            {
                { "Width", 260 },
                { "Height", 520 },
                { "Header", Resources.TitleComparison }
            };
        }

        public List<string> NumericSymbols => numericSymbols;

        public string DataType
        {
            get => dataType;
            set => Set(ref dataType, value);
        }

        public object MetaData
        {
            get => metaData;
            set => Set(ref metaData, value);
        }

        public IEnumerable<string> Variables
        {
            get => variables;
            set => Set(ref variables, value);
        }

        public IEnumerable<string> Deviations
        {
            get => deviations;
            set => Set(ref deviations, value);
        }

        public string ExpectationSymbol
        {
            get => expectationSymbol;
            set => Set(ref expectationSymbol, value);
        }

        public string ExpectationValue
        {
            get => expectationValue;
            set => Set(ref expectationValue, value);
        }

        public string DeviationType
        {
            get => deviationType;
            set => Set(ref deviationType, value);
        }

        public string DeviationValue
        {
            get => deviationValue;
            set => Set(ref deviationValue, value);
        }

        public void LoadFromCell(ExpectedValueCell cell)
        {
            // A null or empty cell field falls back to its default. For example, a cell with
            // symbol "" and value "5" loads as "=" and "5".
            ExpectationSymbol = string.IsNullOrEmpty(cell.ExpectationSymbol) ? "=" : cell.ExpectationSymbol;
            ExpectationValue = string.IsNullOrEmpty(cell.ExpectationValue) ? "0" : cell.ExpectationValue;
            DeviationType = string.IsNullOrEmpty(cell.DeviationType) ? "绝对误差" : cell.DeviationType;
            DeviationValue = cell.DeviationValue;
        }

        public void SaveToCell(ExpectedValueCell cell)
        {
            // Values are written back without checks, so a default applied in LoadFromCell is
            // persisted here. An empty cell that is loaded and then saved ends up with "=" and
            // "0".
            cell.ExpectationSymbol = ExpectationSymbol;
            cell.ExpectationValue = ExpectationValue;
            cell.DeviationType = DeviationType;
            cell.DeviationValue = DeviationValue;
        }
    }
}
