using System.Collections.Generic;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос на создание документа.</summary>
internal class CreateDocumentRequest
{
    /// <summary>Атрибуты.</summary>
    public Dictionary<string, object>? Attributes { get; set; }

    /// <summary>Свойства.</summary>
    public Dictionary<string, long[]>? ReferencesToAdd { get; set; }

    /// <summary>Тип документа.</summary>
    public long DocumentTypeId { get; set; }

    /// <summary>Идентификатор журнала регистрации.</summary>
    public long JournalId { get; set; }
}
