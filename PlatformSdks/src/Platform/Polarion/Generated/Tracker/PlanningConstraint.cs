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
    public class PlanningConstraint
    {
        private EnumOptionId constraintField;
        private System.DateTime dateField;
        private bool dateFieldSpecified;

        [XmlElementAttribute()]
        public EnumOptionId constraint {
            get { return this.constraintField; }
            set { this.constraintField = value; }
        }

        [XmlElementAttribute()]
        public System.DateTime date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool dateSpecified {
            get { return this.dateFieldSpecified; }
            set { this.dateFieldSpecified = value; }
        }
    }
}
