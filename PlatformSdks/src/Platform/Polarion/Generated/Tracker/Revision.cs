using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    // Members carry no Order: without the service's WSDL their sequence is not known, and
    // unordered members are read by name, whatever order the server sends them in.
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/types")]
    public class Revision
    {
        private string authorField;
        private System.DateTime createdField;
        private bool createdFieldSpecified;
        private bool internalCommitField;
        private bool internalCommitFieldSpecified;
        private string messageField;
        private string nameField;
        private string repositoryNameField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute()]
        public string author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlElementAttribute()]
        public System.DateTime created {
            get { return this.createdField; }
            set { this.createdField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool createdSpecified {
            get { return this.createdFieldSpecified; }
            set { this.createdFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public bool internalCommit {
            get { return this.internalCommitField; }
            set { this.internalCommitField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool internalCommitSpecified {
            get { return this.internalCommitFieldSpecified; }
            set { this.internalCommitFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string message {
            get { return this.messageField; }
            set { this.messageField = value; }
        }

        [XmlElementAttribute()]
        public string name {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        [XmlElementAttribute()]
        public string repositoryName {
            get { return this.repositoryNameField; }
            set { this.repositoryNameField = value; }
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
