namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestRun {
        
        private System.DateTime finishedOnField;
        private bool finishedOnFieldSpecified;
        private string idField;
        private TestRecord[] recordsField;
        private EnumOptionId statusField;
        private string titleField;
        private EnumOptionId typeField;
        private Custom[] customFieldsField;
        private string uriField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime finishedOn {
            get { return this.finishedOnField; }
            set { this.finishedOnField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishedOnSpecified {
            get { return this.finishedOnFieldSpecified; }
            set { this.finishedOnFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TestRecord[] records {
            get { return this.recordsField; }
            set { this.recordsField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EnumOptionId status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public EnumOptionId type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types", IsNullable=false)]
        public Custom[] customFields {
            get { return this.customFieldsField; }
            set { this.customFieldsField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get { return this.uriField; }
            set { this.uriField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestRecord {
        
        private Text commentField;
        private float durationField;
        private bool durationFieldSpecified;
        private System.DateTime executedField;
        private bool executedFieldSpecified;
        private string executedByURIField;
        private EnumOptionId resultField;
        private string testCaseURIField;
        private TestStepResult[] testStepResultsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Text comment {
            get { return this.commentField; }
            set { this.commentField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public float duration {
            get { return this.durationField; }
            set { this.durationField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durationSpecified {
            get { return this.durationFieldSpecified; }
            set { this.durationFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime executed {
            get { return this.executedField; }
            set { this.executedField = value; }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool executedSpecified {
            get { return this.executedFieldSpecified; }
            set { this.executedFieldSpecified = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string executedByURI {
            get { return this.executedByURIField; }
            set { this.executedByURIField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EnumOptionId result {
            get { return this.resultField; }
            set { this.resultField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string testCaseURI {
            get { return this.testCaseURIField; }
            set { this.testCaseURIField = value; }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TestStepResult[] testStepResults {
            get { return this.testStepResultsField; }
            set { this.testStepResultsField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestStepResult {
        
        private Text commentField;
        private EnumOptionId resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Text comment {
            get { return this.commentField; }
            set { this.commentField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public EnumOptionId result {
            get { return this.resultField; }
            set { this.resultField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestStep {
        
        private Text[] valuesField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public Text[] values {
            get { return this.valuesField; }
            set { this.valuesField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestSteps {
        
        private EnumOptionId[] keysField;
        private TestStep[] stepsField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types", IsNullable=false)]
        public EnumOptionId[] keys {
            get { return this.keysField; }
            set { this.keysField = value; }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public TestStep[] steps {
            get { return this.stepsField; }
            set { this.stepsField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/types")]
    public partial class Text {
        
        private string typeField;
        private string contentField;
        private bool contentLossyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string content {
            get { return this.contentField; }
            set { this.contentField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool contentLossy {
            get { return this.contentLossyField; }
            set { this.contentLossyField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public partial class EnumOptionId {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public partial class EnumOption {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public partial class Custom {
        
        private string keyField;
        private object valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string key {
            get { return this.keyField; }
            set { this.keyField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public object value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public partial class CustomFieldType {
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class ParametersLibrary {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestRunAttachment {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-types")]
    public partial class TestsConfiguration {
    }
}
