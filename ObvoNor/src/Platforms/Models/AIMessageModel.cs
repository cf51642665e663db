/*
 * Holds one chat message for a view bound through Caliburn.Micro. Each setter goes through Set,
 * which raises PropertyChanged only when the value actually changes, so bindings refresh as fields
 * are filled in. Besides Type, Content and a list of TestStepDto, it carries a group of Stream*
 * fields and a StreamEvents list of AIStreamEventModel entries that a caller can update one piece
 * at a time.
 */
using Caliburn.Micro;
using PlatformSdks.Model;
using System.Collections.ObjectModel;

namespace ObvoNor.Modules.Platforms.Models
{
    public class AIMessageModel : PropertyChangedBase
    {
        private string _type = string.Empty;
        private string _content = string.Empty;
        /// <summary>
        /// Starts as an empty collection rather than null, so a view can bind to TestSteps and
        /// callers can add items without a null check. Replacing the whole collection through the
        /// setter raises a change notification; adding to it relies on the collection's own
        /// notifications.
        /// </summary>
        private ObservableCollection<TestStepDto> testSteps = new();
        private string _streamStage = string.Empty;
        private string _streamTitle = string.Empty;
        private string _streamSummary = string.Empty;
        private string _streamMeta = string.Empty;
        private string _streamRaw = string.Empty;
        /// <summary>
        /// A new message reports StreamCompleted as false and StreamExpanded as true until a caller
        /// changes them.
        /// </summary>
        private bool streamCompleted = false;
        private bool streamExpanded = true;
        /// <summary>
        /// Initialised empty like TestSteps, so StreamEvents is not null on a new instance unless a
        /// caller assigns null.
        /// </summary>
        private ObservableCollection<AIStreamEventModel> streamEvents = new();

        public string Type
        {
            get { return _type; }
            set
            {
                this.Set(ref _type, value);
            }
        }
        public string Content
        {
            get { return _content; }
            set
            {
                this.Set(ref _content, value);
            }
        }

        public ObservableCollection<TestStepDto> TestSteps
        {
            get { return testSteps; }
            set
            {
                this.Set(ref testSteps, value);
            }
        }

        /// <summary>
        /// 流式阶段
        /// </summary>
        public string StreamStage
        {
            get { return _streamStage; }
            set
            {
                this.Set(ref _streamStage, value);
            }
        }

        /// <summary>
        /// 卡片标题
        /// </summary>
        public string StreamTitle
        {
            get { return _streamTitle; }
            set
            {
                this.Set(ref _streamTitle, value);
            }
        }

        /// <summary>
        /// 卡片摘要
        /// </summary>
        public string StreamSummary
        {
            get { return _streamSummary; }
            set
            {
                this.Set(ref _streamSummary, value);
            }
        }

        /// <summary>
        /// 状态元信息
        /// </summary>
        public string StreamMeta
        {
            get { return _streamMeta; }
            set
            {
                this.Set(ref _streamMeta, value);
            }
        }

        /// <summary>
        /// 原始流式文本
        /// </summary>
        public string StreamRaw
        {
            get { return _streamRaw; }
            set
            {
                this.Set(ref _streamRaw, value);
            }
        }

        /// <summary>
        /// 是否已经完成流式输出
        /// </summary>
        public bool StreamCompleted
        {
            get { return streamCompleted; }
            set
            {
                this.Set(ref streamCompleted, value);
            }
        }

        public bool StreamExpanded
        {
            get { return streamExpanded; }
            set
            {
                this.Set(ref streamExpanded, value);
            }
        }

        public ObservableCollection<AIStreamEventModel> StreamEvents
        {
            get { return streamEvents; }
            set
            {
                this.Set(ref streamEvents, value);
            }
        }
    }
}
