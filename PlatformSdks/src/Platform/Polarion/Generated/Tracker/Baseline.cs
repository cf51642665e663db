using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Baseline
    {
        private User authorField;
        private string baseObjectURIField;
        private string baseRevisionField;
        private string descriptionField;
        private string idField;
        private string nameField;
        private Project projectField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public User author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlElementAttribute(Order=1)]
        public string baseObjectURI {
            get { return this.baseObjectURIField; }
            set { this.baseObjectURIField = value; }
        }

        [XmlElementAttribute(Order=2)]
        public string baseRevision {
            get { return this.baseRevisionField; }
            set { this.baseRevisionField = value; }
        }

        [XmlElementAttribute(Order=3)]
        public string description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute(Order=4)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute(Order=5)]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute(Order=6)]
        public Project project {
            get { return this.projectField; }
            set { this.projectField = value; }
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
