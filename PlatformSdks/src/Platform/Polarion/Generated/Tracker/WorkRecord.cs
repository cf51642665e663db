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
    public class WorkRecord
    {
        private string commentField;
        private System.DateTime dateField;
        private bool dateFieldSpecified;
        private string timeSpentField;
        private EnumOptionId typeField;
        private User userField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute()]
        public string comment {
            get { return this.commentField; }
            set { this.commentField = value; }
        }

        [XmlElementAttribute(DataType="date")]
        public System.DateTime date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool dateSpecified {
            get { return this.dateFieldSpecified; }
            set { this.dateFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string timeSpent {
            get { return this.timeSpentField; }
            set { this.timeSpentField = value; }
        }

        [XmlElementAttribute()]
        public EnumOptionId type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlElementAttribute()]
        public User user {
            get { return this.userField; }
            set { this.userField = value; }
        }

        [XmlAttributeAttribute()]
        public string uri {
            get { return this.uriField; }
            set { this.uriField = value; }
        }

        [XmlAttributeAttribute()]
        public bool unresolvable {
            get { return this.unresolvableField; }
            set { this.unresolvableField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool unresolvableSpecified {
            get { return this.unresolvableFieldSpecified; }
            set { this.unresolvableFieldSpecified = value; }
        }
    }
}
