/*
 * Login and password inherited by the HTTP, SOAP and WebAPI authentication settings.
 */
using System;

namespace RalbeRa.Standard.LanDocsConnector.Options.Authentication;

[Serializable]
public abstract class AbstractAuthentication
{
    /// <summary>Логин.</summary>
    public string Login { get; set; }
    /// <summary>Пароль.</summary>
    public string Password { get; set; }
}
