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
    public enum HttpAuthenticationType : byte
    {
        /// <summary>
        /// Анонимная аутентификация
        /// </summary>
        Anonymous = 0,
        /// <summary>
        /// Аутентификация без шифрования
        /// </summary>
        Basic,
        /// <summary>
        /// Аутентификация на уровне службы
        /// </summary>
        Windows,
        /// <summary>
        /// Аутентификация при помощи NTLM
        /// </summary>
        NTLM,
        /// <summary>
        /// Аутентификация при помощи сертификата
        /// </summary>
        Certificate
    }
}
