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
    public class FieldDiff
    {
        private object[] addedField;
        private object afterField;
        private object beforeField;
        private bool collectionField;
        private bool collectionFieldSpecified;
        private string fieldNameField;
        private object[] removedField;

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public object[] added {
            get { return this.addedField; }
            set { this.addedField = value; }
        }

        [XmlElementAttribute()]
        public object after {
            get { return this.afterField; }
            set { this.afterField = value; }
        }

        [XmlElementAttribute()]
        public object before {
            get { return this.beforeField; }
            set { this.beforeField = value; }
        }

        [XmlElementAttribute()]
        public bool collection {
            get { return this.collectionField; }
            set { this.collectionField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool collectionSpecified {
            get { return this.collectionFieldSpecified; }
            set { this.collectionFieldSpecified = value; }
        }

        [XmlElementAttribute()]
        public string fieldName {
            get { return this.fieldNameField; }
            set { this.fieldNameField = value; }
        }

        [XmlArrayAttribute()]
        [XmlArrayItemAttribute(IsNullable=false)]
        public object[] removed {
            get { return this.removedField; }
            set { this.removedField = value; }
        }
    }
}
