using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RalbeRa.Standard.LanDocsConnector.Options.Enums
{
    /// <summary>
    /// Тип аутентификации сервера базы данных
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum SoapAuthenticationType : byte
    {
        /// <summary>
        /// Аутентификация при помощи SQL сервера
        /// </summary>
        SQL = 0,
        /// <summary>
        /// Аутентификация при помощи ОС
        /// </summary>
        Windows = 1,
        /// <summary>
        /// Аутентификация SSO
        /// </summary>
        SSO = 2
    }
}
