using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class Approval
    {
        private string secureApprovalCommentIdField;
        private EnumOptionId statusField;
        private User userField;

        [XmlElementAttribute(Order=0)]
        public string secureApprovalCommentId {
            get { return this.secureApprovalCommentIdField; }
            set { this.secureApprovalCommentIdField = value; }
        }

        [XmlElementAttribute(Order=1)]
        public EnumOptionId status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElementAttribute(Order=2)]
        public User user {
            get { return this.userField; }
            set { this.userField = value; }
        }
    }
}
