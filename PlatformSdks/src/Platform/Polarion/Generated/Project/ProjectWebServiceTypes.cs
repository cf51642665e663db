/*
 * Describes the XML shapes that XmlSerializer reads and writes for user and project records. User
 * and Project each emit ordered child elements and carry uri and unresolvable as XML attributes;
 * both embed Text for descriptions, and Project nests a whole User as its lead. Optional
 * value-type members are paired with an XmlIgnore'd flag named after the member plus "Specified".
 * The serializer writes such a member only when its flag is true, and sets the flag to true when
 * it reads the element back. A caller sending data must therefore set both the value and its flag.
 * Reference members left null are left out of the output.
 */
namespace PlatformSdks.Platform.Polarion.Generated.Project {
    /// <summary>
    /// User record in the ProjectWebService-types namespace. Its child elements go out in Order 0
    /// to 7, followed by the uri and unresolvable attributes on the User element itself.
    /// DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/ProjectWebService-types")]
    public class User {
        
        private Text descriptionField;
        
        private bool disabledNotificationsField;
        
        /// <summary>
        /// Stays false until set by the caller or by deserialization. While it is false,
        /// disabledNotifications is not written, even when it holds true.
        /// </summary>
        private bool disabledNotificationsFieldSpecified;
        
        private string emailField;
        
        private Text homePageContentField;
        
        private string idField;
        
        private string nameField;
        
        /// <summary>
        /// A null array leaves out the whole voteURIs wrapper element. An empty array writes the
        /// wrapper with no children.
        /// </summary>
        private string[] voteURIsField;
        
        private string[] watcheURIsField;
        
        private string uriField;
        
        private bool unresolvableField;
        
        /// <summary>
        /// Controls whether the unresolvable attribute is written; a plain false value alone is
        /// never sent.
        /// </summary>
        private bool unresolvableFieldSpecified;
        
        /// <summary>
        /// XmlSerializer requires that once one element member of a type has an Order, every
        /// element member has one. A new element here needs Order 8 or a renumbering, or building
        /// the serializer fails.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Text description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// Only meaningful together with disabledNotificationsSpecified. Setting this to true while
        /// the flag stays false sends nothing, and the receiver sees the element as absent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool disabledNotifications {
            get {
                return this.disabledNotificationsField;
            }
            set {
                this.disabledNotificationsField = value;
            }
        }
        
        /// <summary>
        /// The serializer finds this flag by its name (member name plus "Specified"). Renaming
        /// either property breaks the pairing silently. XmlIgnore keeps the flag itself out of the
        /// XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disabledNotificationsSpecified {
            get {
                return this.disabledNotificationsFieldSpecified;
            }
            set {
                this.disabledNotificationsFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Text homePageContent {
            get {
                return this.homePageContentField;
            }
            set {
                this.homePageContentField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Serialized as a voteURIs wrapper holding one SubterraURI element per string, in the
        /// types namespace rather than the record's. With IsNullable=false, null entries are
        /// skipped: {"a", null} writes one child.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("SubterraURI", Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] voteURIs {
            get {
                return this.voteURIsField;
            }
            set {
                this.voteURIsField = value;
            }
        }
        
        /// <summary>
        /// Same wrapper-and-SubterraURI shape as voteURIs. The property name is used as it stands,
        /// so it also names the XML wrapper element.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("SubterraURI", Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] watcheURIs {
            get {
                return this.watcheURIsField;
            }
            set {
                this.watcheURIsField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute of the User element, not as a child. It has no Specified flag,
        /// so it appears whenever it is non-null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        /// <summary>
        /// Attribute value that is written only when unresolvableSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool unresolvable {
            get {
                return this.unresolvableField;
            }
            set {
                this.unresolvableField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unresolvableSpecified {
            get {
                return this.unresolvableFieldSpecified;
            }
            set {
                this.unresolvableFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Description payload shared by User and Project, declared in the types namespace, not the
    /// ProjectWebService-types one. type and content are strings omitted when null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/types")]
    public class Text {
        
        private string typeField;
        
        private string contentField;
        
        private bool contentLossyField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        /// <summary>
        /// Has no Specified partner, so it is always written, as false on a new instance.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool contentLossy {
            get {
                return this.contentLossyField;
            }
            set {
                this.contentLossyField = value;
            }
        }
    }
    
    /// <summary>
    /// Project record in the ProjectWebService-types namespace. Elements run Order 0 to 12 and uri
    /// and unresolvable are attributes. Four members (active, finish, lockWorkRecordsDate, start)
    /// each depend on their own Specified flag.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.polarion.com/ProjectWebService-types")]
    public class Project {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private string colorField;
        
        private Text descriptionField;
        
        private System.DateTime finishField;
        
        private bool finishFieldSpecified;
        
        private string iconField;
        
        private string idField;
        
        private User leadField;
        
        private string locationField;
        
        private System.DateTime lockWorkRecordsDateField;
        
        private bool lockWorkRecordsDateFieldSpecified;
        
        private string nameField;
        
        private string projectGroupURIField;
        
        private System.DateTime startField;
        
        private bool startFieldSpecified;
        
        private string trackerPrefixField;
        
        private string uriField;
        
        private bool unresolvableField;
        
        private bool unresolvableFieldSpecified;
        
        /// <summary>
        /// Sent only when activeSpecified is true. If a read reply lacks the element, active stays
        /// false and activeSpecified stays false, which tells a real false apart from a missing
        /// value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Text description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <summary>
        /// DataType="date" maps to xs:date. Only the date part is written, so a value at 15:30 goes
        /// out as that day with the time dropped. It is sent only when finishSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime finish {
            get {
                return this.finishField;
            }
            set {
                this.finishField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishSpecified {
            get {
                return this.finishFieldSpecified;
            }
            set {
                this.finishFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// Nests a full User element, with that type's own attributes and Specified rules. It is
        /// omitted when null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public User lead {
            get {
                return this.leadField;
            }
            set {
                this.leadField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <summary>
        /// Also an xs:date with its time dropped. It needs lockWorkRecordsDateSpecified set to true
        /// to be sent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime lockWorkRecordsDate {
            get {
                return this.lockWorkRecordsDateField;
            }
            set {
                this.lockWorkRecordsDateField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lockWorkRecordsDateSpecified {
            get {
                return this.lockWorkRecordsDateFieldSpecified;
            }
            set {
                this.lockWorkRecordsDateFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string projectGroupURI {
            get {
                return this.projectGroupURIField;
            }
            set {
                this.projectGroupURIField = value;
            }
        }
        
        /// <summary>
        /// Same date-only rule as finish. It is written only when startSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=11)]
        public System.DateTime start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool startSpecified {
            get {
                return this.startFieldSpecified;
            }
            set {
                this.startFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string trackerPrefix {
            get {
                return this.trackerPrefixField;
            }
            set {
                this.trackerPrefixField = value;
            }
        }
        
        /// <summary>
        /// Attribute of the Project element, written whenever it is non-null, just like User.uri.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool unresolvable {
            get {
                return this.unresolvableField;
            }
            set {
                this.unresolvableField = value;
            }
        }
        
        /// <summary>
        /// Gates the unresolvable attribute in the same way as on User.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool unresolvableSpecified {
            get {
                return this.unresolvableFieldSpecified;
            }
            set {
                this.unresolvableFieldSpecified = value;
            }
        }
    }
}
