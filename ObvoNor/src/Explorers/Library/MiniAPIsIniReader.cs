/*
 * Parses an INI-style file into method descriptions. Each bracketed section starts a method, and
 * key=value lines under it set the method's namespace, its Base64-decoded texts and its arguments,
 * taken from keys beginning with D. Each argument value is a comma list of a name, a type code, a
 * format code and an optional Base64 text. The two codes are mapped to a type name, and that name
 * picks the argument's default value. The methods are then grouped by namespace, and the whole
 * grouping is wrapped under one fixed outer key.
 */
using System.Text;
using System.Text.RegularExpressions;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Explorers.Library;

public static class MiniAPIsIniReader
{
	/// <summary>
	/// 异步从INI文件加载高级API映射
	/// </summary>
	/// <param name="filePath">INI文件路径</param>
	/// <returns>API映射字典</returns>
	public static Task<Dictionary<string, Dictionary<string, List<MethodInfo>>>> LoadFromFileAsync(string filePath)
	{
		// Runs the synchronous parse on a thread-pool thread, so file errors and parse exceptions
		// surface through the returned task.
		return Task.Run(() => LoadFromFile(filePath));
	}

	/// <summary>
	/// 从INI文件加载高级API映射
	/// </summary>
	/// <param name="filePath">INI文件路径</param>
	/// <returns>API映射字典</returns>
	public static Dictionary<string, Dictionary<string, List<MethodInfo>>> LoadFromFile(string filePath)
	{
		if (!File.Exists(filePath))
		{
			// A missing file yields an empty outer map rather than an exception.
			return [];
		}

		// Keyed by section name, so a repeated section replaces the earlier method here, and the
		// lines that follow fill the new object.
		Dictionary<string, MethodInfo> methods = new();
		string[] lines = File.ReadAllLines(filePath);
		// Stays null until the first section header, so key=value lines before any header are
		// ignored by the check below.
		MethodInfo? currentMethod = null;

		foreach (string line in lines)
		{
			string trimmedLine = line.Trim();

			// 跳过空行和注释
			if (string.IsNullOrEmpty(trimmedLine) || trimmedLine.StartsWith("//") || trimmedLine.StartsWith(";"))
			{
				// Comment markers count only at the start of the trimmed line, so a trailing ";
				// note" stays part of the value.
				continue;
			}

			// 处理节名（方法名）
			if (trimmedLine.StartsWith("[") && trimmedLine.EndsWith("]"))
			{
				// Only the brackets are stripped; "[ Foo ]" gives the name " Foo " with its
				// spaces.
				string methodName = trimmedLine.Substring(1, trimmedLine.Length - 2);
				currentMethod = new()
				{
					Arguments = [],
					Name = methodName,
					ReturnValues = new List<ArgumentInfo>(1)
					{
						new()
						{
							// Every method starts with exactly one uint return value, and no key
							// in the file changes it.
							Name = TestCaseModel.DefaultReturnValueName,
							DataType = "uint",
							Description = "Return Description"
						}
					}
				};
				methods[methodName] = currentMethod;
				continue;
			}

			// 处理属性值
			if (currentMethod != null && trimmedLine.Contains("="))
			{
				// Splits at the first '=', so a value may itself contain '=', as Base64 padding
				// does.
				int equalIndex = trimmedLine.IndexOf('=');
				string key = trimmedLine.Substring(0, equalIndex).Trim();
				string value = trimmedLine.Substring(equalIndex + 1).Trim();

				// Keys match case-insensitively, and "sourcecode" lines are recognised and
				// discarded.
				switch (key.ToLower())
				{
					case "namespace":
						currentMethod.Namespace = value;
						break;
					case "doc":
						currentMethod.Description = DecodeBase64(value);
						break;
					case "sourcecode":
						break;
					case "description":
						currentMethod.Doc = DecodeBase64(value);
						break;
					default:
						{
							// 处理参数
							if (key.StartsWith("D", StringComparison.OrdinalIgnoreCase))
							{
								int.Parse(key.Substring(4));
								// For example, "count,0,3" gives an argument named "count" whose
								// type code 0 and format 3 map to "int".
								string[] paramParts = value.Split(',');
								// Entries with fewer than three parts are skipped silently, while
								// non-numeric codes make int.Parse throw and abort the whole load.
								if (paramParts.Length >= 3)
								{
									ArgumentInfo argument = new()
									{
										Name = paramParts[0],
										// 转换数据类型
										DataType = ConvertDataType(int.Parse(paramParts[1]), int.Parse(paramParts[2])),
										Description = paramParts.Length > 3 ? DecodeBase64(paramParts[3]) : string.Empty,
									};
									// The default value comes from the mapped type name and is
									// never read from the file.
									argument.DefaultValue = ConvertDataType(argument.DataType);
									currentMethod.Arguments.Add(argument);
								}
							}
							break;
						}
				}
			}
		}

		Dictionary<string, List<MethodInfo>> result = new();

		// Namespaces are not deduplicated, so a group repeats here and is just reassigned. A
		// method without a namespace line is grouped under an empty namespace.
		var namespaces = methods.Values.Select(x => x.Namespace ?? string.Empty).ToList();
		foreach (var group in namespaces)
		{
			// Keeps the methods in the dictionary's enumeration order within each namespace.
			var methodsenurm = methods.Values.Where(x => (x.Namespace ?? string.Empty).Equals(group)).ToList();
			// 将结果存储到字典中
			result[group] = methodsenurm;
		}

		// 默认处理
		return new()
		{
			{ "默认分组", result }
		};
	}

	// 辅助方法：数据类型代码转换为类型名
	private static string ConvertDataType(int typeCode, int format)
	{
		// Only type codes -1 and 0 are mapped; any other code yields "string".
		switch (typeCode)
		{
			case -1:
			case 0:
				// Both codes share this table and differ only at formats 0 and 13, so (-1,13)
				// gives "void" and (0,13) gives "char", and unlisted formats such as 2 or 8 fall
				// back to "string".
				switch (format)
				{
					case 0:
						return typeCode == -1 ? "uint" : "byte";
					case 1:
						return "sbyte";
					case 3:
						return "int";
					case 4:
						return "uint";
					case 5:
						return "long";
					case 6:
						return "ulong";
					case 7:
						return "short";
					case 9:
						return "ushort";
					case 11:
						return "double";
					case 12:
						return "byte";
					case 13:
						return typeCode == -1 ? "void" : "char";
					case 14:
						return "bool";
					case 15:
						return "object";
					case 16:
						return "string";
					case 17:
						return "DateTime";
					case 18:
						return "TimeSpan";
					case 19:
						return "decimal";
					default:
						return "string";
				}
			default:
				return "string";
		}
	}

	// 辅助方法：根据类型名获取默认值
	private static string ConvertDataType(string dataType)
	{
		// As in the JSON library reader: integers and floating-point numbers get their zero, any
		// other type an empty default.
		switch (dataType)
		{
			case "sbyte":
			case "byte":
			case "short":
			case "ushort":
			case "int":
			case "uint":
			case "long":
			case "ulong":
				return Constants.整型默认值;
			case "double":
			case "decimal":
				return Constants.浮点型默认值;
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// 安全地解码Base64字符串,自动处理URL安全的Base64变种和非标准长度
	/// </summary>
	/// <param name="encodedData">Base64编码的字符串</param>
	/// <returns>解码后的字符串</returns>
	private static string DecodeBase64(string encodedData)
	{
		// Any decoding failure, including the empty-input exception, returns the raw text, so
		// plain non-Base64 text passes through unchanged.
		try
		{
			return DecodeBase64(encodedData, Encoding.UTF8);
		}
		catch
		{
			return encodedData;
		}
	}

	/// <summary>
	/// 安全地解码Base64字符串,自动处理URL安全的Base64变种和非标准长度
	/// </summary>
	/// <param name="encodedData">Base64编码的字符串</param>
	/// <param name="encoding">文本编码格式,默认UTF8</param>
	/// <returns>解码后的字符串</returns>
	private static string DecodeBase64(string encodedData, Encoding encoding = null)
	{
		if (string.IsNullOrEmpty(encodedData))
		{
			throw new ArgumentNullException(nameof(encodedData));
		}

		encoding ??= Encoding.UTF8;

		// Removes whitespace anywhere in the string, not just at the ends.
		string base64 = Regex.Replace(encodedData, @"\s+", string.Empty);

		// 处理URL安全的Base64变种（RFC 4648）
		base64 = base64
			.Replace('-', '+')     // 替换URL安全的字符
			.Replace('_', '/');

		// 计算需要添加的填充字符数
		int padding = 4 - (base64.Length % 4);
		// For example, a length of 10 gives 4 - 2 = 2, so "==" is appended, while a length of 12
		// gives 4, which adds nothing.
		if (padding is > 0 and < 4)
		{
			base64 += new string('=', padding);
		}

		// 移除多余的填充字符
		int lastEq = base64.IndexOf('=');
		// Cuts the string to end three characters after the first '=', keeping that '=' and at
		// most two more.
		if (lastEq is not -1)
		{
			int extraPadding = base64.Length - lastEq - 3;
			if (extraPadding > 0)
			{
				base64 = base64.Substring(0, base64.Length - extraPadding);
			}
		}

		try
		{
			byte[] bytes = Convert.FromBase64String(base64);
			return encoding.GetString(bytes);
		}
		catch (FormatException ex)
		{
			// The wrapper above catches this and returns the original text.
			throw new FormatException(ObvoNor.Properties.Resources.MsgInvalidBase64, ex);
		}
	}
}
