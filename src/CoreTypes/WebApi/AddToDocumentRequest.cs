namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос добавления вложения к объекту.</summary>
internal class AddToDocumentRequest
{
    /// <summary>
    /// Document the item is added to.
    /// </summary>
    public long DocumentId { get; set; }
}
