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
    public class LanguageDefinition
    {
        private string idField;
        private string nameField;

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
    }
}
