namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Файл документа.</summary>
internal class DocumentFileRequest
{
    /// <summary>Идентификатор типа файла.</summary>
    public int? TypeId { get; set; }

    /// <summary>Имя файла.</summary>
    public string Name { get; set; }

    /// <summary>Содержимое.</summary>
    public byte[] Content { get; set; }
}
