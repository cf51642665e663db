using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Comment
    {
        private User authorField;
        private string[] childCommentURIsField;
        private System.DateTime createdField;
        private bool createdFieldSpecified;
        private string idField;
        private string parentCommentURIField;
        private bool resolvedField;
        private bool resolvedFieldSpecified;
        private EnumOptionId[] tagsField;
        private Text textField;
        private string titleField;
        private string[] visibleToField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlElementAttribute(Order=0)]
        public User author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlArrayAttribute(Order=1)]
        [XmlArrayItemAttribute("SubterraURI", Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] childCommentURIs {
            get { return this.childCommentURIsField; }
            set { this.childCommentURIsField = value; }
        }

        [XmlElementAttribute(Order=2)]
        public System.DateTime created {
            get { return this.createdField; }
            set { this.createdField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool createdSpecified {
            get { return this.createdFieldSpecified; }
            set { this.createdFieldSpecified = value; }
        }

        [XmlElementAttribute(Order=3)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute(Order=4)]
        public string parentCommentURI {
            get { return this.parentCommentURIField; }
            set { this.parentCommentURIField = value; }
        }

        [XmlElementAttribute(Order=5)]
        public bool resolved {
            get { return this.resolvedField; }
            set { this.resolvedField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool resolvedSpecified {
            get { return this.resolvedFieldSpecified; }
            set { this.resolvedFieldSpecified = value; }
        }

        [XmlArrayAttribute(Order=6)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public EnumOptionId[] tags {
            get { return this.tagsField; }
            set { this.tagsField = value; }
        }

        [XmlElementAttribute(Order=7)]
        public Text text {
            get { return this.textField; }
            set { this.textField = value; }
        }

        [XmlElementAttribute(Order=8)]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }

        [XmlArrayAttribute(Order=9)]
        [XmlArrayItemAttribute(Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] visibleTo {
            get { return this.visibleToField; }
            set { this.visibleToField = value; }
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
