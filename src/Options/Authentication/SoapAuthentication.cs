/*
 * SOAP credentials; a Windows authentication type makes SoapConnectionOptions report OS
 * authentication, and an SSO key is optional.
 */
using System;

using RalbeRa.Standard.LanDocsConnector.Options.Enums;

namespace RalbeRa.Standard.LanDocsConnector.Options.Authentication;

[Serializable]
public class SoapAuthentication : AbstractAuthentication
{
    public SoapAuthenticationType AuthenticationType { get; set; }
    public string? SsoAuthenticationKey { get; set; }
}
