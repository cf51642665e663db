/*
 * Loads API descriptions from one fixed JSON file in a folder and turns them into a two-level
 * lookup of scope name, then group name, then a list of MethodInfo. LoadApisFromFolder finds the
 * file, LoadApis deserializes it into JsonApi records, and ConvertApis builds the lookup, parsing
 * each record's parameter text into ArgumentInfo entries with descriptions and default values from
 * the helpers. A missing folder, a missing file or an exception while converting gives null, an
 * unreadable file gives an empty lookup, and a failing record is skipped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using ObvoNor.Modules.Entities.TestCase;


namespace ObvoNor.Modules.Explorers.Library;

public static class JsonFormatAPIsReader
{
    /// <summary>
    /// 从指定路径读取API的Json数据
    /// </summary>
    /// <param name="folder"></param>
    /// <returns></returns>
    public static Dictionary<string, Dictionary<string, List<MethodInfo>>> LoadApisFromFolder(string folder)
    {
        // Callers get null here rather than an empty lookup, so they must check for it.
        if (Directory.Exists(folder).Equals(false))
        {
            return null;
        }

        try
        {
            DirectoryInfo di = new DirectoryInfo(folder);
            // Only the top-level file whose lowercased name equals this fixed name is read; any
            // other files in the folder are ignored.
            FileInfo file = di.GetFiles().FirstOrDefault(f => (f.Name.ToLower().Equals("2023_06_28_v1.1.0.json")));
            if (file == null)
            {
                return default;
            }

            // LoadApis returns null on failure, which ConvertApis turns into an empty lookup
            // rather than null.
            List<JsonApi> apis = LoadApis(file.FullName);
            Dictionary<string, Dictionary<string, List<MethodInfo>>> result = ConvertApis(apis);
            return result;
        }
        catch (Exception ex)
        {
            return default;
        }
    }

    /// <summary>
    /// 从指定位置读取Json文件
    /// </summary>
    /// <param name="filePath"></param>
    /// <returns></returns>
    private static List<JsonApi> LoadApis(string filePath)
    {
        try
        {
            string json = File.ReadAllText(filePath);

            // Keys are matched through the JsonPropertyName attributes on JsonApi; a JSON null
            // literal deserializes to a null list.
            var apis = JsonSerializer.Deserialize<List<JsonApi>>(json);
            return apis;
        }
        catch (Exception ex)
        {
            // Any read or parse error yields null instead of propagating.
            return default;
        }
    }


    /// <summary>
    ///  依据json资料转换成工程API的格式
    /// </summary>
    /// <param name="apis"></param>
    /// <returns></returns>
    private static Dictionary<string, Dictionary<string, List<MethodInfo>>> ConvertApis(List<JsonApi> apis)
    {
        // A null or empty list gives an empty lookup, never null.
        if (apis == null || apis.Any().Equals(false))
        {
            return new Dictionary<string, Dictionary<string, List<MethodInfo>>>();
        }

        Dictionary<string, Dictionary<string, List<MethodInfo>>> result = new Dictionary<string, Dictionary<string, List<MethodInfo>>>();
        //一条API的信息一条条添加配置
        foreach (JsonApi api in apis)
        {
            try
            {
                //使用API的区域名称
                var apiscope = api.Scope;
                // Records without a scope are dropped entirely; they never reach the lookup.
                if (System.String.IsNullOrEmpty(apiscope))
                {
                    continue;
                }

                //API的代表功能的组名,用于在Scope下分组
                string apiGroup = api.Group;
                if (System.String.IsNullOrEmpty(apiGroup))
                {
                    continue;
                }

                Dictionary<string, List<MethodInfo>> scope = null;
                // Scope and group containers are created on first use, so records sharing a scope
                // and group append to the same list and duplicate names are kept.
                if (result.TryGetValue(apiscope, out scope).Equals(false))
                {
                    scope = new Dictionary<string, List<MethodInfo>>();
                    result[apiscope] = scope;
                }



                List<MethodInfo> group = null;
                //从区域中获取同组信息
                if (scope.TryGetValue(apiGroup, out group).Equals(false))
                {
                    group = new List<MethodInfo>();
                    scope[apiGroup] = group;
                }

                // Every method gets exactly one S32 return value whatever the JSON says, and its
                // Namespace is the group name.
                MethodInfo info = new MethodInfo()
                {
                    Name = api.Name,
                    ReturnValues = new List<ArgumentInfo>()
                    {
                        new ArgumentInfo()
                        {
                          Name = Constants.返回值, DataType = DATATYPE.S32, Description = Constants.返回值说明
                        }
                    },
                    Description = api.Description,
                    Doc = api.Example,
                    Arguments = new List<ArgumentInfo>(),
                    Namespace = api.Group
                };


                //添加参数
                if (api.ParameterCount > 0 && System.String.IsNullOrEmpty(api.CParams).Equals(false))
                {
                    // The piece index i is also the index into api.Parameters for the description.
                    string[] parameters = api.CParams.Split(',');
                    for (int i = 0; i < parameters.Length; i++)
                    {
                        // After the FormatChars.冒号 character is replaced, the piece is split on
                        // FormatChars.空格 and empty tokens are dropped, so repeated separators do
                        // not produce blank tokens.
                        string[] nameAndType = parameters[i].Replace(FormatChars.冒号, FormatChars.空字符).Split(FormatChars.空格, StringSplitOptions.None).Where(f => string.IsNullOrEmpty(f).Equals(false)).ToArray();
                        // Pieces with fewer than two tokens are skipped, but i still advances, so
                        // later descriptions stay aligned with their original positions.
                        if (nameAndType.Length >= 2)
                        {
                            string name = nameAndType[1];
                            string dataType = nameAndType[0];
                            string description = GetParameterDescription(api.Parameters, i);
                            ArgumentInfo argument = new ArgumentInfo()
                            {
                                Name = name,
                                DataType = dataType,
                                Description = description,
                                DefaultValue = GetDefaultValue(dataType)
                            };

                            info.Arguments.Add(argument);
                        }
                    }




                }

                // The method is added only after argument parsing succeeds; if an exception occurs
                // earlier, the scope and group created above remain and may stay empty.
                group.Add(info);

            }
            catch (Exception ex)
            {
            }
        }

        return result;
    }
    /// <summary>
    /// 获得参数的说明
    /// </summary>
    /// <param name="parameters"></param>
    /// <param name="index"></param>
    /// <returns></returns>
    private static string GetParameterDescription(List<string> parameters, int index)
    {
        // A null list or an index past its end yields an empty description.
        if (parameters != null && parameters.Count > index)
        {
            return parameters[index];
        }

        return string.Empty;
    }

    /// <summary>
    /// 获得参数类型的默认值
    /// </summary>
    /// <param name="dataType"></param>
    /// <returns></returns>
    private static string GetDefaultValue(string dataType)
    {
        // A null type gets FormatChars.空字符 as its default.
        if (dataType == null)
        {
            return FormatChars.空字符;
        }

        // Comparisons are exact string matches, so a type spelled differently from the DATATYPE
        // values falls through to the empty default at the end.
        if (dataType == DATATYPE.U8 || dataType == DATATYPE.U16 || dataType == DATATYPE.U32 || dataType == DATATYPE.S32)
        {
            return Constants.整型默认值;
        }

        if (dataType == DATATYPE.PU8 || dataType == DATATYPE.PU16 || dataType == DATATYPE.PU32 || dataType == DATATYPE.PS32 || dataType == DATATYPE.POINTER)
        {
            return Constants.指针默认值;
        }

        if (dataType == DATATYPE.FLOAT || dataType == DATATYPE.DOUBLE)
        {
            return Constants.浮点型默认值;
        }

        return FormatChars.空字符;
    }
}
