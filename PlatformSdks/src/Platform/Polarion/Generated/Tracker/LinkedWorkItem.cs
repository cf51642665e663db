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
    public class LinkedWorkItem
    {
        private string revisionField;
        private EnumOptionId roleField;
        private bool suspectField;
        private bool suspectFieldSpecified;
        private string workItemURIField;

        [XmlElementAttribute()]
        public string revision {
            get { return this.revisionField; }
            set { this.revisionField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId role {
            get { return this.roleField; }
            set { this.roleField = value; }
        }

        [XmlElementAttribute()]
        public bool suspect {
            get { return this.suspectField; }
            set { this.suspectField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool suspectSpecified {
            get { return this.suspectFieldSpecified; }
            set { this.suspectFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string workItemURI {
            get { return this.workItemURIField; }
            set { this.workItemURIField = value; }
        }
    }
}
