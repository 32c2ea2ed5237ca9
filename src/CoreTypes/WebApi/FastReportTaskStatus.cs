namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    //
    // Сводка:
    //     Статус выполнения задачи формирования листа согласования
    public enum FastReportTaskStatus
    {
        //
        // Сводка:
        //     Задача выполняется
        Running = 1,
        //
        // Сводка:
        //     Задача завершена
        Complete = 2
    }
}
