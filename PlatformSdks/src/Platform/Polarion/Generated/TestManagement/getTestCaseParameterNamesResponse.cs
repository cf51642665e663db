/*
 * Receives the parameter names of a test case as a string array from the
 * getTestCaseParameterNamesResponse wrapper element.
 */
namespace PlatformSdks.Platform.Polarion.Generated.TestManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;


    [MessageContractAttribute(WrapperName="getTestCaseParameterNamesResponse", WrapperNamespace="http://ws.polarion.com/TestManagementWebService-impl", IsWrapped=true)]
    [DebuggerStepThrough()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class getTestCaseParameterNamesResponse {
        
        /// <summary>
        /// Each name is its own getTestCaseParameterNamesReturn element under XmlSerializer; they
        /// are gathered into the array in document order, so repeated names stay as separate items.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://ws.polarion.com/TestManagementWebService-impl", Order=0)]
        [XmlElementAttribute("getTestCaseParameterNamesReturn")]
        public string[] getTestCaseParameterNamesReturn;
        
        public getTestCaseParameterNamesResponse() {
        }
        
        /// <summary>
        /// Stores the given array reference without copying it.
        /// </summary>
        public getTestCaseParameterNamesResponse(string[] getTestCaseParameterNamesReturn) {
            this.getTestCaseParameterNamesReturn = getTestCaseParameterNamesReturn;
        }
    }
}
