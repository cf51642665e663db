using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    // Members carry no Order: without the service's WSDL their sequence is not known, and
    // unordered members are read by name, whatever order the server sends them in.
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Activity
    {
        private string globalIdField;
        private string idField;
        private string projectIdField;
        private string sourceIdField;
        private System.DateTime timestampField;
        private bool timestampFieldSpecified;
        private string typeField;

        [XmlElementAttribute()]
        public string globalId {
            get { return this.globalIdField; }
            set { this.globalIdField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
        public string projectId {
            get { return this.projectIdField; }
            set { this.projectIdField = value; }
        }

        [XmlElementAttribute()]
        public string sourceId {
            get { return this.sourceIdField; }
            set { this.sourceIdField = value; }
        }

        [XmlElementAttribute()]
        public System.DateTime timestamp {
            get { return this.timestampField; }
            set { this.timestampField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get { return this.timestampFieldSpecified; }
            set { this.timestampFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
}
