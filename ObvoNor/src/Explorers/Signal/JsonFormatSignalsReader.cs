/*
 * Reads signal definitions from JSON files in a folder and turns them into explorer tree items
 * whose content links a mapping label to a variable. LoadSignalFromFolder picks a system-variable
 * file and up to four bus files by lowercased file name. It reads each file with one of the two
 * private readers and passes the list to the matching CreateOneTreeItemForJsonBus overload, which
 * attaches one category node to the given parent and builds the hierarchy below it. Bus signals
 * nest by channel, network, node, frame and PDU; system signals nest by a dotted prefix.
 * LoadSysVar reuses the system-variable reader to return the raw list without building a tree.
 */
using System.IO;
using System.Text.Json;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Resources;
using Solbevex.Application.Main.Framework.Items;
namespace ObvoNor.Modules.Explorers.Signal
{
    using Resources = ObvoNor.Resources;
    /// <summary>
    /// 从JSON文件中读取信号数据
    /// </summary>
    public static class JsonFormatSignalsReader
    {
        /// <summary>
        /// 从文件夹读取信号
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="folder">文件夹路径</param>
        public static void LoadSignalFromFolder(TreeItemBase node, string folder)
        {
            // An empty or missing folder leaves the parent untouched and raises no error.
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder)) return;

            // Any exception while listing files is swallowed, so the caller never sees a failure;
            // the parent just ends up with fewer or no category nodes.
            try
            {
                // 获取文件列表
                DirectoryInfo di = new DirectoryInfo(folder);
                // Only the top level of the folder is scanned. Each category takes the first file
                // whose lowercased name equals its resource file name string.
                FileInfo[] fileInfos = di.GetFiles();

                // 获取系统变量文件
                FileInfo? fileSysVar = fileInfos.FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.SysVar_FileName));
                // 获取CAN文件
                FileInfo? fileCan = fileInfos.FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.CAN_FileName));
                // 获取Ethernet文件
                FileInfo? fileEthernet = fileInfos.FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.Ethernet_FileName));
                // 获取LIN文件
                FileInfo? fileLin = fileInfos.FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.LIN_FileName));
                // 获取FlexRay文件
                FileInfo? fileFlexRay = fileInfos.FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.FlexRay_FileName));

                // Each tuple holds the file (null when absent), the text for the category node and
                // the category value stamped on every item; here both strings come from the same
                // resource. List order sets the order of the bus category nodes, which follow the
                // system-variable node.
                List<Tuple<FileInfo, string, string>> fileCategory = new List<Tuple<FileInfo, string, string>>
                {
                    new Tuple<FileInfo,string,string>(fileCan,Resources.StringResources.Signal_Category_CAN,Resources.StringResources.Signal_Category_CAN),
                    new Tuple<FileInfo,string,string>(fileEthernet,Resources.StringResources.Signal_Category_Ethernet,Resources.StringResources.Signal_Category_Ethernet),
                    new Tuple<FileInfo,string,string>(fileLin,Resources.StringResources.Signal_Category_LIN,Resources.StringResources.Signal_Category_LIN),
                    new Tuple<FileInfo,string,string>(fileFlexRay,Resources.StringResources.Signal_Category_FlexRay,Resources.StringResources.Signal_Category_FlexRay)
                };

                // 读取系统变量信号
                if (fileSysVar is not null)
                {
                    // The system-variable file has its own try, so a failure in it does not stop
                    // the bus files from loading.
                    try
                    {
                        List<JsonSystemSignal>? sysVarSignal = ReadJsonSystemSignalFromFile(fileSysVar.FullName);
                        if (sysVarSignal is not null)
                        {
                            // This runs before any bus category, so the system-variable node
                            // becomes the first child this call adds under the parent.
                            CreateOneTreeItemForJsonBus(node, sysVarSignal, Resources.StringResources.Signal_Category_SystemVariable, Resources.StringResources.Signal_Category_SystemVariable);
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
                // 读取总线信号
                foreach (var item in fileCategory)
                {
                    // Missing files are skipped. Each present file is handled in its own try, so
                    // one unreadable or malformed file only drops its own category.
                    if (item.Item1 is not null)
                    {
                        try
                        {
                            // The reader returns null for unreadable or invalid JSON, and
                            // deserialising a JSON null literal also yields null; either way no
                            // category node is created.
                            List<JsonBusSignal>? signals = ReadJsonBusSignalFromFile(item.Item1.FullName);
                            if (signals is null) continue;
                            CreateOneTreeItemForJsonBus(node, signals, item.Item2, item.Item3);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 从文件夹读取系统变量信号
        /// </summary>
        /// <param name="folder">文件夹路径</param>
        /// <returns></returns>
        public static List<JsonSystemSignal>? LoadSysVar(string folder)
        {
            // Directory.Exists returns false for null or empty input, so those inputs also yield
            // null.
            if (!Directory.Exists(folder)) return null;

            try
            {
                DirectoryInfo di = new DirectoryInfo(folder);
                // Uses the same lowercased-name match as LoadSignalFromFolder.
                FileInfo? fileSysVar = di.GetFiles().FirstOrDefault(e => e.Name.ToLower().Equals(Resources.StringResources.SysVar_FileName));
                if (fileSysVar is not null)
                {
                    return ReadJsonSystemSignalFromFile(fileSysVar.FullName);
                }
                // Null means the file was absent, unreadable or not a JSON array of system
                // signals; callers cannot tell these cases apart.
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 创建一个节点
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="signalWithType"></param>
        private static void CreateOneTreeItemForJsonBus(TreeItemBase parent, List<JsonBusSignal> signalWithType, string categoryName, string categoryValue)
        {
            // 数据类型节点
            StepTreeItem signalTypeTreeItem = new StepTreeItem() { Text = categoryName, Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = parent };
            // The category node is added even when the list is empty, so an empty array still
            // shows an empty category.
            parent.Children.Add(signalTypeTreeItem);

            // Grouping by channel index gives each channel its own name dictionary. The same
            // network name on two channels therefore produces two separate network nodes, each
            // labelled with its own channel number.
            foreach (var item in signalWithType.GroupBy(e => e.ChannelIndex).ToList())
            {
                // Keys are slash-joined paths of the non-empty names seen so far, e.g. "/Net",
                // "/Net/Ecu", "/Net/Ecu/Frame", and each key maps to the tree node created for
                // that path.
                Dictionary<string, StepTreeItem> nameTreeItemsMapping = new Dictionary<string, StepTreeItem>();

                foreach (var signal in item)
                {
                    string key = "";
                    string keyParentOnly = "";

                    // 通道节点
                    key += string.IsNullOrEmpty(signal.NetworkName) ? "" : "/" + signal.NetworkName;
                    // 网络节点
                    if (!nameTreeItemsMapping.ContainsKey(key))
                    {
                        // The label shows a one-based channel: for channel index 0 on network
                        // "Net" the text is "Net(" followed by the category name and "1)". An
                        // empty NetworkName uses key "" and still creates this node, labelled with
                        // only the parenthesised part.
                        StepTreeItem nodeChannel = new StepTreeItem() { Text = $"{signal.NetworkName}({categoryName}{item.Key + 1})", Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = signalTypeTreeItem };
                        // 添加到父节点
                        nameTreeItemsMapping.Add(key, nodeChannel);
                        signalTypeTreeItem.Children.Add(nodeChannel);
                    }
                    // keyParentOnly keeps the parent's path before the next level is appended; the
                    // same pattern repeats for node, frame and PDU.
                    keyParentOnly = key;
                    // 节点
                    key += string.IsNullOrEmpty(signal.NodeName) ? "" : "/" + signal.NodeName;
                    // When NodeName is empty the key is unchanged, so the lookup finds the
                    // existing entry and no level is created. Empty levels are therefore skipped
                    // rather than shown as blank nodes.
                    if (!nameTreeItemsMapping.ContainsKey(key))
                    {
                        // The parent is always present here because the previous level either
                        // created it or found it under keyParentOnly.
                        StepTreeItem nodeParentTemp = nameTreeItemsMapping[keyParentOnly];
                        StepTreeItem nodeNode = new StepTreeItem() { Text = signal.NodeName, Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = nodeParentTemp };
                        nodeParentTemp.Children.Add(nodeNode);
                        nameTreeItemsMapping.Add(key, nodeNode);
                    }

                    // 帧
                    keyParentOnly = key;
                    // Trace: with NodeName empty and FrameName "F1", the key goes "/Net" → "/Net"
                    // → "/Net/F1", so the frame node hangs directly under the network node.
                    key += string.IsNullOrEmpty(signal.FrameName) ? "" : "/" + signal.FrameName;
                    if (!nameTreeItemsMapping.ContainsKey(key))
                    {
                        StepTreeItem nodeParentTemp = nameTreeItemsMapping[keyParentOnly];
                        StepTreeItem nodeFrame = new StepTreeItem() { Text = signal.FrameName, Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = nodeParentTemp };
                        nodeParentTemp.Children.Add(nodeFrame);
                        nameTreeItemsMapping.Add(key, nodeFrame);
                    }

                    // PDU节点
                    keyParentOnly = key;
                    key += string.IsNullOrEmpty(signal.PduName) ? "" : "/" + signal.PduName;
                    if (!nameTreeItemsMapping.ContainsKey(key))
                    {
                        StepTreeItem nodeParentTemp = nameTreeItemsMapping[keyParentOnly];
                        StepTreeItem nodePdu = new StepTreeItem() { Text = signal.PduName, Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = nodeParentTemp };
                        nodeParentTemp.Children.Add(nodePdu);
                        nameTreeItemsMapping.Add(key, nodePdu);
                    }

                    // The signal attaches to the deepest named level. For ChannelIndex 1, key
                    // "/Net/F1" and signal "S", the mapping name is the bus namespace, then the
                    // category value, then "/Net/F1/S". The source is "/1/Net/F1/S", and the
                    // variable name is the variable namespace, the category value, then
                    // "//Net//F1//S". Bus signals are always typed double, readable and writable,
                    // with an empty unit and initial value "0".
                    StepTreeItem nodeParentForSignal = nameTreeItemsMapping[key];

                    // 映射表名称
                    string mappingName = $"{Resources.StringResources.Namespace_Bus}{categoryValue}{key}/{signal.SignalName}";
                    // 变量名称
                    string variableName = $"{Resources.StringResources.Namespace_Variable}{categoryValue}{AddVariablePrefix(signal.NetworkName)}{AddVariablePrefix(signal.NodeName)}{AddVariablePrefix(signal.FrameName)}{AddVariablePrefix(signal.PduName)}{AddVariablePrefix(signal.SignalName)}";
                    // 信号描述
                    string sourceDesc = $"/{signal.ChannelIndex}{key}/{signal.SignalName}";
                    // 增加信号映射表节点
                    StepTreeItem treeSignalItem = new StepTreeItem()
                    {
                        Text = signal.SignalName,
                        Icon = ResourceHelper.GetIconString("ETS_Variable"),
                        Parent = nodeParentForSignal,
                        Category = categoryValue,
                        Content = new SignalStepModel()
                        {
                            MappingLabel = new MappingLabelItem()
                            {
                                Text = mappingName,
                                Content = new SignalInfo()
                                {
                                    FullPath = mappingName,
                                    Source = sourceDesc,
                                    DataType = Resources.StringResources.DataType_Double,
                                    UnitName = "",
                                    Category = categoryValue
                                }
                            },

                            Variable = new VariableItem(){
                                Text=variableName,
                                Content=new VariableInfo(){
                                    IsReadable = true,
                                    IsWritable = true,
                                    InitValue  = "0",
                                    RealValue  = "0",
                                    DataType   = Resources.StringResources.DataType_Double,
                                    Category   = categoryValue,
                                    Name       = variableName
                                }
                            }
                        }
                    };
                    // Signals are not checked for duplicates, so repeated entries appear as
                    // repeated leaves under the same parent.
                    nodeParentForSignal.Children.Add(treeSignalItem);
                }
            }
        }


        /// <summary>
        /// Builds the system-variable category: a name of the form "Group.Name" goes under a group
        /// node named by its first part, and any other name sits directly under the category node.
        /// One dictionary spans the whole list, so each group node is created once.
        /// </summary>
        private static void CreateOneTreeItemForJsonBus(TreeItemBase parent, List<JsonSystemSignal> signalWithType, string categoryName, string categoryValue)
        {
            // 数据类型节点
            StepTreeItem signalTypeTreeItem = new StepTreeItem() { Text = categoryName, Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = parent };
            parent.Children.Add(signalTypeTreeItem);

            Dictionary<string, StepTreeItem> nameTreeItemsMapping = new Dictionary<string, StepTreeItem>();
            foreach (var signal in signalWithType)
            {
                // Trace: "Engine.Speed" splits into two parts and yields group "Engine" with leaf
                // "Speed". "A.B.C" gives three parts and ".X" has an empty first part, so both
                // stay flat under their full names.
                string[] signalNameWithParent = signal.SignalName.Split('.');
                string name;
                StepTreeItem nodeParent;
                string mappingName;
                string variableName;

                // Grouped names use "/Group/Name" in the mapping name and "//Group//Name" in the
                // variable name, the same separators used for bus signals.
                if (signalNameWithParent.Length == 2 && !string.IsNullOrEmpty(signalNameWithParent[0]))
                {
                    name = signalNameWithParent[1];

                    // 名称
                    mappingName = $"{Resources.StringResources.Namespace_System}{categoryValue}/{signalNameWithParent[0]}/{signalNameWithParent[1]}";
                    // 变量名称
                    variableName = $"{Resources.StringResources.Namespace_Variable}{categoryValue}//{signalNameWithParent[0]}//{signalNameWithParent[1]}";
                    if (!nameTreeItemsMapping.TryGetValue(signalNameWithParent[0], out StepTreeItem? fnodeParent))
                    {
                        nodeParent = new StepTreeItem() { Text = signalNameWithParent[0], Icon = ResourceHelper.GetIconString("ETS_DataPool"), Parent = signalTypeTreeItem };
                        signalTypeTreeItem.Children.Add(nodeParent);
                        // 添加到映射表
                        nameTreeItemsMapping[signalNameWithParent[0]] = nodeParent;
                    }
                    else
                    {
                        nodeParent = fnodeParent;
                    }
                }
                else
                {
                    // Flat names keep any dots they contain, e.g. "A.B.C" ends the mapping name
                    // with "/A.B.C" and the variable name with "//A.B.C".
                    mappingName = $"{Resources.StringResources.Namespace_System}{categoryValue}/{signal.SignalName}";
                    variableName = $"{Resources.StringResources.Namespace_Variable}{categoryValue}//{signal.SignalName}";
                    name = signal.SignalName;
                    nodeParent = signalTypeTreeItem;
                }

                StepTreeItem treeSignalItem = new StepTreeItem()
                {
                    Text = name,
                    Icon = ResourceHelper.GetIconString("ETS_Variable"),
                    Parent = nodeParent,
                    Category = categoryValue
                };
                
                // A null DataType throws here, as a null SignalName does at the split. The
                // exception leaves this method, so the category node already added keeps only the
                // items built so far, and the caller's catch swallows the error.
                string type = signal.DataType.ToLower();

                // The lowercased type picks the content model, and numeric-like names get a
                // SignalStepModel. Unit and data type come from the JSON, and IsWritable is the
                // inverse of isReadOnly.
                if (type.Equals(Resources.StringResources.DataType_Float) ||
                    type.Equals(Resources.StringResources.DataType_Double) ||
                    type.Equals(Resources.StringResources.DataType_Real) ||
                    type.Equals(Resources.StringResources.DataType_Integer) ||
                    type.Equals(Resources.StringResources.DataType_I) ||
                    type.Equals(Resources.StringResources.DataType_Int) ||
                    type.Equals(Resources.StringResources.DataType_Int8) ||
                    type.Equals(Resources.StringResources.DataType_Int16) ||
                    type.Equals(Resources.StringResources.DataType_Int32) ||
                    type.Equals(Resources.StringResources.DataType_SInt) ||
                    type.Equals(Resources.StringResources.DataType_Short) ||
                    type.Equals(Resources.StringResources.DataType_Long) ||
                    type.Equals(Resources.StringResources.DataType_Char) ||
                    type.Equals(Resources.StringResources.DataType_UInt) ||
                    type.Equals(Resources.StringResources.DataType_Unsigned))
                {
                    treeSignalItem.Content = new SignalStepModel()
                    {
                        MappingLabel = new MappingLabelItem()
                        {
                            Text = mappingName,
                            Content = new SignalInfo()
                            {
                                FullPath = mappingName,
                                Source = signal.SignalName,
                                DataType = signal.DataType,
                                UnitName = signal.Unit,
                                Category = categoryValue
                            }
                        },

                        Variable = new VariableItem()
                        {
                            Text = variableName,
                            Content = new VariableInfo()
                            {
                                IsReadable = true,
                                IsWritable = !signal.IsReadOnly,
                                DataType = signal.DataType,
                                InitValue = "0",
                                RealValue = "0",
                                Category = categoryValue,
                                Name = variableName
                            }
                        }
                    };
                }
                else if (type.Equals(Resources.StringResources.DataType_String) ||
                         type.Equals(Resources.StringResources.DataType_Varchar) ||
                         type.Equals(Resources.StringResources.DataType_Char) ||
                         type.Equals(Resources.StringResources.DataType_ArrayChar)
                    )
                {
                    // DataType_Char is also in the numeric test above, which runs first, so char
                    // never reaches this branch. Text-like types get a VectorSignalStepModel with
                    // the same mapping and variable fields.
                    treeSignalItem.Content = new Entities.TestCase.Step.VectorSignalStepModel()
                    {
                        MappingLabel = new MappingLabelItem()
                        {
                            Text = mappingName,
                            Content = new SignalInfo()
                            {
                                FullPath = mappingName,
                                Source = signal.SignalName,
                                DataType = signal.DataType,
                                UnitName = signal.Unit,
                                Category = categoryValue
                            }
                        },
                        Variable = new VariableItem()
                        {
                            Text = variableName,
                            Content = new VariableInfo()
                            {
                                IsReadable = true,
                                IsWritable = !signal.IsReadOnly,
                                DataType = signal.DataType,
                                InitValue = "0",
                                RealValue = "0",
                                Category = categoryValue,
                                Name = variableName
                            }
                        }
                    };
                }
                // A type matching neither list still adds the leaf, with Content left unset.
                nodeParent.Children.Add(treeSignalItem);
            }
        }

        /// <summary>
        /// 从JSON文件中读取总线信号数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static List<JsonBusSignal>? ReadJsonBusSignalFromFile(string fileName)
        {
            try
            {
                string jsonString = File.ReadAllText(fileName);
                // The whole file is read into memory and must hold a JSON array. Property names
                // are matched case-sensitively by default against the JsonPropertyName attributes
                // on JsonBusSignal, and missing properties keep that class's initial values. Any
                // read or parse error returns null instead of throwing.
                return JsonSerializer.Deserialize<List<JsonBusSignal>>(jsonString);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 从JSON文件中读取系统变量信号数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static List<JsonSystemSignal>? ReadJsonSystemSignalFromFile(string fileName)
        {
            try
            {
                // Works like the bus reader but deserialises JsonSystemSignal entries. An absent
                // name or dataType stays null, which later throws when the tree is built.
                string jsonString = File.ReadAllText(fileName);
                var signal = JsonSerializer.Deserialize<List<JsonSystemSignal>>(jsonString);
                return signal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 加入变量前缀
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string AddVariablePrefix(string value)
        {
            // For example, "Net" gives "//Net", while null or empty gives "", so a skipped level
            // adds no separator.
            return !string.IsNullOrEmpty(value) ? "//" + value : "";
        }

    }
}
