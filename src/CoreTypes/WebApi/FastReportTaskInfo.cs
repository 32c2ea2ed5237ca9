using System;
using System.Collections.Generic;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;

/// <summary>Свойства фоновой задачи формирования отчёта на основе FastReport.</summary>
public class FastReportTaskInfo
{
    /// <summary>Ключ фоновой задачи.</summary>
    public Guid TaskId { get; set; }
    /// <summary>Ключ отчёта на основе FastReport.</summary>
    public Guid ReportId { get; set; }
    /// <summary>Имя фоновой задачи.</summary>
    public string? Name { get; set; }
    /// <summary>Пользовательские параметры.</summary>
    public Dictionary<string, object>? UserParams { get; set; }
    /// <summary>Текст ошибки обработки.</summary>
    public string? ErrorText { get; set; }
    /// <summary>Признак параметра «Состояние».</summary>
    public bool IsRead { get; set; }
    /// <summary>Статус задачи.</summary>
    public FastReportTaskStatus TaskStatus { get; set; }
    /// <summary>Время создания задачи.</summary>
    public DateTimeOffset? CreationTime { get; set; }
}
