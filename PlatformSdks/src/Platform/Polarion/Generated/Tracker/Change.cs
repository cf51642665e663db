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
    public class Change
    {
        private bool creationField;
        private bool creationFieldSpecified;
        private System.DateTime dateField;
        private bool dateFieldSpecified;
        private FieldDiff[] diffsField;
        private bool emptyField;
        private bool emptyFieldSpecified;
        private bool invalidField;
        private bool invalidFieldSpecified;
        private string revisionField;
        private User userField;

        [XmlElementAttribute()]
        public bool creation {
            get { return this.creationField; }
            set { this.creationField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool creationSpecified {
            get { return this.creationFieldSpecified; }
            set { this.creationFieldSpecified = value; }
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

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public FieldDiff[] diffs {
            get { return this.diffsField; }
            set { this.diffsField = value; }
        }

        [XmlElementAttribute()]
        public bool empty {
            get { return this.emptyField; }
            set { this.emptyField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool emptySpecified {
            get { return this.emptyFieldSpecified; }
            set { this.emptyFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public bool invalid {
            get { return this.invalidField; }
            set { this.invalidField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool invalidSpecified {
            get { return this.invalidFieldSpecified; }
            set { this.invalidFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string revision {
            get { return this.revisionField; }
            set { this.revisionField = value; }
        }

        [XmlElementAttribute()]
        public User user {
            get { return this.userField; }
            set { this.userField = value; }
        }
    }
}
