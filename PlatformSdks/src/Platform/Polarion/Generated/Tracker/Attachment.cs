using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Attachment
    {
        private User authorField;
        private string fileNameField;
        private string idField;
        private long lengthField;
        private bool lengthFieldSpecified;
        private string titleField;
        private System.DateTime updatedField;
        private bool updatedFieldSpecified;
        private string urlField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public User author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlElementAttribute(Order=1)]
        public string fileName {
            get { return this.fileNameField; }
            set { this.fileNameField = value; }
        }

        [XmlElementAttribute(Order=2)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute(Order=3)]
        public long length {
            get { return this.lengthField; }
            set { this.lengthField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get { return this.lengthFieldSpecified; }
            set { this.lengthFieldSpecified = value; }
        }

        [XmlElementAttribute(Order=4)]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }

        [XmlElementAttribute(Order=5)]
        public System.DateTime updated {
            get { return this.updatedField; }
            set { this.updatedField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool updatedSpecified {
            get { return this.updatedFieldSpecified; }
            set { this.updatedFieldSpecified = value; }
        }

        [XmlElementAttribute(Order=6)]
        public string url {
            get { return this.urlField; }
            set { this.urlField = value; }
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
