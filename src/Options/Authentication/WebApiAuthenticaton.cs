/*
 * WebAPI credentials; WebApiConnectionOptions reports OS authentication when the type is Windows,
 * KerberosWindows or KerberosEip, and the domain may stay null.
 */
using System;

using RalbeRa.Standard.LanDocsConnector.Options.Enums;

namespace RalbeRa.Standard.LanDocsConnector.Options.Authentication;

/// <summary>Данные аутентификации для WebApi.</summary>
[Serializable]
public class WebApiAuthenticaton : AbstractAuthentication
{
    /// <summary>Тип аутентификации.</summary>
    public WebApiAuthenticationType AuthenticationType { get; set; }
    public string? Domain { get; set; }    
}
