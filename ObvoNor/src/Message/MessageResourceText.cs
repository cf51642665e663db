/*
 * Builds localized user-facing message text from an embedded resource table. Each member maps to
 * one resource key: either a string returned by an a.jp call or, from the case check group onward,
 * the member's own name via nameof. Members with arguments go through getString, which looks up
 * the template and fills its placeholders. Argument-free properties call getStringByKey directly.
 * Both share the single static ResourceManager and read the current culture on every call, so no
 * caching or call order is involved.
 */
namespace ObvoNor.Modules.Message
{
    using System.Globalization;
    using System.Reflection;
    using System.Resources;

    internal static class MessageResourceText
    {
        /// <summary>
        /// Created once with the class; the base name comes from a.jp.dxz(), and resources,
        /// including culture-specific satellite resources, are resolved relative to the assembly
        /// that contains this class.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager(a.jp.dxz(), typeof(MessageResourceText).Assembly);

        internal static string FileNameError(string filename)
        {
            // The explicit array is passed as the params array itself rather than as one argument,
            // so each element fills one placeholder in order, here only {0}.
            return getString(a.jp.cvy(), new object[]{ filename});
        }

        internal static string WindowTitleOnlineConfirm(string projectName, string protocolStack)
        {
            return getString(a.jp.cvz(), new object[]{ projectName, protocolStack});
        }

        internal static string ProtocolStackTitleMismatchProtocolStack(string projectName, string protocolStack)
        {
            return getString(a.jp.cwa(), new object[]{ projectName, protocolStack});
        }

        internal static string ProtocolStackTitleMismatchProject(string projectName)
        {
            return getString(a.jp.cwb(), new object[]{ projectName});
        }

        /// <summary>
        /// Property getters repeat the lookup on every read instead of storing the text, so a
        /// change of CurrentUICulture shows up on the next access.
        /// </summary>
        internal static string Message_NoHistoryVehicleSave => getStringByKey(a.jp.cwc());

        internal static string Message_NoPerspectiveLog => getStringByKey(a.jp.cwd());

        internal static string Message_NoFindVehicleConfig => getStringByKey(a.jp.cwe());

        internal static string Message_NoSelectRoam => getStringByKey(a.jp.cwf());

        internal static string CaseCreatedSuccessfully(string message)
        {
            return getString(a.jp.cwg(), new object[]{ message});
        }

        internal static string Message_VehicleConfigPathNotExists => getStringByKey(a.jp.cwh());

        internal static string LibraryCaseCreationSuccessfu(string code, string message)
        {
            return getString(a.jp.cwi(), new object[]{ code, message});
        }

        internal static string Message_ParameterGroupMappingNotExists => getStringByKey(a.jp.cwj());

        internal static string ConfigErrMsg(string msg, string path)
        {
            return getString(a.jp.cwk(), new object[]{ msg, path});
        }

        internal static string FileNameAvailableInTheProject(string fileName, string path)
        {
            return getString(a.jp.cwl(), new object[]{ fileName, path});
        }

        internal static string OpenFileFailFilePath(string filepath)
        {
            return getString(a.jp.cwm(), new object[]{ filepath});
        }

        /// <summary>
        /// Both ints are boxed into the argument array and rendered by string.Format under
        /// CurrentCulture, so any numeric format specifier in the template follows the user's
        /// regional settings.
        /// </summary>
        internal static string GetMethodArgumentCountMismatch(string signalname, int bitlimit, int bitcount)
        {
            return getString(a.jp.cwn(), new object[]{ signalname, bitlimit, bitcount});
        }

        internal static string GetMethodArgumentNameMismatch(string GroupName, int FileSizingArgumentCount, string caseArgumentName, string libraryArgumentName)
        {
            return getString(a.jp.cwo(), new object[]{ GroupName, FileSizingArgumentCount, caseArgumentName, libraryArgumentName});
        }

        internal static string GetMethodArgumentTypeMismatch(string GroupName, string FileSizingArgumentName, string caseDataType, string libraryDataType)
        {
            return getString(a.jp.cwp(), new object[]{ GroupName, FileSizingArgumentName, caseDataType, libraryDataType});
        }

        internal static string CustomCategoryAlreadyExists(string labelName)
        {
            return getString(a.jp.cwq(), new object[]{ labelName});
        }

        internal static string CustomCategoryDeleteSelectedLabelsMessage(string labelName)
        {
            return getString(a.jp.cwr(), new object[]{ labelName});
        }

        internal static string Log_EditLibraryParameterSuccessful(string Id)
        {
            return getString(a.jp.cws(), new object[]{ Id});
        }

        internal static string GetSignalDataTypeMismatch(string Id, string caseDataType, string libraryDataType)
        {
            return getString(a.jp.cwt(), new object[]{ Id, caseDataType, libraryDataType});
        }

        internal static string Log_EditCaseFreerParameterSuccessful(string Id)
        {
            return getString(a.jp.cwu(), new object[]{ Id});
        }

        internal static string Log_EditCaseFixedParameterSuccessful(string Id)
        {
            return getString(a.jp.cwv(), new object[]{ Id});
        }

        internal static string Windows_EditComboFileReading(string log)
        {
            return getString(a.jp.cww(), new object[]{ log});
        }

        internal static string Windows_TaskAlloccationFileReading(string log)
        {
            return getString(a.jp.cwx(), new object[]{ log});
        }

        // Case check messages; each key is the member's own name.

        internal static string CheckExecutionFailed(string path, string error) => getString(nameof(CheckExecutionFailed), path, error);

        /// <summary>
        /// If no resource exists for this key, the key itself becomes the template. For example,
        /// CaseFileNotFound("x.case") then returns just "CaseFileNotFound", because that text has
        /// no placeholder and the path is silently dropped.
        /// </summary>
        internal static string CaseFileNotFound(string path) => getString(nameof(CaseFileNotFound), path);

        internal static string CaseFileReadFailed(string path, string error) => getString(nameof(CaseFileReadFailed), path, error);

        internal static string DuplicateSignalName(string name) => getString(nameof(DuplicateSignalName), name);

        internal static string DuplicateMethodName(string name) => getString(nameof(DuplicateMethodName), name);

        internal static string AutomationMethodEmpty(string stepName) => getString(nameof(AutomationMethodEmpty), stepName);

        internal static string MethodNameEmpty(string name) => getString(nameof(MethodNameEmpty), name);

        internal static string UnknownMethod(string name) => getString(nameof(UnknownMethod), name);

        internal static string ArgumentValue(string argName) => getString(nameof(ArgumentValue), argName);

        internal static string VariableNameEmpty(string label) => getString(nameof(VariableNameEmpty), label);

        internal static string UnknownVariable(string label, string name) => getString(nameof(UnknownVariable), label, name);

        internal static string UnknownSignalVariable(string label, string name) => getString(nameof(UnknownSignalVariable), label, name);

        internal static string GetSignalMappingEmpty(string stepName) => getString(nameof(GetSignalMappingEmpty), stepName);

        internal static string GetSignalMappingInvalid(string mapping) => getString(nameof(GetSignalMappingInvalid), mapping);

        internal static string GetSignalPathNotFound(string mapping, string source) => getString(nameof(GetSignalPathNotFound), mapping, source);

        internal static string GetSignalDefinitionNotFound(string signal) => getString(nameof(GetSignalDefinitionNotFound), signal);

        /// <summary>
        /// Plain labels without arguments; when a key is missing from the resources, each returns
        /// its own name, so SaveVariable would yield "SaveVariable".
        /// </summary>
        internal static string SaveVariable => getStringByKey(nameof(SaveVariable));

        internal static string SignalExpectation => getStringByKey(nameof(SignalExpectation));

        internal static string SignalDeviation => getStringByKey(nameof(SignalDeviation));

        internal static string EvaluateExpression => getStringByKey(nameof(EvaluateExpression));

        internal static string IfCondition => getStringByKey(nameof(IfCondition));

        internal static string WhileRepeatCondition => getStringByKey(nameof(WhileRepeatCondition));

        /// <summary>
        /// Despite its name, format is a resource key. The template is fetched under
        /// CurrentUICulture and filled under CurrentCulture, so text language and number formatting
        /// can follow different settings. With a template "{0} not found" and args ["a.xml"], the
        /// result is "a.xml not found". string.Format throws FormatException if the template refers
        /// to an index beyond the supplied arguments or has unbalanced braces.
        /// </summary>
        private static string getString(string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, getStringByKey(format), args);
        }

        private static string getStringByKey(string key)
        {
            // GetString returns null when neither the requested culture nor its fallbacks down to
            // the neutral resources define the key. The ?? turns that null into the key, so a
            // non-null key always produces a non-null string.
            return ResourceManager.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }
    }
}
