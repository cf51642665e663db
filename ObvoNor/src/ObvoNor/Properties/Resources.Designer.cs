namespace ObvoNor.Properties {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObvoNor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }

        internal static string AbsoluteValue {
            get {
                return ResourceManager.GetString("AbsoluteValue", resourceCulture);
            }
        }

        internal static string AddFileText {
            get {
                return ResourceManager.GetString("AddFileText", resourceCulture);
            }
        }

        internal static string AddFolderText {
            get {
                return ResourceManager.GetString("AddFolderText", resourceCulture);
            }
        }

        internal static string AddGlobalMappingText {
            get {
                return ResourceManager.GetString("AddGlobalMappingText", resourceCulture);
            }
        }

        internal static string AddLocalMappingText {
            get {
                return ResourceManager.GetString("AddLocalMappingText", resourceCulture);
            }
        }

        internal static string AddText {
            get {
                return ResourceManager.GetString("AddText", resourceCulture);
            }
        }

        internal static string AiBuildingKnowledgeBaseTip {
            get {
                return ResourceManager.GetString("AiBuildingKnowledgeBaseTip", resourceCulture);
            }
        }

        internal static string BuiltinTestSteps {
            get {
                return ResourceManager.GetString("BuiltinTestSteps", resourceCulture);
            }
        }

        internal static string CanstantFileTag {
            get {
                return ResourceManager.GetString("CanstantFileTag", resourceCulture);
            }
        }

        internal static string CaseFileTag {
            get {
                return ResourceManager.GetString("CaseFileTag", resourceCulture);
            }
        }

        internal static string CasesText {
            get {
                return ResourceManager.GetString("CasesText", resourceCulture);
            }
        }

        internal static string CommonSteps {
            get {
                return ResourceManager.GetString("CommonSteps", resourceCulture);
            }
        }

        internal static string ConditionNotEntered {
            get {
                return ResourceManager.GetString("ConditionNotEntered", resourceCulture);
            }
        }

        internal static string CopySuffix {
            get {
                return ResourceManager.GetString("CopySuffix", resourceCulture);
            }
        }

        internal static string CopySuffixWithIndex {
            get {
                return ResourceManager.GetString("CopySuffixWithIndex", resourceCulture);
            }
        }

        internal static string CopyText {
            get {
                return ResourceManager.GetString("CopyText", resourceCulture);
            }
        }

        internal static string CutText {
            get {
                return ResourceManager.GetString("CutText", resourceCulture);
            }
        }

        internal static string DataOperations {
            get {
                return ResourceManager.GetString("DataOperations", resourceCulture);
            }
        }

        internal static string DefaultNewSignalName {
            get {
                return ResourceManager.GetString("DefaultNewSignalName", resourceCulture);
            }
        }

        internal static string DeleteText {
            get {
                return ResourceManager.GetString("DeleteText", resourceCulture);
            }
        }

        internal static string EditText {
            get {
                return ResourceManager.GetString("EditText", resourceCulture);
            }
        }

        internal static string ErrorSummary {
            get {
                return ResourceManager.GetString("ErrorSummary", resourceCulture);
            }
        }

        internal static string ExpandText {
            get {
                return ResourceManager.GetString("ExpandText", resourceCulture);
            }
        }

        internal static string ExplorerText {
            get {
                return ResourceManager.GetString("ExplorerText", resourceCulture);
            }
        }

        internal static string ExprBinaryNoDigits {
            get {
                return ResourceManager.GetString("ExprBinaryNoDigits", resourceCulture);
            }
        }

        internal static string ExprCannotBeEmpty {
            get {
                return ResourceManager.GetString("ExprCannotBeEmpty", resourceCulture);
            }
        }

        internal static string ExprDollarNeedsVariable {
            get {
                return ResourceManager.GetString("ExprDollarNeedsVariable", resourceCulture);
            }
        }

        internal static string ExprExpectedButFound {
            get {
                return ResourceManager.GetString("ExprExpectedButFound", resourceCulture);
            }
        }

        internal static string ExprExpectedInAfterNot {
            get {
                return ResourceManager.GetString("ExprExpectedInAfterNot", resourceCulture);
            }
        }

        internal static string ExprExtraDot {
            get {
                return ResourceManager.GetString("ExprExtraDot", resourceCulture);
            }
        }

        internal static string ExprExtraToken {
            get {
                return ResourceManager.GetString("ExprExtraToken", resourceCulture);
            }
        }

        internal static string ExprHexNoDigits {
            get {
                return ResourceManager.GetString("ExprHexNoDigits", resourceCulture);
            }
        }

        internal static string ExprIdentifierNotAllowed {
            get {
                return ResourceManager.GetString("ExprIdentifierNotAllowed", resourceCulture);
            }
        }

        internal static string ExprIllegalChar {
            get {
                return ResourceManager.GetString("ExprIllegalChar", resourceCulture);
            }
        }

        internal static string ExprNotArrayType {
            get {
                return ResourceManager.GetString("ExprNotArrayType", resourceCulture);
            }
        }

        internal static string ExprPropertyAccessNeedsIdentifier {
            get {
                return ResourceManager.GetString("ExprPropertyAccessNeedsIdentifier", resourceCulture);
            }
        }

        internal static string ExprScientificNoExponent {
            get {
                return ResourceManager.GetString("ExprScientificNoExponent", resourceCulture);
            }
        }

        internal static string ExprSyntaxErrorWithMsg {
            get {
                return ResourceManager.GetString("ExprSyntaxErrorWithMsg", resourceCulture);
            }
        }

        internal static string ExprUnclosedString {
            get {
                return ResourceManager.GetString("ExprUnclosedString", resourceCulture);
            }
        }

        internal static string ExprUnexpectedEquals {
            get {
                return ResourceManager.GetString("ExprUnexpectedEquals", resourceCulture);
            }
        }

        internal static string ExprUnexpectedNot {
            get {
                return ResourceManager.GetString("ExprUnexpectedNot", resourceCulture);
            }
        }

        internal static string ExprUnexpectedToken {
            get {
                return ResourceManager.GetString("ExprUnexpectedToken", resourceCulture);
            }
        }

        internal static string ExprVariableNotDefinedParser {
            get {
                return ResourceManager.GetString("ExprVariableNotDefinedParser", resourceCulture);
            }
        }

        internal static string ExprVariableNotNumeric {
            get {
                return ResourceManager.GetString("ExprVariableNotNumeric", resourceCulture);
            }
        }

        internal static string ExtensionTestSteps {
            get {
                return ResourceManager.GetString("ExtensionTestSteps", resourceCulture);
            }
        }

        internal static string FilterTSMasterProject {
            get {
                return ResourceManager.GetString("FilterTSMasterProject", resourceCulture);
            }
        }

        internal static string FlowControl {
            get {
                return ResourceManager.GetString("FlowControl", resourceCulture);
            }
        }

        internal static string ImportText {
            get {
                return ResourceManager.GetString("ImportText", resourceCulture);
            }
        }

        internal static string InsertText {
            get {
                return ResourceManager.GetString("InsertText", resourceCulture);
            }
        }

        internal static string KnowledgeBaseBuildFailed {
            get {
                return ResourceManager.GetString("KnowledgeBaseBuildFailed", resourceCulture);
            }
        }

        internal static string LanguageSettingRestart {
            get {
                return ResourceManager.GetString("LanguageSettingRestart", resourceCulture);
            }
        }

        internal static string LanguageSettings {
            get {
                return ResourceManager.GetString("LanguageSettings", resourceCulture);
            }
        }

        internal static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }

        internal static string MappingFileTag {
            get {
                return ResourceManager.GetString("MappingFileTag", resourceCulture);
            }
        }

        internal static string MergeText {
            get {
                return ResourceManager.GetString("MergeText", resourceCulture);
            }
        }

        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }

        internal static string MsgAddCaseFile {
            get {
                return ResourceManager.GetString("MsgAddCaseFile", resourceCulture);
            }
        }

        internal static string MsgAndCondition {
            get {
                return ResourceManager.GetString("MsgAndCondition", resourceCulture);
            }
        }

        internal static string MsgAutoPullProject {
            get {
                return ResourceManager.GetString("MsgAutoPullProject", resourceCulture);
            }
        }

        internal static string MsgBitExtractCount {
            get {
                return ResourceManager.GetString("MsgBitExtractCount", resourceCulture);
            }
        }

        internal static string MsgCannotCreateFile {
            get {
                return ResourceManager.GetString("MsgCannotCreateFile", resourceCulture);
            }
        }

        internal static string MsgCannotCreateFolder {
            get {
                return ResourceManager.GetString("MsgCannotCreateFolder", resourceCulture);
            }
        }

        internal static string MsgCaseLockedByOther {
            get {
                return ResourceManager.GetString("MsgCaseLockedByOther", resourceCulture);
            }
        }

        internal static string MsgCaseNotDisassociated {
            get {
                return ResourceManager.GetString("MsgCaseNotDisassociated", resourceCulture);
            }
        }

        internal static string MsgCloseAlmBeforeOpenLocal {
            get {
                return ResourceManager.GetString("MsgCloseAlmBeforeOpenLocal", resourceCulture);
            }
        }

        internal static string MsgCloseLocalBeforeConnectAlm {
            get {
                return ResourceManager.GetString("MsgCloseLocalBeforeConnectAlm", resourceCulture);
            }
        }

        internal static string MsgContentModifiedSave {
            get {
                return ResourceManager.GetString("MsgContentModifiedSave", resourceCulture);
            }
        }

        internal static string MsgDeleteCaseFile {
            get {
                return ResourceManager.GetString("MsgDeleteCaseFile", resourceCulture);
            }
        }

        internal static string MsgDeleteMappingReferenced {
            get {
                return ResourceManager.GetString("MsgDeleteMappingReferenced", resourceCulture);
            }
        }

        internal static string MsgDeleteMappingTitle {
            get {
                return ResourceManager.GetString("MsgDeleteMappingTitle", resourceCulture);
            }
        }

        internal static string MsgDeleteVariableReferenced {
            get {
                return ResourceManager.GetString("MsgDeleteVariableReferenced", resourceCulture);
            }
        }

        internal static string MsgDeleteVariableTitle {
            get {
                return ResourceManager.GetString("MsgDeleteVariableTitle", resourceCulture);
            }
        }

        internal static string MsgDetailedException {
            get {
                return ResourceManager.GetString("MsgDetailedException", resourceCulture);
            }
        }

        internal static string MsgExceptionMessage {
            get {
                return ResourceManager.GetString("MsgExceptionMessage", resourceCulture);
            }
        }

        internal static string MsgExceptionType {
            get {
                return ResourceManager.GetString("MsgExceptionType", resourceCulture);
            }
        }

        internal static string MsgFileChangedSubmitConfirm {
            get {
                return ResourceManager.GetString("MsgFileChangedSubmitConfirm", resourceCulture);
            }
        }

        internal static string MsgFileOverwriteConfirm {
            get {
                return ResourceManager.GetString("MsgFileOverwriteConfirm", resourceCulture);
            }
        }

        internal static string MsgFilePath {
            get {
                return ResourceManager.GetString("MsgFilePath", resourceCulture);
            }
        }

        internal static string MsgGetCustomFieldsException {
            get {
                return ResourceManager.GetString("MsgGetCustomFieldsException", resourceCulture);
            }
        }

        internal static string MsgGetCustomFieldsFailed {
            get {
                return ResourceManager.GetString("MsgGetCustomFieldsFailed", resourceCulture);
            }
        }

        internal static string MsgGetTestCaseTypesFailed {
            get {
                return ResourceManager.GetString("MsgGetTestCaseTypesFailed", resourceCulture);
            }
        }

        internal static string MsgImportDeserializeFailed {
            get {
                return ResourceManager.GetString("MsgImportDeserializeFailed", resourceCulture);
            }
        }

        internal static string MsgImportDeserializeFailedAfter {
            get {
                return ResourceManager.GetString("MsgImportDeserializeFailedAfter", resourceCulture);
            }
        }

        internal static string MsgImportFileFailed {
            get {
                return ResourceManager.GetString("MsgImportFileFailed", resourceCulture);
            }
        }

        internal static string MsgInvalidBase64 {
            get {
                return ResourceManager.GetString("MsgInvalidBase64", resourceCulture);
            }
        }

        internal static string MsgItemExists {
            get {
                return ResourceManager.GetString("MsgItemExists", resourceCulture);
            }
        }

        internal static string MsgLockCaseFileFailed {
            get {
                return ResourceManager.GetString("MsgLockCaseFileFailed", resourceCulture);
            }
        }

        internal static string MsgLockFailed {
            get {
                return ResourceManager.GetString("MsgLockFailed", resourceCulture);
            }
        }

        internal static string MsgLoginFailedAutoPull {
            get {
                return ResourceManager.GetString("MsgLoginFailedAutoPull", resourceCulture);
            }
        }

        internal static string MsgNeedLockFirst {
            get {
                return ResourceManager.GetString("MsgNeedLockFirst", resourceCulture);
            }
        }

        internal static string MsgNoRequirementAssociated {
            get {
                return ResourceManager.GetString("MsgNoRequirementAssociated", resourceCulture);
            }
        }

        internal static string MsgOpenAiDecomposeException {
            get {
                return ResourceManager.GetString("MsgOpenAiDecomposeException", resourceCulture);
            }
        }

        internal static string MsgOpenAiDecomposeFailed {
            get {
                return ResourceManager.GetString("MsgOpenAiDecomposeFailed", resourceCulture);
            }
        }

        internal static string MsgOpenCaseDocumentFailed {
            get {
                return ResourceManager.GetString("MsgOpenCaseDocumentFailed", resourceCulture);
            }
        }

        internal static string MsgOverwriteFileFailed {
            get {
                return ResourceManager.GetString("MsgOverwriteFileFailed", resourceCulture);
            }
        }

        internal static string MsgProcessControlCount {
            get {
                return ResourceManager.GetString("MsgProcessControlCount", resourceCulture);
            }
        }

        internal static string MsgProcessStartupParamException {
            get {
                return ResourceManager.GetString("MsgProcessStartupParamException", resourceCulture);
            }
        }

        internal static string MsgReadCaseFailed {
            get {
                return ResourceManager.GetString("MsgReadCaseFailed", resourceCulture);
            }
        }

        internal static string MsgReadCount {
            get {
                return ResourceManager.GetString("MsgReadCount", resourceCulture);
            }
        }

        internal static string MsgRefreshStatus {
            get {
                return ResourceManager.GetString("MsgRefreshStatus", resourceCulture);
            }
        }

        internal static string MsgRemoteProjectNeedLogin {
            get {
                return ResourceManager.GetString("MsgRemoteProjectNeedLogin", resourceCulture);
            }
        }

        internal static string MsgRequiredFieldsNotFilled {
            get {
                return ResourceManager.GetString("MsgRequiredFieldsNotFilled", resourceCulture);
            }
        }

        internal static string MsgSaveFile {
            get {
                return ResourceManager.GetString("MsgSaveFile", resourceCulture);
            }
        }

        internal static string MsgSaveFileTitle {
            get {
                return ResourceManager.GetString("MsgSaveFileTitle", resourceCulture);
            }
        }

        internal static string MsgSaveModifiedCases {
            get {
                return ResourceManager.GetString("MsgSaveModifiedCases", resourceCulture);
            }
        }

        internal static string MsgShowSummary {
            get {
                return ResourceManager.GetString("MsgShowSummary", resourceCulture);
            }
        }

        internal static string MsgSubmitFailed {
            get {
                return ResourceManager.GetString("MsgSubmitFailed", resourceCulture);
            }
        }

        internal static string MsgSubmitFiles {
            get {
                return ResourceManager.GetString("MsgSubmitFiles", resourceCulture);
            }
        }

        internal static string MsgTsFmuNotFound {
            get {
                return ResourceManager.GetString("MsgTsFmuNotFound", resourceCulture);
            }
        }

        internal static string MsgUnlockFailed {
            get {
                return ResourceManager.GetString("MsgUnlockFailed", resourceCulture);
            }
        }

        internal static string MsgUnsavedFilesConfirm {
            get {
                return ResourceManager.GetString("MsgUnsavedFilesConfirm", resourceCulture);
            }
        }

        internal static string MsgUpdateFailed {
            get {
                return ResourceManager.GetString("MsgUpdateFailed", resourceCulture);
            }
        }

        internal static string NewText {
            get {
                return ResourceManager.GetString("NewText", resourceCulture);
            }
        }

        internal static string NoneOption {
            get {
                return ResourceManager.GetString("NoneOption", resourceCulture);
            }
        }

        internal static string OpenFolderText {
            get {
                return ResourceManager.GetString("OpenFolderText", resourceCulture);
            }
        }

        internal static string OpenText {
            get {
                return ResourceManager.GetString("OpenText", resourceCulture);
            }
        }

        internal static string OperationCenter {
            get {
                return ResourceManager.GetString("OperationCenter", resourceCulture);
            }
        }

        internal static string PasteText {
            get {
                return ResourceManager.GetString("PasteText", resourceCulture);
            }
        }

        internal static string ReadText {
            get {
                return ResourceManager.GetString("ReadText", resourceCulture);
            }
        }

        internal static string RefreshText {
            get {
                return ResourceManager.GetString("RefreshText", resourceCulture);
            }
        }

        internal static string RenameText {
            get {
                return ResourceManager.GetString("RenameText", resourceCulture);
            }
        }

        internal static string RequirementAssociation {
            get {
                return ResourceManager.GetString("RequirementAssociation", resourceCulture);
            }
        }

        internal static string SaveAll {
            get {
                return ResourceManager.GetString("SaveAll", resourceCulture);
            }
        }

        internal static string SaveText {
            get {
                return ResourceManager.GetString("SaveText", resourceCulture);
            }
        }

        internal static string SelectATemplateFile {
            get {
                return ResourceManager.GetString("SelectATemplateFile", resourceCulture);
            }
        }

        internal static string SignalTreeText {
            get {
                return ResourceManager.GetString("SignalTreeText", resourceCulture);
            }
        }

        internal static string Submit {
            get {
                return ResourceManager.GetString("Submit", resourceCulture);
            }
        }

        internal static string SyntaxError {
            get {
                return ResourceManager.GetString("SyntaxError", resourceCulture);
            }
        }

        internal static string TestLibraryText {
            get {
                return ResourceManager.GetString("TestLibraryText", resourceCulture);
            }
        }

        internal static string TipText {
            get {
                return ResourceManager.GetString("TipText", resourceCulture);
            }
        }

        internal static string TitleAddMapping {
            get {
                return ResourceManager.GetString("TitleAddMapping", resourceCulture);
            }
        }

        internal static string TitleAddReportInfo {
            get {
                return ResourceManager.GetString("TitleAddReportInfo", resourceCulture);
            }
        }

        internal static string TitleComparison {
            get {
                return ResourceManager.GetString("TitleComparison", resourceCulture);
            }
        }

        internal static string TitleConstant {
            get {
                return ResourceManager.GetString("TitleConstant", resourceCulture);
            }
        }

        internal static string TitleLoopEdit {
            get {
                return ResourceManager.GetString("TitleLoopEdit", resourceCulture);
            }
        }

        internal static string TitleMAPortStartStop {
            get {
                return ResourceManager.GetString("TitleMAPortStartStop", resourceCulture);
            }
        }

        internal static string TitleMapping {
            get {
                return ResourceManager.GetString("TitleMapping", resourceCulture);
            }
        }

        internal static string TitleMappingEdit {
            get {
                return ResourceManager.GetString("TitleMappingEdit", resourceCulture);
            }
        }

        internal static string TitleMiniApi {
            get {
                return ResourceManager.GetString("TitleMiniApi", resourceCulture);
            }
        }

        internal static string TitleRename {
            get {
                return ResourceManager.GetString("TitleRename", resourceCulture);
            }
        }

        internal static string TitleVariableEdit {
            get {
                return ResourceManager.GetString("TitleVariableEdit", resourceCulture);
            }
        }

        internal static string TitleWait {
            get {
                return ResourceManager.GetString("TitleWait", resourceCulture);
            }
        }

        internal static string UnExpandText {
            get {
                return ResourceManager.GetString("UnExpandText", resourceCulture);
            }
        }

        internal static string UnLock {
            get {
                return ResourceManager.GetString("UnLock", resourceCulture);
            }
        }

        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        internal static string UseAiDecomposeRequirement {
            get {
                return ResourceManager.GetString("UseAiDecomposeRequirement", resourceCulture);
            }
        }

        internal static string UserManualNotFound {
            get {
                return ResourceManager.GetString("UserManualNotFound", resourceCulture);
            }
        }

        internal static string ValContentRequired {
            get {
                return ResourceManager.GetString("ValContentRequired", resourceCulture);
            }
        }

        internal static string ValFormatError {
            get {
                return ResourceManager.GetString("ValFormatError", resourceCulture);
            }
        }

        internal static string ValMappingNameExists {
            get {
                return ResourceManager.GetString("ValMappingNameExists", resourceCulture);
            }
        }

        internal static string ValMappingNameRequired {
            get {
                return ResourceManager.GetString("ValMappingNameRequired", resourceCulture);
            }
        }

        internal static string ValMappingTargetRequired {
            get {
                return ResourceManager.GetString("ValMappingTargetRequired", resourceCulture);
            }
        }

        internal static string ValNameExists {
            get {
                return ResourceManager.GetString("ValNameExists", resourceCulture);
            }
        }

        internal static string ValTypeConversionInvalid {
            get {
                return ResourceManager.GetString("ValTypeConversionInvalid", resourceCulture);
            }
        }

        internal static string ValUnknownDataType {
            get {
                return ResourceManager.GetString("ValUnknownDataType", resourceCulture);
            }
        }

        internal static string ValValueOutOfRange {
            get {
                return ResourceManager.GetString("ValValueOutOfRange", resourceCulture);
            }
        }

        internal static string ValVariableNameEmpty {
            get {
                return ResourceManager.GetString("ValVariableNameEmpty", resourceCulture);
            }
        }

        internal static string ValVariableNameFirstChar {
            get {
                return ResourceManager.GetString("ValVariableNameFirstChar", resourceCulture);
            }
        }

        internal static string ValVariableNameKeyword {
            get {
                return ResourceManager.GetString("ValVariableNameKeyword", resourceCulture);
            }
        }

        internal static string ValVariableNameRequired {
            get {
                return ResourceManager.GetString("ValVariableNameRequired", resourceCulture);
            }
        }

        internal static string VariableNotDefined {
            get {
                return ResourceManager.GetString("VariableNotDefined", resourceCulture);
            }
        }

        internal static string VersionPrefix {
            get {
                return ResourceManager.GetString("VersionPrefix", resourceCulture);
            }
        }

        internal static string WarningSummary {
            get {
                return ResourceManager.GetString("WarningSummary", resourceCulture);
            }
        }

        internal static string WordOpenFileDialogFilter {
            get {
                return ResourceManager.GetString("WordOpenFileDialogFilter", resourceCulture);
            }
        }

        internal static string WorkspaceText {
            get {
                return ResourceManager.GetString("WorkspaceText", resourceCulture);
            }
        }

        internal static string WriteText {
            get {
                return ResourceManager.GetString("WriteText", resourceCulture);
            }
        }

        internal static string 删除_1616 {
            get {
                return ResourceManager.GetString("删除_1616", resourceCulture);
            }
        }

        internal static string 剪切 {
            get {
                return ResourceManager.GetString("剪切", resourceCulture);
            }
        }

        internal static string 复制 {
            get {
                return ResourceManager.GetString("复制", resourceCulture);
            }
        }

        internal static string 展开全部 {
            get {
                return ResourceManager.GetString("展开全部", resourceCulture);
            }
        }

        internal static string 打开 {
            get {
                return ResourceManager.GetString("打开", resourceCulture);
            }
        }

        internal static string 插入 {
            get {
                return ResourceManager.GetString("插入", resourceCulture);
            }
        }

        internal static string 映射全局_1616 {
            get {
                return ResourceManager.GetString("映射全局_1616", resourceCulture);
            }
        }

        internal static string 映射局部_1616 {
            get {
                return ResourceManager.GetString("映射局部_1616", resourceCulture);
            }
        }

        internal static string 添加_1616 {
            get {
                return ResourceManager.GetString("添加_1616", resourceCulture);
            }
        }

        internal static string 粘贴 {
            get {
                return ResourceManager.GetString("粘贴", resourceCulture);
            }
        }

        internal static string 读 {
            get {
                return ResourceManager.GetString("读", resourceCulture);
            }
        }

        internal static string 重命名 {
            get {
                return ResourceManager.GetString("重命名", resourceCulture);
            }
        }
    }
}
