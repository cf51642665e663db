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
    public class EnumOption
    {
        private bool defaultField;
        private bool hiddenField;
        private string idField;
        private string nameField;
        private bool phantomField;

        [XmlElementAttribute()]
        public bool @default {
            get { return this.defaultField; }
            set { this.defaultField = value; }
        }

        [XmlElementAttribute()]
        public bool hidden {
            get { return this.hiddenField; }
            set { this.hiddenField = value; }
        }

        [XmlElementAttribute()]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute()]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute()]
        public bool phantom {
            get { return this.phantomField; }
            set { this.phantomField = value; }
        }
    }
}
