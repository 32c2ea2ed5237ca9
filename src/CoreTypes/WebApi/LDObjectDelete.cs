namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос удаления объекта.</summary>
internal sealed class LDObjectDelete
{
    /// <summary>Имена атрибутов.</summary>
    public string[]? Names { get; set; }

    /// <summary>Значения атрибутов.</summary>
    public long[]? Values { get; set; }
}
