namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос копирования файлов между документами.</summary>
public sealed class CopyFilesRequest
{
    /// <summary>Документ, куда копируем.</summary>
    public long DocId { get; set; }

    /// <summary>Идентификаторы копируемых вложений.</summary>
    public long[]? FileIds { get; set; }

    /// <summary>признак копирования всех родительских операций файла.</summary>
    public bool? IsCopyEsign { get; set; }

    /// <summary>копировать все версии файлов (для обычных файлов) или все вложения (для электронных подписей) переносимых объектов.</summary>
    public bool CopyAllVersions { get; set; }
}
