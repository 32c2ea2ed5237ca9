using System.Text.Json.Serialization;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Параметры расположения штампа.</summary>
public class LanDocsStamp
{
    /// <summary>Идентификатор штампа.</summary>
    public long? Id { get; set; }

    /// <summary>Идентификатор версии.</summary>
    public long VersionId { get; set; }

    /// <summary>Идентификатор операции.</summary>
    public long? OperationId { get; set; }

    /// <summary>Идентификатор пользователя.</summary>
    public long? UserId { get; set; }

    /// <summary>Вид шаблона.</summary>
    public TemplateKind Kind { get; set; }

    /// <summary>Параметры местоложения.</summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public StampLocation? Location { get; set; }

    /// <summary>Изображение штампа.</summary>
    public byte[]? StampImage { get; set; }
}
