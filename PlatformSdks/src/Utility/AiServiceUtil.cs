/*
 * Wraps a JSON-over-HTTP AI service for projects. It covers creating a project's dataset and
 * reading its status, uploading signal, requirement and test-case data, reading chat history, and
 * getting test steps from an agent either as one reply or as a server-sent event stream. Each
 * public method builds its URL from apiUrl with trailing slashes trimmed plus a
 * projects/{projectId} path, and sends through one shared static HttpClient. Replies are read with
 * JsonDocument. The streaming call hands each data line to ParseSseEvent, which uses
 * ParseChatModelEndContent, ParseTestSteps and ParseHistory. The dataset, history, chat and
 * test-case calls throw HttpRequestException on a non-success status, the file imports log and
 * return false, and the streaming call reports failures through its callback.
 */
using log4net;
using PlatformSdks.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace PlatformSdks.Utility
{
    /// <summary>
    /// Holds no instance state: every member is static, so concurrent callers share only the logger
    /// and the HTTP client below.
    /// </summary>
    public class AiServiceUtil
    {
        /// <summary>
        /// Several methods log whole response bodies through this logger at Info level, including
        /// chat content.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(typeof(AiServiceUtil));
        /// <summary>
        /// Every request in this class goes through this single client, so its 300-second timeout
        /// bounds each send, including the header wait of the streaming call.
        /// </summary>
        private static readonly HttpClient _httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(300) };

        /// <summary>
        /// Asks the service to create the dataset for projectId. Returns true only when a
        /// successful reply is a JSON object with project_name, returns false for any other
        /// successful reply, and throws HttpRequestException on a non-success status. A body that
        /// is not JSON makes JsonDocument.Parse throw.
        /// </summary>
        public static async Task<bool> CreateDataSetAsync(string apiUrl, string projectId)
        {
            _log.Info("调用AI创建数据集接口");
            // TrimEnd removes every trailing slash, so base, base/ and base// all yield
            // base/projects/P1/datasets for projectId P1; projectId is inserted as is, with no URL
            // escaping.
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/datasets";
            // Passing null content sends the POST without a body.
            var response = await _httpClient.PostAsync(url, null);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                // The error body is read before throwing so that the server's own message ends up
                // in the exception text.
                throw new HttpRequestException($"请求失败: {response.StatusCode}. 内容: {errorContent}");
            }

            var responseBody = await response.Content.ReadAsStringAsync();
            // 使用 JsonDocument 解析 JSON 响应
            using JsonDocument doc = JsonDocument.Parse(responseBody);
            JsonElement root = doc.RootElement;

            // TryGetProperty needs the root to be a JSON object; an array or scalar reply throws
            // InvalidOperationException rather than returning false.
            if (root.TryGetProperty("project_name", out JsonElement projectNameElement))
            {
                _log.Info("调用AI数据集接口成功，项目名称: " + projectNameElement.GetString());
                return true;
            }

            // A successful status without project_name counts as failure and nothing is logged.
            return false;
        }

        /// <summary>
        /// 传入一个项目编码，获取这个项目的数据集状态
        /// </summary>
        /// <param name="apiUrl">ai地址</param>
        /// <param name="projectId">项目编码</param>
        /// <returns>status状态</returns>
        public static async Task<string> GetDataSetStatusAsync(string apiUrl, string projectId)
        {
            // The status endpoint answers with a list of datasets; the loop below picks the one
            // whose dataset_name equals projectId, compared ordinally and case-sensitively.
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/datasets/status";

            // 发送 GET 请求
            var response = await _httpClient.GetAsync(url);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"请求失败: {response.StatusCode}. 内容: {errorContent}");
            }

            // Only the parsing sits inside the try: HTTP failures above throw directly, while
            // parse and shape errors are logged and then rethrown.
            var responseBody = await response.Content.ReadAsStringAsync();
            try
            {
                using JsonDocument doc = JsonDocument.Parse(responseBody);
                JsonElement root = doc.RootElement;

                // 检查根节点是否包含 "datasets" 数组
                if (root.TryGetProperty("datasets", out JsonElement datasetsElement) && datasetsElement.ValueKind == JsonValueKind.Array)
                {
                    // The first dataset with a matching name and a processing_status wins; a match
                    // without the status is skipped, so a later entry with the same name can still
                    // supply one.
                    foreach (var dataset in datasetsElement.EnumerateArray())
                    {
                        // 检查 dataset_name 是否匹配
                        if (dataset.TryGetProperty("dataset_name", out JsonElement nameElement) &&
                            nameElement.GetString() == projectId)
                        {
                            // 找到匹配项，读取并返回其 processing_status
                            if (dataset.TryGetProperty("processing_status", out JsonElement statusElement))
                            {
                                // GetString returns null for a JSON null and throws
                                // InvalidOperationException for a number or object, which the
                                // catch below logs and rethrows.
                                return statusElement.GetString();
                            }
                            // 尽管名称匹配，但未找到 status 属性，继续检查下一个数据集
                        }
                    }
                }
                else
                {
                    // JSON 结构不符合预期（例如，缺少 "datasets" 数组）
                    _log.Error("调用AI查询数据集状态接口，响应中未找到 datasets 数组。");
                }
            }
            catch (Exception ex)
            {
                _log.Error("调用AI查询数据集状态接口，JSON 解析错误: " + ex.Message);
                // A bare throw rethrows the original exception and keeps its stack trace.
                throw;
            }
            // null covers three cases: no datasets array, no dataset named projectId, or matching
            // entries that all lack processing_status.
            return null;
        }

        /// <summary>
        /// 文件导入：调用接口，上传数据文件。
        /// 使用 MultipartFormDataContent 将整个文件列表作为一次 HTTP POST 请求上传。
        /// </summary>
        /// <param name="apiUrl">AI地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="directoryPath">存放目录</param>
        /// <returns></returns>
        public static async Task<bool> ImportSignalFilesAsync(string apiUrl, string projectId, string directoryPath)
        {
            _log.Info("调用AI导入信号文件接口");
            // 1. 验证文件路径列表
            if (!Directory.Exists(directoryPath))
            {
                throw new DirectoryNotFoundException("未找到目录: " + directoryPath);
            }
            // Only .json files directly inside directoryPath are picked up, and subfolders are
            // ignored. With no match the request is still sent, as an empty multipart body.
            var filePaths = Directory.GetFiles(directoryPath, "*.json", SearchOption.TopDirectoryOnly);

            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/test-signal/import-file";

            // 2. 使用 MultipartFormDataContent 上传
            using (var formData = new MultipartFormDataContent())
            {
                foreach (var filePath in filePaths)
                {
                    var fileName = Path.GetFileName(filePath);
                    // 使用 StreamContent 包装文件流
                    var stream = new StreamContent(new FileStream(filePath, FileMode.Open, FileAccess.Read));
                    // Every part uses the same form field name, files, with the file name as its
                    // filename. Disposing formData at the end of the using also disposes these
                    // parts and their file streams.
                    formData.Add(stream, "files", fileName);
                }

                // All files travel in one request, so a rejected upload fails the whole batch;
                // exceptions from the send are not caught and reach the caller.
                var response = await _httpClient.PostAsync(url, formData);

                if (response.IsSuccessStatusCode)
                {
                    var responseBody = await response.Content.ReadAsStringAsync();
                    using JsonDocument doc = JsonDocument.Parse(responseBody);
                    JsonElement root = doc.RootElement;

                    // Success here means the reply has imported; GetInt32 expects a whole number
                    // there and throws otherwise.
                    if (root.TryGetProperty("imported", out JsonElement importedProperty))
                    {
                        _log.Info($"调用AI导入信号文件接口，成功导入条目数: {importedProperty.GetInt32()}");
                        return true;
                    }
                    // A success status without imported is logged with the raw body and still
                    // falls through to return false.
                    _log.Info("调用AI导入信号文件接口，上传成功: " + responseBody);
                }
                else
                {
                    var errorContent = await response.Content.ReadAsStringAsync();
                    _log.Error($"调用AI导入信号文件接口，上传失败: {response.StatusCode}, {errorContent}");
                }
            }
            // Reached on a non-success status or on a reply without imported; unlike
            // CreateDataSetAsync, an HTTP error status here does not throw.
            return false;
        }

        /// <summary>
        /// 文件导入：调用接口，一个一个的上传数据文件。
        /// </summary>
        /// <param name="apiUrl">AI地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="directoryPath">存放目录</param>
        /// <returns></returns>
        public static async Task<bool> ImportSignalFilesOneByOneAsync(string apiUrl, string projectId, string directoryPath)
        {
            _log.Info("调用AI导入信号文件接口");
            // 1. 验证文件路径列表
            if (!Directory.Exists(directoryPath))
            {
                throw new DirectoryNotFoundException("未找到目录: " + directoryPath);
            }
            var filePaths = Directory.GetFiles(directoryPath, "*.json", SearchOption.TopDirectoryOnly);
            // An empty directory means nothing to upload: it is logged at error level but returns
            // true, because no upload failed.
            if (filePaths.Length == 0)
            {
                _log.Error("调用AI导入信号文件接口，目录下没有找到 JSON 文件。");
                return true;
            }

            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/test-signal/import-file";
            // Every file whose stream opens lands in exactly one counter. A file that cannot be
            // opened throws out of the method, because its FileStream is created outside the try.
            int successCount = 0;
            int failCount = 0;
            foreach (var filePath in filePaths)
            {
                var fileName = Path.GetFileName(filePath);
                // FileShare.Read lets other readers keep the file open during the upload; the
                // using closes it before the next file is opened, so one file is held at a time.
                using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // 构造当前需要上传的 multipart 内容
                    var formData = new MultipartFormDataContent();
                    var stream = new StreamContent(fileStream);
                    formData.Add(stream, "files", fileName);
                    // The try covers sending and parsing, so a network error, a timeout or a
                    // malformed reply for one file is counted as a failure and the loop goes on to
                    // the next file.
                    try
                    {
                        var response = await _httpClient.PostAsync(url, formData);

                        if (response.IsSuccessStatusCode)
                        {
                            var responseBody = await response.Content.ReadAsStringAsync();
                            using JsonDocument doc = JsonDocument.Parse(responseBody);
                            JsonElement root = doc.RootElement;

                            // Unlike the batch method, a missing imported still counts as success
                            // here; only the status code decides.
                            if (root.TryGetProperty("imported", out JsonElement importedProperty))
                            {
                                _log.Info($"调用AI导入信号文件接口[{fileName}] 成功导入条目数: {importedProperty.GetInt32()}");
                            }
                            // Incremented only after parsing and logging succeed; a JSON error in
                            // a 2xx reply jumps to the catch and is counted as a failure instead.
                            successCount++;
                        }
                        else
                        {
                            var errorContent = await response.Content.ReadAsStringAsync();
                            _log.Error($"调用AI导入信号文件接口[{fileName}] 上传失败: {response.StatusCode}, {errorContent}");
                            failCount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Error($"调用AI导入信号文件接口[{fileName}] 发生网络异常: {ex.Message}");
                        failCount++;
                    }
                }
            }
            // Writes to standard output as well as the log.
            Console.WriteLine("--- 处理完成 ---");
            _log.Info($"调用AI导入信号文件接口成功: {successCount}, 失败: {failCount}");
            // Example: three files where the second gets status 500 give successCount 2, failCount
            // 1 and a result of false, and all three files are still attempted.
            return failCount == 0;
        }

        /// <summary>
        /// 文件导入：调用接口，上传需求文件。
        /// </summary>
        /// <param name="apiUrl">AI地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="directoryPath">存放目录</param>
        /// <returns></returns>
        public static async Task<bool> ImportRequirementFilesAsync(string apiUrl, string projectId, string directoryPath)
        {
            _log.Info("调用AI导入需求文件接口");
            // 1. 验证文件路径列表
            if (!Directory.Exists(directoryPath))
            {
                throw new DirectoryNotFoundException("未找到目录: " + directoryPath);
            }
            // Unlike the signal import, every file matching *.* in the top directory is sent, not
            // just .json files. Subfolders are skipped, and an empty directory still sends an
            // empty request.
            var filePaths = Directory.GetFiles(directoryPath, "*.*", SearchOption.TopDirectoryOnly);

            // Request and result rules match ImportSignalFilesAsync; only the endpoint path
            // differs.
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/requirements/import-file";

            // 2. 使用 MultipartFormDataContent 上传
            using (var formData = new MultipartFormDataContent())
            {
                foreach (var filePath in filePaths)
                {
                    var fileName = Path.GetFileName(filePath);
                    // 使用 StreamContent 包装文件流
                    var stream = new StreamContent(new FileStream(filePath, FileMode.Open, FileAccess.Read));
                    formData.Add(stream, "files", fileName);
                }

                var response = await _httpClient.PostAsync(url, formData);

                if (response.IsSuccessStatusCode)
                {
                    var responseBody = await response.Content.ReadAsStringAsync();
                    using JsonDocument doc = JsonDocument.Parse(responseBody);
                    JsonElement root = doc.RootElement;

                    if (root.TryGetProperty("imported", out JsonElement importedProperty))
                    {
                        _log.Info($"调用AI导入需求文件接口，成功导入条目数: {importedProperty.GetInt32()}");
                        return true;
                    }
                    _log.Info("调用AI导入需求文件接口，上传成功: " + responseBody);
                }
                else
                {
                    var errorContent = await response.Content.ReadAsStringAsync();
                    _log.Error($"调用AI导入需求文件接口，上传失败: {response.StatusCode}, {errorContent}");
                }
            }
            return false;
        }

        /// <summary>
        /// 查询指定的对话历史
        /// </summary>
        /// <param name="apiUrl">ai地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="uuid">历史对话的ID</param>
        /// <returns>AiChatHistoryResult 历史对话集合</returns>
        /// <exception cref="HttpRequestException"></exception>
        public static async Task<AiChatHistoryResult> QueryChatHistoryAsync(string apiUrl, string projectId, string uuid)
        {
            _log.Info("调用AI获取指定的对话历史接口");

            // uuid picks the conversation and, like projectId, goes into the path without
            // escaping.
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/agent/history/{uuid}";

            // 发送 GET 请求
            var response = await _httpClient.GetAsync(url);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"请求失败: {response.StatusCode}. 内容: {errorContent}");
            }

            var responseBody = await response.Content.ReadAsStringAsync();

            // The whole reply is logged at Info level, including message text.
            _log.Info("调用AI获取指定的对话历史接口，返回：" + responseBody);
            // 使用 JsonDocument 解析 JSON 响应
            using JsonDocument doc = JsonDocument.Parse(responseBody);
            var list = new List<AiChatDto>();
            JsonElement root = doc.RootElement;

            // When present, history must be a JSON array; EnumerateArray throws for any other
            // kind.
            if (root.TryGetProperty("history", out JsonElement historyArrays))
            {
                foreach (JsonElement history in historyArrays.EnumerateArray())
                {
                    // An entry without role or content yields a DTO with that property left at its
                    // default. The entry is still added, so the list keeps the server's order and
                    // count.
                    var chatDto = new AiChatDto();
                    if (history.TryGetProperty("role", out JsonElement roleProperty))
                    {
                        chatDto.Role = roleProperty.GetString();
                    }
                    if (history.TryGetProperty("content", out JsonElement contentProperty))
                    {
                        chatDto.Content = contentProperty.GetString();
                    }
                    list.Add(chatDto);
                }
                return new AiChatHistoryResult()
                {
                    Success = true,
                    History = list
                };
            }
            // A reply without history still reports Success = true, and History is not assigned in
            // this case.
            return new AiChatHistoryResult()
            {
                Success = true
            };
        }

        /// <summary>
        /// 调用 AI 智能体进行测试步骤生成和对话。
        /// </summary>
        /// <param name="apiUrl">ai地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="uuid">对话的id</param>
        /// <param name="description">提问的信息</param>
        /// <returns>AiTestStepsResult 返回测试步骤集合和对话内容</returns>
        /// <exception cref="HttpRequestException"></exception>
        public static async Task<AiTestStepsResult> GenerateTestStepsAsync(string apiUrl, string projectId, string uuid, string description)
        {
            _log.Info("调用AI智能体对话接口");
            // 1. 构建请求正文 (使用 System.Text.Json.Utf8JsonWriter)
            byte[] utf8JsonBytes;
            // The body is {"message": description, "agent_run_id": uuid}; Utf8JsonWriter escapes
            // both values, so quotes or line breaks in description cannot break the JSON.
            using (var stream = new MemoryStream())
            {
                var options = new JsonWriterOptions { Indented = false };
                using (var writer = new Utf8JsonWriter(stream, options))
                {
                    writer.WriteStartObject();
                    writer.WriteString("message", description);
                    writer.WriteString("agent_run_id", uuid);
                    writer.WriteEndObject();
                    writer.Flush();
                }
                // The writer has been flushed inside its using, so every buffered byte is in the
                // MemoryStream before ToArray copies it.
                utf8JsonBytes = stream.ToArray();
            }

            // 2. 构造 API URL
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/agent/chat";

            // 3. 发送请求
            using (var httpContent = new ByteArrayContent(utf8JsonBytes))
            {
                // ByteArrayContent has no content type of its own, so application/json is set
                // explicitly.
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                var response = await _httpClient.PostAsync(url, httpContent);

                if (!response.IsSuccessStatusCode)
                {
                    var errorContent = await response.Content.ReadAsStringAsync();
                    throw new HttpRequestException($"请求失败: {response.StatusCode}. 内容: {errorContent}");
                }
                var responseBody = await response.Content.ReadAsStringAsync();

                _log.Info("调用AI智能体对话接口，返回：" + responseBody);
                // 4. 使用 JsonDocument 解析响应
                using JsonDocument doc = JsonDocument.Parse(responseBody);
                var list = new List<TestStepDto>();
                var historyList = new List<AiChatDto>();
                JsonElement root = doc.RootElement;

                // --- 统一解析 conversation_history 字段 ---
                if (root.TryGetProperty("conversation_history", out JsonElement historyArrays))
                {
                    // conversation_history is collected first so that every returned result except
                    // the final fallback carries it; when present, it must be an array.
                    foreach (JsonElement history in historyArrays.EnumerateArray())
                    {
                        var chatDto = new AiChatDto();
                        if (history.TryGetProperty("role", out JsonElement roleProperty))
                        {
                            chatDto.Role = roleProperty.GetString();
                        }
                        if (history.TryGetProperty("content", out JsonElement contentProperty))
                        {
                            chatDto.Content = contentProperty.GetString();
                        }
                        historyList.Add(chatDto);
                    }
                }

                // 读取结果类型 (type)
                if (root.TryGetProperty("type", out JsonElement typeProperty))
                {
                    // ToString gives the text of a string value and raw JSON for any other kind.
                    // The comparisons below are ordinal and case-sensitive, so TestCase or a
                    // numeric type reaches the final else and is reported as an error.
                    string type = typeProperty.ToString();
                    // 检查是否为测试步骤结果 (type: "testcase")
                    if (type.Equals("testcase"))
                    {
                        // 检查是否包含 "content" 字段（测试步骤数组）
                        if (root.TryGetProperty("content", out JsonElement contentArray))
                        {
                            // content must be an array; each element becomes one TestStepDto, in
                            // the same order.
                            foreach (JsonElement contentObject in contentArray.EnumerateArray())
                            {
                                TestStepDto testStepDto = new TestStepDto();
                                if (contentObject.TryGetProperty("stepNumber", out JsonElement stepNumberProperty))
                                {
                                    // stepNumber must be a JSON integer: 3 becomes "3", while a
                                    // string "3" or 3.5 throws and escapes the method.
                                    testStepDto.StepNumber = stepNumberProperty.GetInt32().ToString();
                                }
                                if (contentObject.TryGetProperty("stepComment", out JsonElement stepCommentProperty))
                                {
                                    testStepDto.StepComment = stepCommentProperty.GetString();
                                }
                                if (contentObject.TryGetProperty("stepDescription", out JsonElement stepDescriptionProperty))
                                {
                                    testStepDto.StepDescription = stepDescriptionProperty.GetString();
                                }
                                if (contentObject.TryGetProperty("stepExpectedResult", out JsonElement stepExpectedResultProperty))
                                {
                                    testStepDto.ExpectedResult = stepExpectedResultProperty.GetString();
                                }
                                list.Add(testStepDto);
                            }
                            // Returned only when content exists; a testcase reply without content
                            // falls through to the generic failure at the end, which carries no
                            // history.
                            return new AiTestStepsResult()
                            {
                                Success = true,
                                Type = type,
                                TestSteps = list,
                                History = historyList
                            };
                        }
                    }
                    // 检查是否为对话结果 (type: "interactive")
                    else if (type.Equals("interactive"))
                    {
                        // 检查是否包含 "content" 字段（对话内容）
                        if (root.TryGetProperty("content", out JsonElement contentProperty))
                        {
                            // An interactive reply carries prose in content, which must be a
                            // string or GetString throws; without content it also falls through to
                            // the generic failure.
                            return new AiTestStepsResult()
                            {
                                Success = true,
                                Type = type,
                                Content = contentProperty.GetString(),
                                History = historyList
                            };
                        }
                    }
                    else if (type.Equals("error"))
                    {
                        // An error reply keeps its content as Message; a missing content leaves
                        // Message empty.
                        string message = string.Empty;
                        if (root.TryGetProperty("content", out JsonElement contentProperty))
                        {
                            message = contentProperty.GetString();
                        }
                        return new AiTestStepsResult
                        {
                            Success = false,
                            Type = type,
                            Message = message,
                            History = historyList
                        };
                    }
                    else
                    {
                        // Any other type is turned into Type = error with Success = false, so this
                        // method only ever returns testcase, interactive or error as its Type.
                        string message = string.Empty;
                        if (root.TryGetProperty("content", out JsonElement contentProperty))
                        {
                            message = contentProperty.GetString();
                        }
                        return new AiTestStepsResult
                        {
                            Success = false,
                            Type = "error",
                            Message = message,
                            History = historyList
                        };
                    }
                }
                // 如果 JSON 结构不符合预期
                return new AiTestStepsResult()
                {
                    Success = false,
                    Type = "error",
                };
            }
        }

        /// <summary>
        /// 调用接口，将生成的测试用例导入到项目中。
        /// </summary>
        /// <param name="apiUrl">ai地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="testcase">测试用例JSON字符串</param>
        /// <returns></returns>
        public static async Task<bool> ImportTestcaseAsync(string apiUrl, string projectId, string testcase)
        {
            _log.Info("调用AI导入测试用例接口");
            // 1. 构建请求正文 (使用 System.Text.Json.Utf8JsonWriter)
            byte[] utf8JsonBytes;
            // testcase is written as a JSON string value, not as a nested object, so JSON text in
            // it arrives escaped, e.g. {"a":1} is sent as "{\"a\":1}".
            using (var stream = new MemoryStream())
            {
                var options = new JsonWriterOptions { Indented = false };
                using (var writer = new Utf8JsonWriter(stream, options))
                {
                    writer.WriteStartObject();
                    // projectId is sent twice, in the body as project_name and in the URL path.
                    writer.WriteString("project_name", projectId);
                    writer.WriteString("test_case", testcase);
                    writer.WriteEndObject();
                    writer.Flush();
                }
                utf8JsonBytes = stream.ToArray();
            }

            // 2. 构造 API URL
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/test-case/import";

            // 3. 发送请求
            using (var httpContent = new ByteArrayContent(utf8JsonBytes))
            {
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                var response = await _httpClient.PostAsync(url, httpContent);

                if (!response.IsSuccessStatusCode)
                {
                    var errorContent = await response.Content.ReadAsStringAsync();
                    throw new HttpRequestException($"请求失败: {response.StatusCode}. 内容: {errorContent}");
                }
                var responseBody = await response.Content.ReadAsStringAsync();

                _log.Info("调用AI导入测试用例接口，返回：" + responseBody);
                // 4. 使用 JsonDocument 解析响应
                using JsonDocument doc = JsonDocument.Parse(responseBody);
                JsonElement root = doc.RootElement;

                // 检查是否为导入成功 (imported)
                if (root.TryGetProperty("imported", out JsonElement importedProperty))
                {
                    // The count goes to standard output rather than the logger; imported must be
                    // an integer or GetInt32 throws.
                    Console.WriteLine($"成功导入条目数: {importedProperty.GetInt32()}");
                    return true;
                }
            }
            // A successful reply without imported returns false, while a non-success status throws
            // instead.
            return false;
        }

        /// <summary>
        /// SSE 流式生成测试步骤——通过 HttpCompletionOption.ResponseHeadersRead 读取服务端推送的事件流。
        /// 每当接收到有效的事件 JSON 时，就回调 <paramref name="onEventAsync"/>。
        /// 当接收到 interrupt / testcase 事件或流结束时返回（不再抛出取消异常，由 CancellationToken 控制）。
        /// </summary>
        /// <param name="apiUrl">ai地址</param>
        /// <param name="projectId">项目编码</param>
        /// <param name="uuid">对话的ID</param>
        /// <param name="description">提问的信息</param>
        /// <param name="onEventAsync">每收到一条 SSE 事件时触发的异步回调（传入解析后的结果）</param>
        /// <param name="cancellationToken">取消令牌，调用方通过它终止长连接</param>
        public static async Task GenerateTestStepsStreamAsync(
            string apiUrl,
            string projectId,
            string uuid,
            string description,
            Func<AiTestStepsStreamResult, Task> onEventAsync,
            CancellationToken cancellationToken = default)
        {
            // 1. 构建请求体
            byte[] utf8JsonBytes;
            // Builds the same message and agent_run_id body as GenerateTestStepsAsync; disposing
            // the writer flushes it before ToArray.
            using (var stream = new MemoryStream())
            {
                using (var writer = new Utf8JsonWriter(stream))
                {
                    writer.WriteStartObject();
                    writer.WriteString("message", description);
                    writer.WriteString("agent_run_id", uuid);
                    writer.WriteEndObject();
                }
                utf8JsonBytes = stream.ToArray();
            }

            // 2. URL
            var url = $"{apiUrl.TrimEnd('/')}/projects/{projectId}/agent/chat/stream";

            // After the send, only requestError is checked; response may still be set when the
            // status check below fails.
            string requestError = null;
            HttpResponseMessage response = null;

            // 3 和 4：构建并发送请求（10分钟超时，并监听外部取消）
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
            {
                // The 10-minute limit and the caller's token cover only sending and waiting for
                // headers. This linked source is disposed when the block ends, and reading the
                // body later watches only cancellationToken.
                cts.CancelAfter(TimeSpan.FromMinutes(10));

                var httpRequest = new HttpRequestMessage(HttpMethod.Post, url)
                {
                    Content = new ByteArrayContent(utf8JsonBytes)
                    {
                        Headers = { ContentType = new MediaTypeHeaderValue("application/json") }
                    }
                };

                // Disposing the request disposes its body content, not the response read later.
                using (httpRequest)
                {
                    // ResponseHeadersRead lets SendAsync complete once headers arrive, so events
                    // can be read as the server pushes them instead of after the whole stream
                    // ends.
                    try
                    {
                        // 5. 使用 ResponseHeadersRead 不缓冲整个响应体
                        response = await _httpClient.SendAsync(httpRequest, HttpCompletionOption.ResponseHeadersRead, cts.Token);
                        // A non-success status throws here. Like a network failure or a
                        // cancellation, it becomes an error event through the catch, so send
                        // failures never throw out of this method.
                        response.EnsureSuccessStatusCode();
                    }
                    catch (Exception ex)
                    {
                        _log.Error("调用AI SSE接口失败: " + ex.Message, ex);
                        requestError = "AI服务请求失败: " + ex.Message;
                    }
                }
            }

            // 如果请求阶段出错，在 CancellationToken 的 using 块外触发异步回调
            if (requestError != null)
            {
                if (onEventAsync != null)
                {
                    // The callback is awaited without a try, so any exception it throws, here or
                    // at the later calls, leaves this method and reaches the caller.
                    await onEventAsync(new AiTestStepsStreamResult
                    {
                        Success = false,
                        Type = "error",
                        Message = requestError,
                        OperationTime = DateTime.Now
                    });
                }
                // After the single error event the method ends and no stream is read.
                return;
            }

            // 6. 逐行读取 SSE 流
            var stream2 = await response.Content.ReadAsStreamAsync();
            // If the token is already cancelled, Register runs the disposal at once and the loop
            // exits on its first check. The registration lives only as long as the loop, so a
            // cancel after the method returns does nothing to the stream.
            using (cancellationToken.Register(() => stream2.Dispose()))
            using (var reader = new StreamReader(stream2))
            {
                while (true)
                {
                    // Cancellation is checked between lines. ReadLineAsync is given no token, so a
                    // cancel during a read closes the stream, which ends the pending read.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        break;
                    }

                    string readError = null;
                    string line = null;

                    try
                    {
                        line = await reader.ReadLineAsync();
                    }
                    catch (Exception ex)
                    {
                        // A read that failed because cancellation disposed the stream ends the
                        // loop quietly, with no error event.
                        if (cancellationToken.IsCancellationRequested)
                        {
                            break;
                        }
                        _log.Error("读取SSE流异常: " + ex.Message, ex);
                        readError = "读取SSE流异常: " + ex.Message;
                    }

                    // 读取阶段发生异常 — 错误路由后返回
                    if (readError != null)
                    {
                        if (onEventAsync != null)
                        {
                            await onEventAsync(new AiTestStepsStreamResult
                            {
                                Success = false,
                                Type = "error",
                                Message = readError,
                                OperationTime = DateTime.Now
                            });
                        }
                        // Any other read failure is reported once through the callback and stops
                        // reading.
                        return;
                    }

                    // null 表示流末尾
                    if (line == null)
                    {
                        // A normal end of stream returns without any closing event, so the caller
                        // may never see a terminal result.
                        break;
                    }

                    // Only lines starting with data and one space are parsed. event:, id:, comment
                    // and blank separator lines are ignored, and so is a data line without the
                    // space.
                    if (line.StartsWith("data: "))
                    {
                        // Substring(6) strips the six-character prefix: data: {"type":"stream"}
                        // becomes {"type":"stream"}.
                        var json = line.Substring(6);
                        if (string.IsNullOrWhiteSpace(json))
                        {
                            continue;
                        }

                        AiTestStepsStreamResult sseEvent;
                        try
                        {
                            sseEvent = ParseSseEvent(json);
                        }
                        catch (Exception ex)
                        {
                            _log.Error("解析SSE事件JSON异常: " + ex.Message, ex);
                            // A malformed event is logged and skipped, and reading goes on with
                            // the next line.
                            continue;
                        }

                        if (onEventAsync != null)
                        {
                            // The next line is not read until the callback finishes, so a slow
                            // callback slows how fast the stream is consumed.
                            await onEventAsync(sseEvent);
                        }

                        // 收到 interrupt / testcase 终止事件时结束监听
                        if (sseEvent.Event == "interrupt" ||
                            sseEvent.Event == "testcase" ||
                            sseEvent.Type == "interactive" ||
                            sseEvent.Type == "testcase")
                        {
                            // A stream event named chat_model_end keeps Type stream even when its
                            // inner payload holds steps or an interactive reply, so reading
                            // continues after it until one of these four markers arrives.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 解析原始 SSE JSON 字符串为 AiTestStepsStreamResult。
        /// </summary>
        private static AiTestStepsStreamResult ParseSseEvent(string json)
        {
            using JsonDocument doc = JsonDocument.Parse(json);
            JsonElement root = doc.RootElement;

            // Every parsed event is marked Success = true and stamped with the local time of
            // parsing; only the send and read failures above produce Success = false.
            var result = new AiTestStepsStreamResult { Success = true, OperationTime = DateTime.Now };

            // 顶层 type 字段
            string type = root.TryGetProperty("type", out JsonElement typeEl) ? typeEl.GetString() : string.Empty;
            // stream 的 subType
            string eventName = root.TryGetProperty("event", out JsonElement eventEl) ? eventEl.GetString() : string.Empty;

            // type and event default to empty when missing. A non-string value makes GetString
            // throw, and the caller then skips the whole event.
            result.Type = type;
            result.Event = eventName;

            // contentEl is only meaningful when hasContent is true, and every branch checks that
            // first.
            bool hasContent = root.TryGetProperty("content", out JsonElement contentEl);

            // ---- type = stream 的事件 ----
            if (type == "stream")
            {
                // Unknown event names leave the switch with only Type, Event, Success and
                // OperationTime set, and are still passed to the callback.
                switch (eventName)
                {
                    case "chat_model_end":
                        // content 是被 JSON 编码字符串：{"type":"interactive"|"testcase", "content":...}
                        if (hasContent && contentEl.ValueKind == JsonValueKind.String)
                        {
                            // A non-string content is ignored here; invalid inner JSON throws, so
                            // the caller skips the whole event.
                            ParseChatModelEndContent(contentEl.GetString(), result);
                        }
                        break;

                    case "tool_start":
                        if (hasContent)
                        {
                            // GetRawText keeps JSON exactly as sent, so a string content keeps its
                            // quote marks here, unlike tool_end.
                            result.Content = contentEl.GetRawText();
                        }
                        break;

                    case "tool_end":
                        if (hasContent)
                        {
                            // A string is unwrapped; objects, arrays and numbers are passed on as
                            // raw JSON text.
                            result.Content = contentEl.ValueKind == JsonValueKind.String
                                ? contentEl.GetString()
                                : contentEl.GetRawText();
                        }
                        break;

                    case "interrupt":
                        if (hasContent && contentEl.ValueKind == JsonValueKind.String)
                        {
                            // Interrupt content is kept only when it is a string, otherwise
                            // Content stays unset.
                            result.Content = contentEl.GetString();
                        }
                        break;

                    case "testcase":
                        // Case A：content 是已解析好的 JSON 数组（与 AiTestStepsResult 相同的处理方式）
                        if (hasContent && contentEl.ValueKind == JsonValueKind.Array)
                        {
                            // Steps are taken only when content is already an array; a string here
                            // leaves TestSteps unset.
                            result.TestSteps = ParseTestSteps(contentEl);
                        }
                        break;
                }
            }
            // ---- type = interactive ----
            else if (type == "interactive")
            {
                // Top-level interactive and testcase events carry conversation_history directly;
                // stream events get history only through chat_model_end.
                if (hasContent && contentEl.ValueKind == JsonValueKind.String)
                {
                    result.Content = contentEl.GetString();
                }
                if (root.TryGetProperty("conversation_history", out JsonElement histEl))
                {
                    result.History = ParseHistory(histEl);
                }
            }
            // ---- type = testcase ----
            else if (type == "testcase")
            {
                if (hasContent && contentEl.ValueKind == JsonValueKind.Array)
                {
                    // 已是数组（已由 System.Text.Json 解析管理）
                    result.TestSteps = ParseTestSteps(contentEl);
                }
                // As with interactive, history is read whether or not content was an array.
                if (root.TryGetProperty("conversation_history", out JsonElement histEl))
                {
                    result.History = ParseHistory(histEl);
                }
            }

            return result;
        }

        /// <summary>
        /// 解析 chat_model_end 事件中嵌入的 content 内层 JSON 字符串。
        /// </summary>
        private static void ParseChatModelEndContent(string innerJson, AiTestStepsStreamResult result)
        {
            using JsonDocument doc = JsonDocument.Parse(innerJson);
            JsonElement root = doc.RootElement;

            // The inner type decides how content is read, as a string for interactive and as an
            // array for testcase. A mismatched kind or any other type leaves Content and TestSteps
            // untouched, and result.Type stays stream.
            string innerType = root.TryGetProperty("type", out JsonElement tEl) ? tEl.GetString() : string.Empty;
            if (root.TryGetProperty("content", out JsonElement cEl))
            {
                if (innerType == "interactive" && cEl.ValueKind == JsonValueKind.String)
                {
                    result.Content = cEl.GetString();
                }
                else if (innerType == "testcase" && cEl.ValueKind == JsonValueKind.Array)
                {
                    result.TestSteps = ParseTestSteps(cEl);
                }
            }
            // When present, the inner conversation_history must be an array, or ParseHistory
            // throws and the event is skipped.
            if (root.TryGetProperty("conversation_history", out JsonElement histEl))
            {
                result.History = ParseHistory(histEl);
            }
        }

        /// <summary>
        /// 解析 JsonElement 该数组解析为测试步骤列表。
        /// </summary>
        private static List<TestStepDto> ParseTestSteps(JsonElement arrayEl)
        {
            var list = new List<TestStepDto>();
            // Needs an array of objects; a non-object element throws InvalidOperationException
            // from TryGetProperty. An empty array gives an empty list, not null.
            foreach (JsonElement obj in arrayEl.EnumerateArray())
            {
                var dto = new TestStepDto();
                // stepNumber is read as an integer and turned into text, e.g. 7 becomes "7";
                // missing fields stay at the DTO's defaults.
                if (obj.TryGetProperty("stepNumber", out JsonElement sn)) dto.StepNumber = sn.GetInt32().ToString();
                if (obj.TryGetProperty("stepComment", out JsonElement sc)) dto.StepComment = sc.GetString();
                if (obj.TryGetProperty("stepDescription", out JsonElement sd)) dto.StepDescription = sd.GetString();
                if (obj.TryGetProperty("stepExpectedResult", out JsonElement ser)) dto.ExpectedResult = ser.GetString();
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// 解析 conversation_history 数组解析为对话历史列表。
        /// </summary>
        private static List<AiChatDto> ParseHistory(JsonElement arrayEl)
        {
            var list = new List<AiChatDto>();
            // One DTO per element, in order; an element missing role or content still adds an
            // entry with that property unset.
            foreach (JsonElement item in arrayEl.EnumerateArray())
            {
                var dto = new AiChatDto();
                if (item.TryGetProperty("role", out JsonElement roleEl)) dto.Role = roleEl.GetString();
                if (item.TryGetProperty("content", out JsonElement contentEl)) dto.Content = contentEl.GetString();
                list.Add(dto);
            }
            return list;
        }
    }
}
