namespace ObvoNor.Resources {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class StringResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal StringResources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObvoNor.Resources.StringResources", typeof(StringResources).Assembly);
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

        internal static string CAN_FileName {
            get {
                return ResourceManager.GetString("CAN_FileName", resourceCulture);
            }
        }

        internal static string CategoryLibrary {
            get {
                return ResourceManager.GetString("CategoryLibrary", resourceCulture);
            }
        }

        internal static string CategorySignal {
            get {
                return ResourceManager.GetString("CategorySignal", resourceCulture);
            }
        }

        internal static string DataType_ArrayChar {
            get {
                return ResourceManager.GetString("DataType_ArrayChar", resourceCulture);
            }
        }

        internal static string DataType_Char {
            get {
                return ResourceManager.GetString("DataType_Char", resourceCulture);
            }
        }

        internal static string DataType_Double {
            get {
                return ResourceManager.GetString("DataType_Double", resourceCulture);
            }
        }

        internal static string DataType_Float {
            get {
                return ResourceManager.GetString("DataType_Float", resourceCulture);
            }
        }

        internal static string DataType_I {
            get {
                return ResourceManager.GetString("DataType_I", resourceCulture);
            }
        }

        internal static string DataType_Int {
            get {
                return ResourceManager.GetString("DataType_Int", resourceCulture);
            }
        }

        internal static string DataType_Int16 {
            get {
                return ResourceManager.GetString("DataType_Int16", resourceCulture);
            }
        }

        internal static string DataType_Int32 {
            get {
                return ResourceManager.GetString("DataType_Int32", resourceCulture);
            }
        }

        internal static string DataType_Int8 {
            get {
                return ResourceManager.GetString("DataType_Int8", resourceCulture);
            }
        }

        internal static string DataType_Integer {
            get {
                return ResourceManager.GetString("DataType_Integer", resourceCulture);
            }
        }

        internal static string DataType_Long {
            get {
                return ResourceManager.GetString("DataType_Long", resourceCulture);
            }
        }

        internal static string DataType_Real {
            get {
                return ResourceManager.GetString("DataType_Real", resourceCulture);
            }
        }

        internal static string DataType_SInt {
            get {
                return ResourceManager.GetString("DataType_SInt", resourceCulture);
            }
        }

        internal static string DataType_Short {
            get {
                return ResourceManager.GetString("DataType_Short", resourceCulture);
            }
        }

        internal static string DataType_String {
            get {
                return ResourceManager.GetString("DataType_String", resourceCulture);
            }
        }

        internal static string DataType_UInt {
            get {
                return ResourceManager.GetString("DataType_UInt", resourceCulture);
            }
        }

        internal static string DataType_Unsigned {
            get {
                return ResourceManager.GetString("DataType_Unsigned", resourceCulture);
            }
        }

        internal static string DataType_Varchar {
            get {
                return ResourceManager.GetString("DataType_Varchar", resourceCulture);
            }
        }

        internal static string Ethernet_FileName {
            get {
                return ResourceManager.GetString("Ethernet_FileName", resourceCulture);
            }
        }

        internal static string FlexRay_FileName {
            get {
                return ResourceManager.GetString("FlexRay_FileName", resourceCulture);
            }
        }

        internal static string LIN_FileName {
            get {
                return ResourceManager.GetString("LIN_FileName", resourceCulture);
            }
        }

        internal static string Namespace_Bus {
            get {
                return ResourceManager.GetString("Namespace_Bus", resourceCulture);
            }
        }

        internal static string Namespace_System {
            get {
                return ResourceManager.GetString("Namespace_System", resourceCulture);
            }
        }

        internal static string Namespace_Variable {
            get {
                return ResourceManager.GetString("Namespace_Variable", resourceCulture);
            }
        }

        internal static string Signal_Category_CAN {
            get {
                return ResourceManager.GetString("Signal_Category_CAN", resourceCulture);
            }
        }

        internal static string Signal_Category_Ethernet {
            get {
                return ResourceManager.GetString("Signal_Category_Ethernet", resourceCulture);
            }
        }

        internal static string Signal_Category_FlexRay {
            get {
                return ResourceManager.GetString("Signal_Category_FlexRay", resourceCulture);
            }
        }

        internal static string Signal_Category_LIN {
            get {
                return ResourceManager.GetString("Signal_Category_LIN", resourceCulture);
            }
        }

        internal static string Signal_Category_SystemVariable {
            get {
                return ResourceManager.GetString("Signal_Category_SystemVariable", resourceCulture);
            }
        }

        internal static string SysVar_FileName {
            get {
                return ResourceManager.GetString("SysVar_FileName", resourceCulture);
            }
        }
    }
}
