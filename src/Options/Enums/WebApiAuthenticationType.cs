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
    public enum WebApiAuthenticationType : byte
    {
        /// <summary>
        /// Аутентификация при помощи SQL сервера
        /// </summary>
        SQL = 0,
        /// <summary>
        /// Аутентификация при помощи Basic
        /// </summary>
        Basic,
        /// <summary>
        /// Аутентификация при помощи ОС
        /// </summary>
        Windows,
        /// <summary>
        /// Аутентификация при помощи NTLM
        /// </summary>
        NTLM,
        /// <summary>
        /// Аутентификация при помощи Negotiate
        /// </summary>
        Negotiate,
        /// <summary>
        /// Аутентификация при помощи сертификата
        /// </summary>
        Certificate,
        /// <summary>
        /// Аутентификация Kerberos учетной записью Windows
        /// </summary>
        KerberosWindows,
        /// <summary>
        /// Аутентификация Kerberos через EIP
        /// </summary>
        KerberosEip
    }
}
