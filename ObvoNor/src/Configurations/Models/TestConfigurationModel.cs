/*
 * Holds the settings of a test task: read and write wait times, the error-handling choice,
 * looping, and report output options, plus collections of report items, mappings and constants.
 * Each property stores through Set so bound views update on change. TestConfigurationViewModel
 * reads and writes the whole object as XML, so every public property here is part of the saved
 * .tcf file.
 */
using System.Collections.ObjectModel;
using Caliburn.Micro;

namespace ObvoNor.Modules.Configurations.Models
{
    /// <summary>
    /// 试验任务配置参数
    /// </summary>
    public class TestConfigurationModel : PropertyChangedBase
    {
        #region 属性、字段

        /// <summary>
        /// 读取等待时间（ms）
        /// </summary>
        private int readWaitTime;

        /// <summary>
        /// 读取等待时间（ms）
        /// </summary>
        public int ReadWaitTime
        {
            // Only the documented unit of milliseconds is implied; nothing here limits the range.
            get => this.readWaitTime;
            set => this.Set(ref this.readWaitTime, value);
        }

        /// <summary>
        /// 写出等待时间（ms）
        /// </summary>
        private int writeWaitTime;

        /// <summary>
        /// 写出等待时间（ms）
        /// </summary>
        public int WriteWaitTime
        {
            get => this.writeWaitTime;
            set => this.Set(ref this.writeWaitTime, value);
        }

        /// <summary>
        /// 处理方式
        /// </summary>
        private TestCaseErrorHandle testCaseErrorHandle;

        /// <summary>
        /// 处理方式
        /// </summary>
        public TestCaseErrorHandle TestCaseErrorHandle
        {
            // The view shows this as two radio buttons through
            // TestCaseErrorHandleToRaidoConverter, which handles only CountinueTestCase and
            // AbortTestCase.
            get => this.testCaseErrorHandle;
            set => this.Set(ref this.testCaseErrorHandle, value);
        }

        /// <summary>
        /// 是否循环执行
        /// </summary>
        private bool loopExecution;

        /// <summary>
        /// 是否循环执行
        /// </summary>
        public bool LoopExecution
        {
            get => this.loopExecution;
            set => this.Set(ref this.loopExecution, value);
        }

        /// <summary>
        /// 循环次数
        /// </summary>
        private int loopCount;

        /// <summary>
        /// 循环次数
        /// </summary>
        public int LoopCount
        {
            // LoopCount is stored independently of LoopExecution; this class does not tie the two
            // together.
            get => this.loopCount;
            set => this.Set(ref this.loopCount, value);
        }

        /// <summary>
        /// 是否允许报告文件覆盖写出
        /// </summary>
        private bool enableOverwriteReportFile;

        /// <summary>
        /// 是否允许报告文件覆盖写出
        /// </summary>
        public bool EnableOverwriteReportFile
        {
            get => this.enableOverwriteReportFile;
            set => this.Set(ref this.enableOverwriteReportFile, value);
        }

        /// <summary>
        /// 报告文件类型
        /// </summary>
        private ReportFileType reportFileType;

        /// <summary>
        /// 报告文件类型
        /// </summary>
        public ReportFileType ReportFileType
        {
            // This is bound to a selected index through ReportFileTypeToSelectedIndexConverter,
            // where the index is the enum's integer value.
            get => this.reportFileType;
            set => this.Set(ref this.reportFileType, value);
        }

        /// <summary>
        /// 报告模板文件
        /// </summary>
        private string reportTemplateFile;

        /// <summary>
        /// 报告模板文件
        /// </summary>
        public string ReportTemplateFile
        {
            // Set by SelectReportTemplateFile. OpenReportTemplateFile opens this file only if it
            // exists.
            get => this.reportTemplateFile;
            set => this.Set(ref this.reportTemplateFile, value);
        }

        /// <summary>
        /// 报告生成路径
        /// </summary>
        private string reportPath;

        /// <summary>
        /// 报告生成路径
        /// </summary>
        public string ReportPath
        {
            // Set by SelectReportPath. OpenReportPath opens this folder only if it exists.
            get => this.reportPath;
            set => this.Set(ref this.reportPath, value);
        }

        /// <summary>
        /// 报告文件名
        /// </summary>
        private string reportFileName;

        /// <summary>
        /// 报告文件名
        /// </summary>
        public string ReportFileName
        {
            get => this.reportFileName;
            set => this.Set(ref this.reportFileName, value);
        }

        /// <summary>
        /// 报告单项
        /// </summary>
        private ObservableCollection<ReportInfoItemModel> reportInfos;

        /// <summary>
        /// 报告单项
        /// </summary>
        public ObservableCollection<ReportInfoItemModel> ReportInfos
        {
            // The view model's constructor creates an empty collection. After a load, the
            // collection comes from the file instead. Adding or removing items notifies through
            // the collection itself, while replacing the whole collection notifies through Set.
            get => this.reportInfos;
            set => this.Set(ref this.reportInfos, value);
        }

        /// <summary>
        /// 映射
        /// </summary>
        private ObservableCollection<string> mappings;

        /// <summary>
        /// 映射
        /// </summary>
        public ObservableCollection<string> Mappings
        {
            // The view model's constructor leaves this null, so it stays null unless a loaded file
            // supplies it.
            get => this.mappings;
            set => this.Set(ref this.mappings, value);
        }

        /// <summary>
        /// 常量
        /// </summary>
        private ObservableCollection<string> constants;

        /// <summary>
        /// 常量
        /// </summary>
        public ObservableCollection<string> Constants
        {
            // Like Mappings, this is not created by the view model's constructor and may be null.
            get => this.constants;
            set => this.Set(ref this.constants, value);
        }

        #endregion
    }
}
