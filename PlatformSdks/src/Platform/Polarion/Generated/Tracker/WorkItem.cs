using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;

namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute]
    [XmlTypeAttribute(Namespace="http://ws.polarion.com/TrackerWebService-types")]
    public class WorkItem
    {
        private Approval[] approvalsField;
        private User[] assigneeField;
        private Attachment[] attachmentsField;
        private User authorField;
        private Category[] categoriesField;
        private Comment[] commentsField;
        private System.DateTime createdField;
        private bool createdFieldSpecified;
        private Text descriptionField;
        private System.DateTime dueDateField;
        private bool dueDateFieldSpecified;
        private ExternallyLinkedWorkItem[] externallyLinkedWorkItemsField;
        private Hyperlink[] hyperlinksField;
        private string idField;
        private string initialEstimateField;
        private LinkedOslcResource[] linkedOslcResourcesField;
        private Revision[] linkedRevisionsField;
        private Revision[] linkedRevisionsDerivedField;
        private LinkedWorkItem[] linkedWorkItemsField;
        private LinkedWorkItem[] linkedWorkItemsDerivedField;
        private string locationField;
        private string moduleURIField;
        private string outlineNumberField;
        private System.DateTime plannedEndField;
        private bool plannedEndFieldSpecified;
        private string[] plannedInURIsField;
        private System.DateTime plannedStartField;
        private bool plannedStartFieldSpecified;
        private PlanningConstraint[] planningConstraintsField;
        private EnumOptionId previousStatusField;
        private PriorityOptionId priorityField;
        private Project projectField;
        private string remainingEstimateField;
        private EnumOptionId resolutionField;
        private System.DateTime resolvedOnField;
        private bool resolvedOnFieldSpecified;
        private EnumOptionId severityField;
        private EnumOptionId statusField;
        private TimePoint timePointField;
        private string timeSpentField;
        private string titleField;
        private EnumOptionId typeField;
        private System.DateTime updatedField;
        private bool updatedFieldSpecified;
        private WorkRecord[] workRecordsField;
        private Custom[] customFieldsField;
        private string uriField;
        private bool unresolvableField;
        private bool unresolvableFieldSpecified;

        [XmlArrayAttribute(Order=0)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Approval[] approvals {
            get { return this.approvalsField; }
            set { this.approvalsField = value; }
        }

        [XmlArrayAttribute(Order=1)]
        [XmlArrayItemAttribute(Namespace="http://ws.polarion.com/ProjectWebService-types", IsNullable=false)]
        public User[] assignee {
            get { return this.assigneeField; }
            set { this.assigneeField = value; }
        }

        [XmlArrayAttribute(Order=2)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Attachment[] attachments {
            get { return this.attachmentsField; }
            set { this.attachmentsField = value; }
        }

        [XmlElementAttribute(Order=3)]
        public User author {
            get { return this.authorField; }
            set { this.authorField = value; }
        }

        [XmlArrayAttribute(Order=4)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Category[] categories {
            get { return this.categoriesField; }
            set { this.categoriesField = value; }
        }

        [XmlArrayAttribute(Order=5)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Comment[] comments {
            get { return this.commentsField; }
            set { this.commentsField = value; }
        }

        [XmlElementAttribute(Order=6)]
        public System.DateTime created {
            get { return this.createdField; }
            set { this.createdField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool createdSpecified {
            get { return this.createdFieldSpecified; }
            set { this.createdFieldSpecified = value; }
        }

        [XmlElementAttribute(Order=7)]
        public Text description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime dueDate {
            get { return this.dueDateField; }
            set { this.dueDateField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool dueDateSpecified {
            get { return this.dueDateFieldSpecified; }
            set { this.dueDateFieldSpecified = value; }
        }

        [XmlArrayAttribute(Order=9)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public ExternallyLinkedWorkItem[] externallyLinkedWorkItems {
            get { return this.externallyLinkedWorkItemsField; }
            set { this.externallyLinkedWorkItemsField = value; }
        }

        [XmlArrayAttribute(Order=10)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Hyperlink[] hyperlinks {
            get { return this.hyperlinksField; }
            set { this.hyperlinksField = value; }
        }

        [XmlElementAttribute(Order=11)]
        public string id {
            get { return this.idField; }
            set { this.idField = value; }
        }

        [XmlElementAttribute(Order=12)]
        public string initialEstimate {
            get { return this.initialEstimateField; }
            set { this.initialEstimateField = value; }
        }

        [XmlArrayAttribute(Order=13)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public LinkedOslcResource[] linkedOslcResources {
            get { return this.linkedOslcResourcesField; }
            set { this.linkedOslcResourcesField = value; }
        }

        [XmlArrayAttribute(Order=14)]
        [XmlArrayItemAttribute(Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public Revision[] linkedRevisions {
            get { return this.linkedRevisionsField; }
            set { this.linkedRevisionsField = value; }
        }

        [XmlArrayAttribute(Order=15)]
        [XmlArrayItemAttribute(Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public Revision[] linkedRevisionsDerived {
            get { return this.linkedRevisionsDerivedField; }
            set { this.linkedRevisionsDerivedField = value; }
        }

        [XmlArrayAttribute(Order=16)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public LinkedWorkItem[] linkedWorkItems {
            get { return this.linkedWorkItemsField; }
            set { this.linkedWorkItemsField = value; }
        }

        [XmlArrayAttribute(Order=17)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public LinkedWorkItem[] linkedWorkItemsDerived {
            get { return this.linkedWorkItemsDerivedField; }
            set { this.linkedWorkItemsDerivedField = value; }
        }

        [XmlElementAttribute(Order=18)]
        public string location {
            get { return this.locationField; }
            set { this.locationField = value; }
        }

        [XmlElementAttribute(Order=19)]
        public string moduleURI {
            get { return this.moduleURIField; }
            set { this.moduleURIField = value; }
        }

        [XmlElementAttribute(Order=20)]
        public string outlineNumber {
            get { return this.outlineNumberField; }
            set { this.outlineNumberField = value; }
        }

        [XmlElementAttribute(Order=21)]
        public System.DateTime plannedEnd {
            get { return this.plannedEndField; }
            set { this.plannedEndField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool plannedEndSpecified {
            get { return this.plannedEndFieldSpecified; }
            set { this.plannedEndFieldSpecified = value; }
        }

        [XmlArrayAttribute(Order=22)]
        [XmlArrayItemAttribute("SubterraURI", Namespace="http://ws.polarion.com/types", IsNullable=false)]
        public string[] plannedInURIs {
            get { return this.plannedInURIsField; }
            set { this.plannedInURIsField = value; }
        }

        [XmlElementAttribute(Order=23)]
        public System.DateTime plannedStart {
            get { return this.plannedStartField; }
            set { this.plannedStartField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool plannedStartSpecified {
            get { return this.plannedStartFieldSpecified; }
            set { this.plannedStartFieldSpecified = value; }
        }

        [XmlArrayAttribute(Order=24)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public PlanningConstraint[] planningConstraints {
            get { return this.planningConstraintsField; }
            set { this.planningConstraintsField = value; }
        }

        [XmlElementAttribute(Order=25)]
        public EnumOptionId previousStatus {
            get { return this.previousStatusField; }
            set { this.previousStatusField = value; }
        }

        [XmlElementAttribute(Order=26)]
        public PriorityOptionId priority {
            get { return this.priorityField; }
            set { this.priorityField = value; }
        }

        [XmlElementAttribute(Order=27)]
        public Project project {
            get { return this.projectField; }
            set { this.projectField = value; }
        }

        [XmlElementAttribute(Order=28)]
        public string remainingEstimate {
            get { return this.remainingEstimateField; }
            set { this.remainingEstimateField = value; }
        }

        [XmlElementAttribute(Order=29)]
        public EnumOptionId resolution {
            get { return this.resolutionField; }
            set { this.resolutionField = value; }
        }

        [XmlElementAttribute(Order=30)]
        public System.DateTime resolvedOn {
            get { return this.resolvedOnField; }
            set { this.resolvedOnField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool resolvedOnSpecified {
            get { return this.resolvedOnFieldSpecified; }
            set { this.resolvedOnFieldSpecified = value; }
        }

        [XmlElementAttribute(Order=31)]
        public EnumOptionId severity {
            get { return this.severityField; }
            set { this.severityField = value; }
        }

        [XmlElementAttribute(Order=32)]
        public EnumOptionId status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElementAttribute(Order=33)]
        public TimePoint timePoint {
            get { return this.timePointField; }
            set { this.timePointField = value; }
        }

        [XmlElementAttribute(Order=34)]
        public string timeSpent {
            get { return this.timeSpentField; }
            set { this.timeSpentField = value; }
        }

        [XmlElementAttribute(Order=35)]
        public string title {
            get { return this.titleField; }
            set { this.titleField = value; }
        }

        [XmlElementAttribute(Order=36)]
        public EnumOptionId type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlElementAttribute(Order=37)]
        public System.DateTime updated {
            get { return this.updatedField; }
            set { this.updatedField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool updatedSpecified {
            get { return this.updatedFieldSpecified; }
            set { this.updatedFieldSpecified = value; }
        }

        [XmlArrayAttribute(Order=38)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public WorkRecord[] workRecords {
            get { return this.workRecordsField; }
            set { this.workRecordsField = value; }
        }

        [XmlArrayAttribute(Order=39)]
        [XmlArrayItemAttribute(IsNullable=false)]
        public Custom[] customFields {
            get { return this.customFieldsField; }
            set { this.customFieldsField = value; }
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
