/*
 * Decides whether a typed variable name can be accepted, using the same three inputs: name, edited
 * item and full list. It returns true only when the name is non-empty, passes IsValidVariableName
 * and is not the Text of any list item other than the edited one. The background and tooltip
 * converters also call the static IsValidVariableName, so changing the pattern, the keyword set or
 * the check order changes all three results.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Data;
using Solbevex.Application.Main.Framework.Items;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Converters
{
    public class VariableValidConverter : IMultiValueConverter
    {
        /// <summary>
        /// Lookups use the lower-cased name, so an entry containing upper-case letters can never be
        /// hit. The HashSet also folds any duplicate entries into one.
        /// </summary>
        private static readonly HashSet<string> _ReservedKeywords =
        [
            a.jp.ekr(),
            a.jp.eks(),
            a.jp.ekt(),
            a.jp.ebh(),
            a.jp.eku(),
            a.jp.ekv(),
            a.jp.eek(),
            a.jp.ekw(),
            a.jp.ekx(),
            a.jp.eky(),
            a.jp.ekz(),
            a.jp.ela(),
            a.jp.eda(),
            a.jp.ehb(),
            a.jp.elb(),
            a.jp.elc(),
            a.jp.eld(),
            a.jp.dzs(),
            a.jp.eep(),
            a.jp.ele(),
            a.jp.elf(),
            a.jp.elg(),
            a.jp.elh(),
            a.jp.dur(),
            a.jp.eli(),
            a.jp.elj(),
            a.jp.dzr(),
            a.jp.elk(),
            a.jp.ell(),
            a.jp.elm(),
            a.jp.eju(),
            a.jp.eln(),
            a.jp.ejt(),
            a.jp.dzn(),
            a.jp.elo(),
            a.jp.elp(),
            a.jp.ejs(),
            a.jp.elq(),
            a.jp.eha(),
            a.jp.elr(),
            a.jp.els(),
            a.jp.dut(),
            a.jp.eid(),
            a.jp.elt(),
            a.jp.elu(),
            a.jp.elv(),
            a.jp.elw(),
            a.jp.elx(),
            a.jp.ely(),
            a.jp.elz(),
            a.jp.ema(),
            a.jp.emb(),
            a.jp.eaz(),
            a.jp.emc(),
            a.jp.emd(),
            a.jp.eme(),
            a.jp.emf(),
            a.jp.emg(),
            a.jp.emh(),
            a.jp.dzx(),
            a.jp.emi(),
            a.jp.emj(),
            a.jp.emk(),
            a.jp.eml(),
            a.jp.dup(),
            a.jp.emm(),
            a.jp.emn(),
            a.jp.emo(),
            a.jp.emp(),
            a.jp.emq(),
            a.jp.emr(),
            a.jp.ems(),
            a.jp.emt(),
            a.jp.emu(),
            a.jp.emv(),
            a.jp.emw(),
            a.jp.eei(),
            a.jp.emx()
        ];

        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (values.Length == 3 && values[0] is string currentName)
            {
                if (values[2] is List<VariableItem> list)
                {
                    // An empty name returns false straight away, before any pattern or keyword
                    // checks run.
                    if (string.IsNullOrEmpty(currentName))
                    {
                        return false;
                    }
                    var (isValid, _) = IsValidVariableName(currentName);
                    if (!isValid)
                    {
                        return false;
                    }

                    // The copy keeps the bound list unchanged; without removing the edited item,
                    // an unchanged name would count as a duplicate of itself.
                    var names = list.ToList();

                    // 通过列表展开获取列表对象，不直接引用列表
                    if (values[1] != null && values[1] is VariableItem actualValue)
                    {
                        if (names.Contains(actualValue))
                        {
                            _ = names.Remove(actualValue);
                        }
                    }

                    var existName = names.FirstOrDefault(
                        x => x.Text.Equals(currentName)
                    );
                    // True means no other item has exactly the same Text, compared
                    // case-sensitively.
                    return existName == null;
                }
            }
            return false;
        }

        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
            => throw new System.NotImplementedException();

        /// <summary>
        /// 验证变量名称格式
        /// </summary>
        public static (bool IsValid, string Message) IsValidVariableName(string variableName)
        {
            // Whitespace-only names are rejected here too, before the regex is run.
            if (string.IsNullOrWhiteSpace(variableName))
            {
                return (false, Resources.ValVariableNameEmpty);
            }

            // Regex.IsMatch succeeds if the a.jp.ekq() pattern matches anywhere in the name,
            // unless the pattern is itself anchored. The keyword check is reached only after this
            // passes.
            var pattern = a.jp.ekq();
            if (!Regex.IsMatch(variableName, pattern))
            {
                return (false, Resources.ValVariableNameFirstChar);
            }

            // Because the name is lower-cased first, a keyword written in any mix of cases is
            // rejected.
            if (_ReservedKeywords.Contains(variableName.ToLower()))
            {
                return (false, Resources.ValVariableNameKeyword);
            }

            return (true, string.Empty);
        }
    }
}
