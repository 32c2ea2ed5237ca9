namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Параметры местоложения.</summary>
public class StampLocation
{
    /// <summary>Номер страницы.</summary>
    public int PageNumber { get; set; }

    /// <summary>Высота.</summary>
    public int Height { get; set; }

    /// <summary>Ширина.</summary>
    public int Width { get; set; }

    /// <summary>Координата X.</summary>
    public int XCoord { get; set; }

    /// <summary>Координата Y.</summary>
    public int YCoord { get; set; }
}
