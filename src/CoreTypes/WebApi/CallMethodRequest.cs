namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Запрос на вызов процедуры.</summary>
internal class CallMethodRequest
{
    /// <summary>Имя сущности.</summary>
    public string Entity { get; set; }

    /// <summary>Имя процедуры.</summary>
    public string Method { get; set; }

    /// <summary>Входные и выходные параметры.</summary>
    public CallMethodParameter[] Parameters { get; set; }
}
