/*
 * HTTP-level credentials used by SoapConnectionOptions: inherited login and password plus an
 * authentication type and an optional domain.
 */
using System;

using RalbeRa.Standard.LanDocsConnector.Options.Enums;

namespace RalbeRa.Standard.LanDocsConnector.Options.Authentication;

[Serializable]
public class HttpAuthentication : AbstractAuthentication
{
    public HttpAuthenticationType AuthenticationType { get; set; }
    public string? Domain { get; set; }
}
