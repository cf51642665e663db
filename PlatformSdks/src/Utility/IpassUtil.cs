/*
 * Queries an IPass endpoint for test benches and turns the JSON reply into TestBenchDto objects.
 * GetTestBenchesAsync builds a compact JSON body from AldetorPolarionConfig settings, posts it
 * with the given token as the authorization header, and reads the reply with JsonDocument. Only
 * items whose vendorModel equals one fixed value are kept, and each kept item's projectToGit
 * string, itself JSON, becomes its TsProjectList. A non-2xx status, a false or missing success
 * flag, or a missing data array yields an empty list. Network errors, timeouts and a malformed
 * outer reply still propagate as exceptions.
 */
using log4net;
using PlatformSdks.Model;
using PlatformSdks.Platform.Aldetor.UtilityItems;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

namespace PlatformSdks.Utility
{
    public class IpassUtil
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(IpassUtil));
        public static async Task<List<TestBenchDto>> GetTestBenchesAsync(string url, string token)
        {
            _log.Info($"调用IPass查询台架列表接口，URL：{url}");
            // Created up front so that every early exit returns an empty, non-null list.
            List<TestBenchDto> list = new List<TestBenchDto>();
            // 使用高效能System.Text.Json序列化为JSON字符串
            byte[] body;
            // The writer is flushed and disposed inside this block before ToArray is called, so
            // every buffered byte is already in the stream when body is copied out.
            using (MemoryStream stream = new MemoryStream())
            {
                using (var writer = new System.Text.Json.Utf8JsonWriter(stream, new System.Text.Json.JsonWriterOptions { Indented = false }))
                {
                    writer.WriteStartObject();
                    writer.WriteString("projectId", AldetorPolarionConfig.TestBenchProject);
                    writer.WriteString("type", AldetorPolarionConfig.TestBenchType);
                    // page is written as the JSON string "-1", not the number -1. The body
                    // therefore looks like {"projectId":…,"type":…,"page":"-1"}.
                    writer.WriteString("page", "-1");
                    writer.WriteEndObject();
                    writer.Flush();
                }
                body = stream.ToArray();
            }

            // A new HttpClient is created and disposed on each call. If the request takes longer
            // than 30 seconds, PostAsync throws TaskCanceledException, which is not caught here.
            using (HttpClient client = new HttpClient())
            {
                // The token is sent exactly as given, with no scheme prefix added by this method.
                client.DefaultRequestHeaders.Add("authorization", token);
                client.Timeout = TimeSpan.FromSeconds(30);
                using (var content = new ByteArrayContent(body))
                {
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    var response = await client.PostAsync(url, content);
                    // On any non-2xx status the body is read and discarded, and the empty list is
                    // returned.
                    if (!response.IsSuccessStatusCode)
                    {
                        await response.Content.ReadAsStringAsync();
                        return list;
                    }
                    var resultJson = await response.Content.ReadAsStringAsync();
                    _log.Info($"IPass接口返回：{resultJson}");
                    using (var doc = JsonDocument.Parse(resultJson))
                    {
                        var root = doc.RootElement;
                        bool success = false;
                        // A missing success property leaves success false. A non-boolean value
                        // makes GetBoolean throw InvalidOperationException, which is not caught
                        // here.
                        if (root.TryGetProperty("success", out var successProp))
                        {
                            success = successProp.GetBoolean();
                        }
                        // data must be a JSON array; if it is null or an object, the result is
                        // still an empty list even when success is true.
                        if (success && root.TryGetProperty("data", out var dataElem) && dataElem.ValueKind == JsonValueKind.Array)
                        {
                            foreach (var item in dataElem.EnumerateArray())
                            {
                                // A missing vendorModel becomes "", and a JSON null becomes null.
                                // Both fail the comparison, so only items whose vendorModel
                                // exactly matches the fixed value go on to become DTOs.
                                var vendorModel = item.TryGetProperty("vendorModel", out var vendorModelElem) ? vendorModelElem.GetString() : "";
                                if (vendorModel == null || vendorModel != "同星")
                                {
                                    continue;
                                }

                                // Each field falls back to "" when its property is absent, but an
                                // explicit JSON null gives null. A number, for example a port sent
                                // as 8080 instead of "8080", makes GetString throw
                                // InvalidOperationException.
                                var dto = new TestBenchDto
                                {
                                    Id = item.TryGetProperty("id", out var idElem) ? idElem.GetString() : "",
                                    BenchName = item.TryGetProperty("title", out var titleElem) ? titleElem.GetString() : "",
                                    BenchId = item.TryGetProperty("benchId", out var benchIdElem) ? benchIdElem.GetString() : "",
                                    Status = item.TryGetProperty("lifeCycleStatus", out var statusElem) ? statusElem.GetString() : "",
                                    IpAddress = item.TryGetProperty("ipAddress", out var ipElem) ? ipElem.GetString() : "",
                                    Port = item.TryGetProperty("port", out var portElem) ? portElem.GetString() : ""
                                };

                                // 按照需求解析 projectToGit，映射到 TsProjectList
                                if (item.TryGetProperty("projectToGit", out var projectToGitElem))
                                {
                                    // projectToGit is used only when it is a JSON string holding
                                    // serialized JSON. An array sent directly, without being
                                    // wrapped in a string, is skipped, and TsProjectList keeps the
                                    // DTO's default.
                                    if (projectToGitElem.ValueKind == JsonValueKind.String)
                                    {
                                        var jsonStr = projectToGitElem.GetString();
                                        if (!string.IsNullOrEmpty(jsonStr))
                                        {
                                            try
                                            {
                                                // HTML-escaped quotes are turned back into real
                                                // quotes before parsing, so a value like
                                                // [{&quot;k&quot;:1}] parses as [{"k":1}].
                                                using (var gitJson = JsonDocument.Parse(jsonStr.Replace("&quot;", "\"")))
                                                {
                                                    var gitRoot = gitJson.RootElement;
                                                    if (gitRoot.ValueKind == JsonValueKind.Array)
                                                    {
                                                        var list2 = new List<TsProjectDto>();
                                                        foreach (var proj in gitRoot.EnumerateArray())
                                                        {
                                                            // The inner key names come from
                                                            // AldetorPolarionConfig. A missing key gives null
                                                            // here, not the "" used for the outer fields.
                                                            string projectId = proj.TryGetProperty(AldetorPolarionConfig.TestBenchProjectKey, out var pidElem) ? pidElem.GetString() : null;
                                                            string repoUrl = proj.TryGetProperty(AldetorPolarionConfig.TestBenchUrlKey, out var urlElem) ? urlElem.GetString() : null;
                                                            list2.Add(new TsProjectDto { ProjectId = projectId, RepoUrl = repoUrl });
                                                        }
                                                        // The list is assigned only when the inner root is
                                                        // an array; if the inner root is an object,
                                                        // TsProjectList is left unchanged.
                                                        dto.TsProjectList = list2;
                                                    }
                                                }
                                            }
                                            catch (JsonException ex)
                                            {
                                                // Only JsonException is caught, and the message goes
                                                // to the console. The bench is still added below
                                                // without a project list, but an
                                                // InvalidOperationException from a non-string inner
                                                // value propagates.
                                                Console.WriteLine($"解析 projectToGit 失败: {ex.Message}");
                                            }
                                        }
                                    }
                                }

                                list.Add(dto);
                            }
                        }
                    }
                }
            }
            return list;
        }
    }
}
