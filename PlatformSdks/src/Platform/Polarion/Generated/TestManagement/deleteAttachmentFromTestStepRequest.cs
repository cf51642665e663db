/*
 * Carries the four values of a deleteAttachmentFromTestStep call, written inside one
 * deleteAttachmentFromTestStep wrapper element in Order 0 to 3: test run URI, index, testStepIndex
 * and file name.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="deleteAttachmentFromTestStep", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class deleteAttachmentFromTestStepRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        public string testRunUri;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=1)]
        public int index;
        
        /// <summary>
        /// No range is enforced here; any int, including a negative one, is serialized as written.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=2)]
        public int testStepIndex;
        
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=3)]
        public string fileName;
        
        /// <summary>
        /// Leaves both strings null and both ints 0 until the fields are set.
        /// </summary>
        public deleteAttachmentFromTestStepRequest() {
        }
        
        /// <summary>
        /// Example: ("uri", 1, 3, "shot.png") sets index 1 and testStepIndex 3; swapping the two
        /// int arguments still compiles but sends different values.
        /// </summary>
        public deleteAttachmentFromTestStepRequest(string testRunUri, int index, int testStepIndex, string fileName) {
            this.testRunUri = testRunUri;
            this.index = index;
            this.testStepIndex = testStepIndex;
            this.fileName = fileName;
        }
    }
}
