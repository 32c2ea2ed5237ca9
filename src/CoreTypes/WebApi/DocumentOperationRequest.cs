namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос сохранения операции.</summary>
internal sealed class DocumentOperationRequest
{
    /// <summary>Идентификатор типа операции.</summary>
    public long OperationTypeId { get; set; }

    /// <summary>Идентификатор объекта документа.</summary>
    public long ObjectId { get; set; }

    /// <summary>Отменена ли операция.</summary>
    public bool Rejected { get; set; }

    /// <summary>Текст сообщения.</summary>
    public string? Message { get; set; }
}
