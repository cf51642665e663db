namespace PlatformSdks.Platform.Polarion.Generated.Builder {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/BuilderWebService-types")]
    public partial class Build {
        
        private User authorField;
        
        private string birLocationField;
        
        private string buildDescriptorNameField;
        
        private BuildRequestorSpecificData[] buildRequestorSpecificDataField;
        
        private string buildStampField;
        
        private string buildStatusField;
        
        private string buildTagField;
        
        private BuildTestResults buildTestResultsField;
        
        private string calculationDescriptorNameField;
        
        private System.DateTime creationTimeField;
        
        private bool creationTimeFieldSpecified;
        
        private System.DateTime finishTimeField;
        
        private bool finishTimeFieldSpecified;
        
        private string idField;
        
        private string jobIdField;
        
        private BuildLinkedWorkItem[] linkedWorkItemsField;
        
        private string localDeploymentSpaceNameField;
        
        private string[] logFilesField;
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string uriField;
        
        private bool unresolvableField;
        
        private bool unresolvableFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public User author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string birLocation {
            get {
                return this.birLocationField;
            }
            set {
                this.birLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string buildDescriptorName {
            get {
                return this.buildDescriptorNameField;
            }
            set {
                this.buildDescriptorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BuildRequestorSpecificData[] buildRequestorSpecificData {
            get {
                return this.buildRequestorSpecificDataField;
            }
            set {
                this.buildRequestorSpecificDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string buildStamp {
            get {
                return this.buildStampField;
            }
            set {
                this.buildStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string buildStatus {
            get {
                return this.buildStatusField;
            }
            set {
                this.buildStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string buildTag {
            get {
                return this.buildTagField;
            }
            set {
                this.buildTagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public BuildTestResults buildTestResults {
            get {
                return this.buildTestResultsField;
            }
            set {
                this.buildTestResultsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string calculationDescriptorName {
            get {
                return this.calculationDescriptorNameField;
            }
            set {
                this.calculationDescriptorNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime creationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationTimeSpecified {
            get {
                return this.creationTimeFieldSpecified;
            }
            set {
                this.creationTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public System.DateTime finishTime {
            get {
                return this.finishTimeField;
            }
            set {
                this.finishTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishTimeSpecified {
            get {
                return this.finishTimeFieldSpecified;
            }
            set {
                this.finishTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string jobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BuildLinkedWorkItem[] linkedWorkItems {
            get {
                return this.linkedWorkItemsField;
            }
            set {
                this.linkedWorkItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string localDeploymentSpaceName {
            get {
                return this.localDeploymentSpaceNameField;
            }
            set {
                this.localDeploymentSpaceNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Location", Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] logFiles {
            get {
                return this.logFilesField;
            }
            set {
                this.logFilesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime startTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool unresolvable {
            get {
                return this.unresolvableField;
            }
            set {
                this.unresolvableField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unresolvableSpecified {
            get {
                return this.unresolvableFieldSpecified;
            }
            set {
                this.unresolvableFieldSpecified = value;
            }
        }
    }
}
