namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос логического удаления документа.</summary>
internal class DeleteDocumentLogicalRequest
{
    /// <summary>Идентификатор документа.</summary>
    public long Id { get; set; }
}
