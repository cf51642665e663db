using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;


namespace PlatformSdks.Platform.Polarion.Generated.Tracker
{
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addComment", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addCommentRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string parentObjectUri;

        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string title;

        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public Text content;

        public addCommentRequest()
        {
        }

        public addCommentRequest(string parentObjectUri, string title, Text content)
        {
            this.parentObjectUri = parentObjectUri;
            this.title = title;
            this.content = content;
        }
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addCommentResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addCommentResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string addCommentReturn;

        public addCommentResponse()
        {
        }

        public addCommentResponse(string addCommentReturn)
        {
            this.addCommentReturn = addCommentReturn;
        }
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addCommentToActivity", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addCommentToActivityRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string activityGlobalId;

        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public Text commentText;

        public addCommentToActivityRequest()
        {
        }

        public addCommentToActivityRequest(string activityGlobalId, Text commentText)
        {
            this.activityGlobalId = activityGlobalId;
            this.commentText = commentText;
        }
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addCommentToActivityResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addCommentToActivityResponse
    {

        public addCommentToActivityResponse()
        {
        }
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addExternalLinkedRevision", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addExternalLinkedRevisionRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public string workitemURI;

        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=1)]
        public string repositoryName;

        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=2)]
        public string revisionId;

        public addExternalLinkedRevisionRequest()
        {
        }

        public addExternalLinkedRevisionRequest(string workitemURI, string repositoryName, string revisionId)
        {
            this.workitemURI = workitemURI;
            this.repositoryName = repositoryName;
            this.revisionId = revisionId;
        }
    }

    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="addExternalLinkedRevisionResponse", WrapperNamespace="http://ws.polarion.com/TrackerWebService-impl", IsWrapped=true)]
    public class addExternalLinkedRevisionResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TrackerWebService-impl", Order=0)]
        public bool addExternalLinkedRevisionReturn;

        public addExternalLinkedRevisionResponse()
        {
        }

        public addExternalLinkedRevisionResponse(bool addExternalLinkedRevisionReturn)
        {
            this.addExternalLinkedRevisionReturn = addExternalLinkedRevisionReturn;
        }
    }
}
