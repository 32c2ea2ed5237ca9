/*
 * SOAP connection settings: the base URL maps to BMServiceUrl and the base credentials to
 * LanDocsAuthentication, while HttpAuthentication and UtilsUrl are kept alongside but not exposed
 * through the base properties.
 */
using System;

using RalbeRa.Standard.LanDocsConnector.Options.Authentication;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;

using Newtonsoft.Json;

using System.Xml.Serialization;

namespace RalbeRa.Standard.LanDocsConnector.Options;
/// <summary>Опции подключения к сервису используя SOAP.</summary>
[Serializable]
public class SoapConnectionOptions : AbstractConnectionOptions
{
    /// <summary>BMService Url.</summary>
    public string? BMServiceUrl { get; set; }

    /// <summary>Utils Url.</summary>
    public string? UtilsUrl { get; set; }

    /// <summary>Версия Soap протокола.</summary>
    public SoapVersion SoapVersion { get; set; }

    /// <summary>На скачивании файлов меньше этого размера прогресс не показываем.</summary>
    public byte UtilsMinimalFileSizeMB { get; set; }

    [JsonIgnore]
    [XmlIgnore]
    public override string LanDocsWebServiceUrl => BMServiceUrl;

    public SoapAuthentication? LanDocsAuthentication { get; set; }
    /// <summary>
    /// Not returned by LanDocsCredentials, so code that reads only the base options never sees it.
    /// </summary>
    public HttpAuthentication? HttpAuthentication { get; set; }

    [JsonIgnore]
    [XmlIgnore]
    public override AbstractAuthentication LanDocsCredentials => LanDocsAuthentication;

    /// <summary>
    /// False when LanDocsAuthentication is null, since the lifted comparison with Windows then
    /// yields false.
    /// </summary>
    [JsonIgnore]
    [XmlIgnore]
    public override bool IsOSAuthentication => LanDocsAuthentication?.AuthenticationType == SoapAuthenticationType.Windows;
}
