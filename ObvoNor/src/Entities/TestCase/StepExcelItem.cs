/*
 * One step row of the Excel export, with definition, name, comment, configuration and description
 * columns as plain strings. CaseExcelItem.StepItems holds these rows.
 */
namespace ObvoNor.Modules.Entities.TestCase
{
    public class StepExcelItem
    {
        /// <summary>
        /// All five start null, so columns never filled stay null rather than empty text.
        /// </summary>
        private string def;
        private string name;
        private string comment;
        private string configuration;
        private string description;

        /// <summary>
        /// 定义列
        /// </summary>
        public string Def
        {
            get => def;
            set => def = value;
        }

        /// <summary>
        /// 名称列
        /// </summary>
        public string Name
        {
            get => name;
            set => name = value;
        }

        /// <summary>
        /// 注释列
        /// </summary>
        public string Comment
        {
            get => comment;
            set => comment = value;
        }

        /// <summary>
        /// 配置列
        /// </summary>
        public string Configuration
        {
            get => configuration;
            set => configuration = value;
        }

        /// <summary>
        /// 说明列
        /// </summary>
        public string Description
        {
            get => description;
            set => description = value;
        }
    }
}
