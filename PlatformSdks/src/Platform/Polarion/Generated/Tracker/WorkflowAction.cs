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
    public class WorkflowAction
    {
        private int actionIdField;
        private string actionNameField;
        private string nativeActionIdField;
        private string[] requiredFieldsField;
        private EnumOptionId targetStatusField;

        [XmlElementAttribute()]
        public int actionId {
            get { return this.actionIdField; }
            set { this.actionIdField = value; }
        }

        [XmlElementAttribute()]
        public string actionName {
            get { return this.actionNameField; }
            set { this.actionNameField = value; }
        }

        [XmlElementAttribute()]
        public string nativeActionId {
            get { return this.nativeActionIdField; }
            set { this.nativeActionIdField = value; }
        }

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public string[] requiredFields {
            get { return this.requiredFieldsField; }
            set { this.requiredFieldsField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId targetStatus {
            get { return this.targetStatusField; }
            set { this.targetStatusField = value; }
        }
    }
}
