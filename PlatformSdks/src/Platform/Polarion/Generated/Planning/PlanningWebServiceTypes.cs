namespace PlatformSdks.Platform.Polarion.Generated.Planning {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/PlanningWebService-types")]
    public partial class Plan {
        
        private string idField;
        private string nameField;
        private PlanRecord[] recordsField;
        private string uriField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PlanRecord[] records {
            get { return this.recordsField; }
            set { this.recordsField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get { return this.uriField; }
            set { this.uriField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/PlanningWebService-types")]
    public partial class PlanRecord {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/PlanningWebService-types")]
    public partial class PlanStatistics {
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
    public partial class PriorityOptionId {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public partial class Table {
    }
}
