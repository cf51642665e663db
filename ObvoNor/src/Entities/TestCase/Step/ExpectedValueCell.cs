/*
 * One cell of a vector signal step's expected values: column index, comparison symbol, expected
 * value and deviation, all text except the index, plus a selection flag for the UI. Setters use
 * Caliburn's Set, which notifies only when the value actually changes.
 */
using System.Xml.Serialization;
using Caliburn.Micro;

namespace ObvoNor.Modules.Entities.TestCase.Step
{
    public class ExpectedValueCell : PropertyChangedBase
    {
        private int index;
        /// <summary>
        /// With these defaults a fresh cell reads as "== 0" with deviation type "Null" and an empty
        /// deviation value.
        /// </summary>
        private string expectationSymbol = "==";
        private string expectationValue = "0";
        private string deviationType = "Null";
        private string deviationValue = string.Empty;
        private bool isSelected;

        public int Index
        {

            get => index;
            set => Set(ref this.index, value);

        }

        public string ExpectationSymbol
        {
            get => expectationSymbol;
            set => Set(ref this.expectationSymbol, value);
        }

        public string ExpectationValue
        {
            get => expectationValue;
            set => Set(ref this.expectationValue, value);
        }

        public string DeviationType
        {
            get => deviationType;
            set => Set(ref this.deviationType, value);
        }

        public string DeviationValue
        {
            get => deviationValue;
            set => Set(ref this.deviationValue, value);
        }

        /// <summary>
        /// Left out of XML, so selection is never saved and reads false after loading.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get => isSelected;
            set => Set(ref this.isSelected, value);
        }

    }
}
