using System.Collections.Generic;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Параметр запроса вызова процедуры.</summary>
internal class CallMethodParameter
{
    /// <summary>Тип параметра строчным значением.</summary>
    public string Type { get; set; }

    /// <summary>Имя параметра.</summary>
    public string Name { get; set; }

    /// <summary>Значение параметра в строчной форме.</summary>
    public string? Value { get; set; }

    /// <summary>Дополнительные свойства.</summary>
    public Dictionary<string, string>? Properties { get; set; }
}
