/*
 * Plain data record that System.Text.Json fills from one element of a JSON array of API
 * descriptions, each property mapped by its JsonPropertyName key onto a private backing field with
 * no checks or conversion. JsonFormatAPIsReader deserializes a list of these records and reads
 * them to build grouped method entries.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
namespace ObvoNor.Modules.Explorers.Library;

public class JsonApi
{
    private string _scope;
    private string _name;
    private string _group;
    private string _description;
    private string _example;
    private string _cParams;
    private int _paramCount;
    private List<string> _params;
    private string _source;

    /// <summary>
    /// 使用区域
    /// </summary>
    [JsonPropertyName("scope")]
    public string Scope
    {
        get
        {
            return this._scope;
        }
        set
        {
            this._scope = value;
        }
    }

    [JsonPropertyName("name")]
    public string Name
    {
        get
        {
            return this._name;
        }
        set
        {
            this._name = value;
        }
    }

    [JsonPropertyName("group")]
    public string Group
    {
        get
        {
            return this._group;
        }
        set
        {
            this._group = value;
        }
    }
    [JsonPropertyName("desc")]
    public string Description
    {
        get
        {
            return this._description;
        }
        set
        {
            this._description = value;
        }
    }
    [JsonPropertyName("example")]
    public string Example
    {
        get
        {
            return this._example;
        }
        set
        {
            this._example = value;
        }
    }
    /// <summary>
    /// Comma-separated parameter text; the reader splits each piece into tokens and takes the first
    /// token as the data type and the second as the name.
    /// </summary>
    [JsonPropertyName("cParams")]
    public string CParams
    {
        get
        {
            return this._cParams;
        }
        set
        {
            this._cParams = value;
        }
    }
    /// <summary>
    /// Bound to the JSON key "paraCount"; the reader parses CParams only when this is above zero,
    /// so a zero here leaves the method with no arguments.
    /// </summary>
    [JsonPropertyName("paraCount")]
    public int ParameterCount
    {
        get
        {
            return this._paramCount;
        }
        set
        {
            this._paramCount = value;
        }
    }
    /// <summary>
    /// Per-parameter descriptions matched to CParams pieces by position; a missing entry gives an
    /// empty description.
    /// </summary>
    [JsonPropertyName("params")]
    public List<string> Parameters
    {

        get
        {
            return this._params;
        }
        set
        {
            this._params = value;
        }
    }
    [JsonPropertyName("source")]
    public string Source
    {
        get
        {
            return this._source;
        }
        set
        {
            this._source = value;
        }
    }
}
