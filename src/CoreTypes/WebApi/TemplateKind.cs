namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    //
    // Сводка:
    //     Список шаблонов для формирования документов
    public enum TemplateKind
    {
        //
        // Сводка:
        //     Шаблон регистрационная карточка документа
        RegistrationTemplate = 1,
        //
        // Сводка:
        //     Внутренний лист согласования
        InternalESTemplate = 2,
        //
        // Сводка:
        //     Внешний лист согласования
        ExternalESTemplate = 3
    }
}
