/*
 * Holds SOAP and WebAPI settings side by side, and ConnectionType picks which one acts as the
 * current options.
 */
using System;
using System.Xml.Serialization;

using RalbeRa.Standard.LanDocsConnector.Options.Enums;

namespace RalbeRa.Standard.LanDocsConnector.Options;
/// <summary>Опции подключения.</summary>
[Serializable]
public class LanDocsConnectionOptions
{
    public LanDocsConnectionType ConnectionType { get; set; }
    public SoapConnectionOptions? SoapConnectionOptions { get; set; }
    public WebApiConnectionOptions? WebApiConnectionOptions { get; set; }

    /// <summary>
    /// Computed, so never serialized; returns the matching section even when that section is null,
    /// and any other ConnectionType throws with the enum name, which is empty for an undefined
    /// value.
    /// </summary>
    [XmlIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public AbstractConnectionOptions CurrentConnectionOptions
        => ConnectionType switch
        {
            LanDocsConnectionType.SOAP => SoapConnectionOptions,
            LanDocsConnectionType.WebAPI => WebApiConnectionOptions,            
            _ => throw new Exception($"Неподдерживаемый тип подключения к LanDocs: {Enum.GetName(ConnectionType)}")
        };
}
