/*
 * SOAP protocol versions in a byte, written to JSON by Json.NET as member names.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeRa.Standard.LanDocsConnector.Options.Enums
{
    /// <summary>
    /// Версия SOAP протокола
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SoapVersion : byte
    {
        /// <summary>
        /// SOAP12 then takes the value 1 implicitly.
        /// </summary>
        SOAP11 = 0,
        SOAP12
    }
}
