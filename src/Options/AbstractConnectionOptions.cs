/*
 * Base for the SOAP and WebAPI connection settings: subclasses compute the service URL,
 * credentials and OS-authentication flag, which are kept out of XML and Newtonsoft JSON, so only
 * the timeout and clear flag are stored here.
 */
using System;
using System.Xml.Serialization;

namespace RalbeRa.Standard.LanDocsConnector.Options;

[Serializable]
public abstract class AbstractConnectionOptions
{
    /// <summary>URL веб-сервиса.</summary>
    [XmlIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public abstract string LanDocsWebServiceUrl { get; }

    /// <summary>Таймаут в секундах для подключения.</summary>
    public ushort TimeoutSec { get; set; }

    /// <summary>Очищать подключение каждый раз.</summary>
    public bool ClearConnectionAlways { get; set; }

    [XmlIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public abstract Authentication.AbstractAuthentication LanDocsCredentials { get; }

    [XmlIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public abstract bool IsOSAuthentication { get; }
}
