namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос списка документов.</summary>
internal class JournalDocumentRequest
{
    /// <summary>Идентификатор типа документа.</summary>
    public int? TypeId { get; set; }

    /// <summary>Имена атрибутов.</summary>
    public string[]? Names { get; set; }

    /// <summary>Значения атрибутов.</summary>
    public string[]? Values { get; set; }
}
