using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Folder
    {
        private string nameField;
        private string projectURIField;
        private string titleField;
        private string titleOrNameField;

        [XmlElementAttribute(IsNullable=true, Order=0)]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute(IsNullable=true, Order=1)]
        public string projectURI {
            get { return this.projectURIField; }
            set { this.projectURIField = value; }
        }

        [XmlElementAttribute(IsNullable=true, Order=2)]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }

        [XmlElementAttribute(IsNullable=true, Order=3)]
        public string titleOrName {
            get { return this.titleOrNameField; }
            set { this.titleOrNameField = value; }
        }
    }
}
