/*
 * Byte-backed connection kinds, written to JSON as member names such as "WebAPI" rather than
 * numbers.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeRa.Standard.LanDocsConnector.Options.Enums
{
    [Serializable]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LanDocsConnectionType : byte
    {
        SOAP = 0,
        WebAPI = 1
    }
}
