namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Ответ на вызов процедуры.</summary>
internal class CallMethodResponse
{
    /// <summary>Результат вызова процедуры.</summary>
    public object? Item { get; set; }

    /// <summary>Выходные параметры.</summary>
    public CallMethodParameter?[]? OutputParameters { get; set; }
}
