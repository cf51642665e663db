namespace PlatformSdks.Platform.Polarion.Generated.Project {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/ProjectWebService-types")]
    public class ProjectGroup {
        
        private string nameField;
        
        private string uriField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get { return this.uriField; }
            set { this.uriField = value; }
        }
    }
}
