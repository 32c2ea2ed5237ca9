/*
 * WebAPI connection settings: the service URL is built from BaseUrl and RelativeUrl, and the
 * credentials and OS-authentication flag both come from LanDocsAuthentication.
 */
using System;

using RalbeRa.Standard.LanDocsConnector.Options.Authentication;

using Newtonsoft.Json;

using System.Xml.Serialization;

namespace RalbeRa.Standard.LanDocsConnector.Options;

/// <summary>Опции подключения к сервису используя WebAPI.</summary>
[Serializable]
public class WebApiConnectionOptions : AbstractConnectionOptions
{
    /// <summary>Базовый URL WebApi.</summary>
    public string? BaseUrl { get; set; }
    /// <summary>Относительный URL метода WebApi.</summary>
    public string? RelativeUrl { get; set; }

    /// <summary>
    /// A null BaseUrl gives null; otherwise RelativeUrl is trimmed and resolved against BaseUrl, so
    /// base path /api/ with " docs " gives /api/docs, but /api without the trailing slash gives
    /// /docs; an invalid BaseUrl throws.
    /// </summary>
    [JsonIgnore]
    [XmlIgnore]
    public override string LanDocsWebServiceUrl
        => BaseUrl is null ? null : new Uri(new Uri(BaseUrl), RelativeUrl?.Trim() ?? string.Empty).ToString();

    public WebApiAuthenticaton? LanDocsAuthentication { get; set; }

    [JsonIgnore]
    [XmlIgnore]
    public override AbstractAuthentication LanDocsCredentials => LanDocsAuthentication;

    [JsonIgnore]
    [XmlIgnore]
    public override bool IsOSAuthentication => LanDocsAuthentication?.AuthenticationType is Enums.WebApiAuthenticationType.Windows or Enums.WebApiAuthenticationType.KerberosWindows or Enums.WebApiAuthenticationType.KerberosEip;
}
