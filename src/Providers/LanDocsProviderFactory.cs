/*
 * Chooses the LanDocs provider by the connection type in the options, passing the matching SOAP or
 * Web API sub-options and the logger to that provider's constructor.
 */
using System;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Providers.Soap;
using RalbeRa.Standard.LanDocsConnector.Providers.WebApi;
using Microsoft.Extensions.Logging;

namespace RalbeRa.Standard.LanDocsConnector.Providers;

/// <summary>
/// Any connection type other than SOAP or WebAPI throws a plain Exception naming the enum value;
/// the other transport's sub-options go unused.
/// </summary>
public static class LanDocsProviderFactory
{
    /// <summary>
    /// Создает экземпляр провайдера подключения к LanDocs
    /// </summary>
    /// <param name="options">Опции подключения к LanDocs</param>
    /// <param name="logger">Обработчик логирования</param>
    /// <returns>Провайдер подключения к LanDocs</returns>
    public static ILanDocsProvider CreateLanDocsProvider(LanDocsConnectionOptions options, ILogger logger)
        => options.ConnectionType switch
        {
            LanDocsConnectionType.SOAP => new LanDocsSoapProvider(options.SoapConnectionOptions, logger),
            LanDocsConnectionType.WebAPI => new LanDocsWebApiProvider(options.WebApiConnectionOptions, logger),
            _ => throw new Exception("Неподдерживаемый тип подключения к LanDocs: " + Enum.GetName(options.ConnectionType))
        };
}
