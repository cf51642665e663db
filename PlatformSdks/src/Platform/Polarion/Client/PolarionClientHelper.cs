/*
 * Builds and parses raw SOAP 1.1 messages for Polarion's session and tracker services and posts
 * them over plain HTTP, outside the WCF proxies. The Generate...Request methods write an envelope
 * with XmlWriter into a string whose XML declaration states UTF-8, and the session-bearing ones
 * put the session ID in a sessionID header. CallSoapService posts such a string and returns the
 * response text, or an error text built from the failure. ParseLoginResponse and
 * ParseGetCustomFieldResponse read the returned XML back; the latter walks the tree by position
 * and by local-name substrings to rebuild a CustomField whose value is a TestSteps object.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Linq;
using PlatformSdks.Platform.Polarion.Generated.TestManagement;
using CustomField = PlatformSdks.Platform.Polarion.Generated.Tracker.CustomField;

namespace PlatformSdks.Platform.Polarion.Client
{
    /// <summary>
    /// A StringWriter reports UTF-16 by default, and an XmlWriter over it copies the writer's
    /// encoding into the XML declaration; overriding Encoding makes the declaration say utf-8,
    /// matching the UTF-8 bytes CallSoapService sends.
    /// </summary>
    public class StringWriterWithEncoding : StringWriter
    {
        private readonly Encoding _encoding;
        public StringWriterWithEncoding(Encoding encoding) => _encoding = encoding;
        public override Encoding Encoding => _encoding;
    }

    public class PolarionClientHelper
    {
        /// <summary>
        /// The session ID, URI and key are written as element text, so XmlWriter escapes characters
        /// such as &lt; and &amp; in them.
        /// </summary>
        public static string GenerateGetCustomFieldRequest(string sessionId, string workitemUri, string fieldKey)
        {
            var settings = new XmlWriterSettings
            {
                Indent = false,
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = false,
            };
            using (var sw = new StringWriterWithEncoding(Encoding.UTF8))
            using (var xw = XmlWriter.Create(sw, settings))
            {
                // Declaring the soap prefix here lets the Header and Body calls below pass a null
                // namespace: the writer resolves the soap prefix to the envelope namespace already
                // in scope.
                xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");

                xw.WriteStartElement("soap", "Header", null);
                xw.WriteStartElement("session", "sessionID", "http://ws.polarion.com/session");
                xw.WriteString(sessionId);
                xw.WriteEndElement();
                xw.WriteEndElement();

                xw.WriteStartElement("soap", "Body", null);
                
                // Written with a namespace and no prefix, so the writer declares it as the default
                // namespace, and the unprefixed parameter elements below fall into that same
                // namespace.
                xw.WriteStartElement("getCustomField", "http://ws.polarion.com/TrackerWebService-impl");
                xw.WriteElementString("workitemURI", null, workitemUri);
                xw.WriteElementString("key", null, fieldKey);
                xw.WriteEndElement();
                
                xw.WriteEndElement();

                xw.WriteEndElement();

                // Flushed before the StringWriter is read, so output still buffered in the
                // XmlWriter is included in the returned text.
                xw.Flush();
                return sw.ToString();
            }
        }

        /// <summary>
        /// Returns null when the walk does not reach the response element; otherwise returns a
        /// CustomField whose parentItemURI, key and value are filled only from the child elements
        /// that are present.
        /// </summary>
        public static CustomField ParseGetCustomFieldResponse(string xml)
        {
            CustomField? result = null!;
            var xdoc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the reply are not
            // fetched.
            xdoc.XmlResolver = null;
            xdoc.LoadXml(xml);
            var ns = new XmlNamespaceManager(xdoc.NameTable);
            ns.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("ns1", "http://ws.polarion.com/TrackerWebService-types");
            ns.AddNamespace("ns2", "http://ws.polarion.com/TrackerWebService-types");
            ns.AddNamespace("ns3", "http://ws.polarion.com/types");
            ns.AddNamespace("ns4", "http://ws.polarion.com/ProjectWebService-types");
            ns.AddNamespace("ns5", "http://ws.polarion.com/TestManagementWebService-types");
            ns.AddNamespace("ns6", "http://ws.polarion.com/TrackerWebService-types");

            // From the envelope, the walk takes the first child at each level, treated in turn as
            // Body, the operation response and the custom field element; none of those names is
            // checked.
            var envelope = xdoc.SelectSingleNode("soapenv:Envelope", ns);
            if(envelope!.ChildNodes != null)
            {
                var body = envelope.ChildNodes[0];
                if(body!.ChildNodes != null)
                {
                    var resp = body!.ChildNodes[0];
                    if(resp!.ChildNodes != null)
                    {
                        result = new CustomField();

                        var cus = resp!.ChildNodes[0];
                        if(cus!.ChildNodes != null)
                        {
                            // Children are matched by substring of their local name, in this
                            // order: an element whose name contains parentItemURI is tested first,
                            // then key, then value, and unmatched children are ignored.
                            foreach(var node1 in cus!.ChildNodes!)
                            {
                                if (((XmlNode)node1).LocalName.Contains("parentItemURI"))
                                {
                                    result.parentItemURI = ((XmlNode)node1).InnerText;
                                }
                                else if (((XmlNode)node1).LocalName.Contains("key"))
                                {
                                    result.key = ((XmlNode)node1).InnerText;
                                }
                                else if (((XmlNode)node1).LocalName.Contains("value"))
                                {
                                    // The attribute is looked up by the prefixed name xsi:type, so
                                    // it matches only when the reply uses the prefix xsi; any
                                    // other type, or a missing attribute, leaves result.value
                                    // unset.
                                    var tt = ((XmlNode)node1).Attributes?["xsi:type"]?.Value;
                                    if(tt != null && tt.Contains("TestSteps") && ((XmlNode)node1)!.ChildNodes != null)
                                    {
                                        result.value = PolarionClientHelper.ParseTestSteps(((XmlNode)node1));
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result!;
        }

        /// <summary>
        /// Rebuilds TestSteps from the value element: children named like keys give the column IDs,
        /// children named like steps give one TestStep per child, and other children are skipped.
        /// </summary>
        static TestSteps ParseTestSteps(XmlNode node1)
        {
            var result = new TestSteps();
            var keysEnums = new System.Collections.Generic.List<EnumOptionId>();
            var steps = new System.Collections.Generic.List<TestStep>();
            foreach (var child in node1.ChildNodes!)
            {
                var node2 = (XmlNode)child!;
                if (node2.LocalName.Contains("keys"))
                {
                    if(node2.ChildNodes != null)
                    {
                        foreach (var eenum in node2.ChildNodes!)
                        {
                            var node3 = (XmlNode)eenum!;
                            if(node3.ChildNodes != null)
                            {
                                var enn = new EnumOptionId();
                                // Each key entry contributes the text of its first child as an
                                // EnumOptionId id, in document order.
                                enn.id = node3.ChildNodes[0]!.InnerText;
                                keysEnums.Add(enn);
                            }
                        }
                    }
                }
                else if(node2.LocalName.Contains("steps"))
                {
                    if(node2.ChildNodes != null)
                    {
                        foreach (var tr in node2.ChildNodes!)
                        {
                            var node4 = (XmlNode)tr!;
                            var step = new TestStep();
                            var textList = new System.Collections.Generic.List<Text>();

                            if(node4.ChildNodes != null)
                            {
                                // All grandchildren of a step element are flattened into one list;
                                // for a step whose single values child holds three Text elements,
                                // step.values gets three entries in that order.
                                foreach(var child3 in node4.ChildNodes)
                                {
                                    var node5 = (XmlNode)child3!;
                                    if(node5.ChildNodes != null)
                                    {
                                        foreach(var child4 in node5.ChildNodes)
                                        {
                                            var node6 = (XmlNode)child4!;
                                            var textElement = new Text();

                                            if(node6.ChildNodes != null)
                                            {
                                                foreach(var child5 in node6.ChildNodes)
                                                {
                                                    var node7 = (XmlNode)child5!;
                                                    // type is matched by substring but content by exact
                                                    // name, because contentLossy also contains content
                                                    // and would otherwise overwrite the content text
                                                    // with the flag.
                                                    if (node7.LocalName!.Contains("type"))
                                                    {
                                                        textElement.type = node7.InnerText;
                                                    }
                                                    else if(node7.LocalName!.Equals("content"))
                                                    {
                                                        textElement.content = node7.InnerText;
                                                    }
                                                    else if(node7.LocalName!.Contains("contentLossy"))
                                                    {
                                                        // Convert.ToBoolean accepts true or false in any
                                                        // letter case and throws FormatException for other
                                                        // text, which then propagates out of
                                                        // ParseGetCustomFieldResponse.
                                                        textElement.contentLossy = Convert.ToBoolean(node7.InnerText);
                                                    }
                                                }
                                            }

                                            textList.Add(textElement);
                                        }
                                    }
                                }
                            }

                            step.values = textList.ToArray();
                            steps.Add(step);
                        }
                    }
                }
            }

            // The arrays are empty, not null, when the value element has no keys or steps
            // children.
            result.keys = keysEnums.ToArray();
            result.steps = steps.ToArray();
            return result;
        }

        /// <summary>
        /// Uses the same envelope layout as GenerateGetCustomFieldRequest, with projectID, typeID
        /// and key as the operation's parameters.
        /// </summary>
        public static string GenerateGetDefinedCustomFieldTypeRequest(
            string sessionID,
            string projectID,
            string typeID,
            string key)
        {
            var settings = new XmlWriterSettings
            {
                Indent = false,
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = false,
            };
            using (var sw = new StringWriterWithEncoding(Encoding.UTF8))
            using (var xw = XmlWriter.Create(sw, settings))
            {
                xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                
                xw.WriteStartElement("soap", "Header", null);
                xw.WriteStartElement("session", "sessionID", "http://ws.polarion.com/session");
                xw.WriteString(sessionID);
                xw.WriteEndElement();
                xw.WriteEndElement();

                xw.WriteStartElement("soap", "Body", null);
                
                xw.WriteStartElement("getDefinedCustomFieldType", "http://ws.polarion.com/TrackerWebService-impl");
                xw.WriteElementString("projectID", null, projectID);
                xw.WriteElementString("typeID", null, typeID);
                xw.WriteElementString("key", null, key);
                xw.WriteEndElement();
                
                xw.WriteEndElement();

                xw.WriteEndElement();

                xw.Flush();
                return sw.ToString();
            }
        }

        /// <summary>
        /// Builds the logIn envelope with no header, since no session ID exists before login; the
        /// credentials are written as plain element text in the body.
        /// </summary>
        public static string GenerateLoginRequest(string username, string password)
        {
            var settings = new XmlWriterSettings
            {
                Indent = false,
                Encoding = Encoding.UTF8,
                OmitXmlDeclaration = false,
            };
            using (var sw = new StringWriterWithEncoding(Encoding.UTF8))
            using (var xw = XmlWriter.Create(sw, settings))
            {
                xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                xw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                xw.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                xw.WriteStartElement("soap", "Body", null);
                xw.WriteStartElement("logIn", "http://ws.polarion.com/SessionWebService-impl");
                xw.WriteElementString("userName", null, username);
                xw.WriteElementString("password", null, password);
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.Flush();
                return sw.ToString();
            }
        }

        /// <summary>
        /// success reports whether a logInResponse element exists. That name is matched by local
        /// name, so the check is true whether or not the server qualifies the element.
        /// </summary>
        public static (string? sessionID, bool success) ParseLoginResponse(string xml)
        {
            var xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.LoadXml(xml);
            var ns = new XmlNamespaceManager(xdoc.NameTable);
            ns.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");
            ns.AddNamespace("ns1", "http://ws.polarion.com/session");
            // The session ID is looked up in the SOAP header by its namespace-qualified name;
            // sessionId is null when that element is absent, whatever the value of success.
            var sessionNode = xdoc.SelectSingleNode("/soapenv:Envelope/soapenv:Header/ns1:sessionID", ns);
            var sessionId = sessionNode?.InnerText;
            var success = xdoc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/*[local-name()='logInResponse']", ns) != null;
            return (sessionId, success);
        }

        /// <summary>
        /// Sends synchronously and blocks until the whole reply is read; url must be the complete
        /// service address.
        /// </summary>
        public static string? CallSoapService(string url, string soapXml)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                // A SOAPAction header holding an empty quoted string, together with the text/xml
                // content type used by SOAP 1.1.
                request.Headers.Add("SOAPAction", "\"\"");
                request.ContentType = "text/xml;charset=utf-8";
                request.Method = "POST";
                
                using (var stream = request.GetRequestStream())
                {
                    // The body is sent as UTF-8, the encoding that the declaration written by the
                    // Generate...Request methods states.
                    var soapBytes = Encoding.UTF8.GetBytes(soapXml);
                    stream.Write(soapBytes, 0, soapBytes.Length);
                }
                
                // 获取响应
                using (var response = request.GetResponse()!)
                using (var streamReader = new StreamReader(response.GetResponseStream()!))
                {
                    var responseXml = streamReader.ReadToEnd();
                    return responseXml;
                }
            }
            catch (WebException webEx)
            {
                // HTTP error statuses arrive here, including SOAP faults sent with status 500. The
                // body is read when a response exists; otherwise Stream.Null gives an empty
                // string. The combined text is returned in place of a reply rather than thrown,
                // and exceptions other than WebException propagate.
                using (var errorStream = webEx.Response?.GetResponseStream())
                using (var reader = new StreamReader(errorStream ?? Stream.Null))
                {
                    var errorResponse = reader.ReadToEnd();
                    return "SOAP调用失败: " + webEx.Message + "\n响应内容: " + errorResponse;
                }
            }
        }
    }
}
