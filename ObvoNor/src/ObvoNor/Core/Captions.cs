namespace ObvoNor.Core
{
    /// <summary>
    /// Texts and keys of the EES port step editor. The option captions double as the values stored
    /// in the step's pins argument, which is written as KeyPrefix + key + MainSeparator + value
    /// segments joined by MainSeparator and read back with ParseKeyValuePattern.
    /// </summary>
    public static class Captions
    {
        /// <summary>
        /// Dialog key and title; equals the Id of the EES port step in the step library.
        /// </summary>
        public const string EesPortEdit_Title = "EesPortStep";

        public const string EesPortEdit_NoneErrorType = "None";
        public const string EesPortEdit_TimeUnTrigger = "UnTrigger";
        public const string EesPortEdit_TimePulse = "Pulse";
        public const string EesPortEdit_DefaultPotentialCommon = "Common";
        public const string EesPortEdit_PotentialForce2V5 = "Force2V5";
        public const string EesPortEdit_PotentialForce0V = "Force0V";
        public const string EesPortEdit_PotentialUserDefined = "UserDefined";

        public const string EesPortEdit_StepCommon = "EesPort Common";
        public const string EesPortEdit_StepForce2V5 = "EesPort Force 2.5V";
        public const string EesPortEdit_StepForce0V = "EesPort Force 0V";
        public const string EesPortEdit_StepForceUserDefined = "EesPort Force UserDefined";
        public const string EesPortEdit_ParameterPrefix = "Alias: ";
        public const string EesPortEdit_ParameterMiddle = " | ";

        public const string EesPortEdit_Config_ResistorKey = "Resistor";
        public const string EesPortEdit_Config_DurationKey = "Duration";
        public const string EesPortEdit_Config_DutyCycleKey = "DutyCycle";
        public const string EesPortEdit_Config_ErrorTypeKey = "ErrorType";
        public const string EesPortEdit_Config_FrequencyKey = "Frequency";
        public const string EesPortEdit_Config_TimeOptionKey = "TimeOption";
        public const string EesPortEdit_Config_PotentialKey = "Potential";
        public const string EesPortEdit_Config_PinCountKey = "PinCount";
        public const string EesPortEdit_Config_PinIdsKey = "PinIds";
        public const string EesPortEdit_Config_PinSelectionKey = "PinSelection";
        public const string EesPortEdit_Config_KeyPrefix = "#";
        public const string EesPortEdit_Config_MainSeparator = ";";
        public const string EesPortEdit_Config_Default = "Default";
        public const string EesPortEdit_Config_None = "None";
        public const string EesPortEdit_Config_NumberFormat = "R";
        public const string EesPortEdit_Config_UserDefinedSomeVar = "SomeVar";

        public const string EesPortEdit_ParseKeyValuePattern = "#(?<Key>[^;]+);(?<Value>[^;]*)";
        public const string EesPortEdit_ParseKeyGroup = "Key";
        public const string CommonProperty_Value = "Value";
        public const string EesPortEdit_SysVarIndexPattern = @"^SysVar(\d+)$";

        public const string EesPortEdit_ChannalPrefix = "EES";
        public const string CommonSystemFileType_TypeSysVar = "SysVar";
        public const string CommonSystemFileType_TypeChannles = "Channels";
        public const string CommonSeparator_Comma = ",";
        public const string EesPortEdit_SignalCategory = "EesPortSignal";
        public const string EesPortEdit_SystemVariableToolbar = "EesPortSystemVariable";

        /// <summary>
        /// Data format of dragged tree-grid rows, as the case editor reads them.
        /// </summary>
        public const string EesPortEdit_RowDropDataKey = ObvoNor.Modules.Entities.TestCase.Constants.TreenodeCollection;
    }
}
