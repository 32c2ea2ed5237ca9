using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace RalbeRa.Standard.LanDocsConnector.Providers
{
    /// <summary>
    /// Предоставляет интерфейс синхронного подключения к системе делопроизводства
    /// </summary>
    public interface ILanDocsProvider : ILanDocsAsyncProvider, IAsyncDisposable, IDisposable
    {
        /// <summary>
        /// Подключение к выбранному серверу
        /// </summary>
        /// <returns>Подключен (true) или не подключен (false)</returns>
        bool Connect(bool throwConnectionError = false);
        /// <summary>
        /// Отключение от выбранного сервера
        /// </summary>
        /// <returns>Отключен (true) или не отключен (false)</returns>
        bool Disconnect();
        /// <summary>
        /// Проверка активности подключения
        /// </summary>
        /// <returns>Подключен (true) или не подключен (false)</returns>
        bool Connected();
        /// <summary>
        /// Проверка активности сервера
        /// </summary>
        void Ping();
        /// <summary>
        /// Получения текущей версии сервера
        /// </summary>
        /// <returns>Объект с информацией о версии сервера</returns>
        Version GetServiceVersion();
        /// <summary>
        /// Получить документ по коду типа и его идентификатору в произвольном представлении
        /// </summary>
        /// <param name="documentTypeId">Код типа документа</param>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="groupAttributes">Режим</param>
        /// <param name="members">Список выбираемых полей</param>
        /// <returns>Таблица с выборкой</returns>
        DataSet GetDocument(long documentTypeId, long documentId, GroupAttributes groupAttributes, string[] members);
        /// <summary>
        /// Synchronous twin of GetDocumentsListAsync with paging. ILanDocsProvider extends
        /// ILanDocsAsyncProvider, so a class implementing it provides this method and its async
        /// counterpart together. Both should keep the same parameter order and meaning, so callers
        /// can move between the two forms without reordering arguments. journalId is a journal
        /// code, groupAttributes and members choose the columns of the returned DataSet, and
        /// constraint filters its rows. The overload below is a separate declaration rather than
        /// optional parameters, so changing one signature means revisiting the other and both async
        /// declarations as well.
        /// </summary>
        DataSet GetDocumentsList(long journalId, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint);
        /// <summary>
        /// Synchronous listing of a journal without startPosition and itemCount, matching the
        /// second GetDocumentsListAsync overload. The remaining arguments keep the order of the
        /// paging overload above, so only the two paging arguments differ. The interface sets no
        /// default for the omitted positions, so the number of rows returned depends on the
        /// implementation.
        /// </summary>
        DataSet GetDocumentsList(long journalId, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint);
        /// <summary>
        /// Зарегистрировать новый документ
        /// </summary>
        /// <param name="documentTypeId">Код типа номенклатуры (вида документа)</param>
        /// <param name="journalId">Код журнала, в котором регистрируется документ</param>
        /// <param name="memberNames">Массив имен полей</param>
        /// <param name="memberValues">Массив значений полей</param>
        /// <returns>Код зарегистрированного документа</returns>
        long RegisterDocument(long documentTypeId, long journalId, string[] memberNames, string[] memberValues);
        /// <summary>
        /// Зарегистрировать новый документ
        /// </summary>
        /// <param name="documentTypeId">Код типа номенклатуры (вида документа)</param>
        /// <param name="journalId">Код журнала, в котором регистрируется документ</param>
        /// <param name="members">Словарь, где ключ - имя обновляемого поля, а значение - новое значение поля</param>'
        /// <returns>Код зарегистрированного документа</returns>
        long RegisterDocument(long documentTypeId, long journalId, Dictionary<string, string> members);
        /// <summary>
        /// Обновить свойства документа
        /// </summary>
        /// <param name="documentId">Код документа</param>
        /// <param name="memberNames">Массив имен полей</param>
        /// <param name="memberValues">Массив значений полей</param>
        /// <param name="documentTypeId">Код типа документа</param>
        void UpdateDocument(long documentId, string[] memberNames, string[] memberValues, int documentTypeId = 0);
        /// <summary>
        /// Обновить свойства документа
        /// </summary>
        /// <param name="documentId">Код документа</param>
        /// <param name="members">Словарь, где ключ - имя обновляемого поля, а значение - новое значение поля</param>
        /// <param name="documentTypeId">Код типа документа</param>
        void UpdateDocument(long documentId, Dictionary<string, string> members, int documentTypeId = 0);
        /// <summary>
        /// Проводит логическое уничтожение выбранного документа
        /// </summary>
        /// <param name="operationTypeId">Код типа операции при проведении</param>
        /// <param name="documentId">Код документа</param>
        void DeleteDocumentLogical(long operationTypeId, long documentId);
        /// <summary>
        /// Удалить выбранный документ
        /// </summary>
        /// <param name="operationTypeId">Код типа операции при проведении</param>
        /// <param name="documentId">Код документа</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteDocument(long operationTypeId, long documentId);
        /// <summary>
        /// Получить содержимое файла
        /// </summary>
        /// <param name="fileId">Код требуемого файла</param>
        /// <returns>Массив байт с содержимым файла</returns>
        byte[] GetFile(long fileId);
        /// <summary>
        /// Получить содержимое вложения
        /// </summary>
        /// <param name="attachmentId">Код требуемого вложения</param>
        /// <returns>Массив байт с содержимым вложения</returns>
        byte[] GetAttachment(long attachmentId);
        /// <summary>
        /// Присоединяет новый файл к документу
        /// </summary>
        /// <param name="documentId">Код документа</param>
        /// <param name="fileTypeId">Код типа файла</param>
        /// <param name="name">Наименование</param>
        /// <param name="content">Массив ФАЙЛ представленный массивом байт</param>
        /// <returns>Код присоединённого файла</returns>
        long AddFileToDocument(long documentId, long fileTypeId, string name, byte[] content);
        /// <summary>
        /// Присоединяет новый файл к карточке документа
        /// </summary>
        /// <param name="documentId">Код карточки документа</param>
        /// <param name="fileTypeId">Код типа файла</param>
        /// <param name="name">Наименование</param>
        /// <param name="path">Путь к ФАЙЛу</param>
        /// <returns>Код присоединённого файла</returns>
        long AddFileToDocument(long documentId, long fileTypeId, string name, string path);
        /// <summary>
        /// Присоединяет новый файл к карточке документа
        /// </summary>
        /// <param name="documentId">Код карточки документа</param>
        /// <param name="fileTypeId">Код типа файла</param>
        /// <param name="name">Наименование</param>
        /// <param name="stream">Поток ФАЙЛ</param>
        /// <returns>Код присоединённого файла</returns>
        long AddFileToDocument(long documentId, long fileTypeId, string name, Stream stream);
        /// <summary>
        /// Присоединяет новую версию файла к выбранной карточке файла
        /// </summary>
        /// <param name="fileId">Код требуемого файла</param>
        /// <param name="fileTypeId">Код типа файла. Между типом версии и типом файла есть зависимость: для формата документа версия присединяется к типу файла документа, для всех остальных типов версий - к типу файла Присоединенный файл.</param>
        /// <param name="content">Массив ФАЙЛ представленный массивом байт</param>
        /// <returns>Код присоединённой версии</returns>
        long AddVersionToFile(long fileId, long fileTypeId, byte[] content);
        /// <summary>
        /// Присоединяет новую версию файла к выбранной карточке файла
        /// </summary>
        /// <param name="fileId">Код требуемого файла</param>
        /// <param name="fileTypeId">Код типа файла. Между типом версии и типом файла есть зависимость: для формата документа версия присединяется к типу файла документа, для всех остальных типов версий - к типу файла Присоединенный файл.</param>
        /// <param name="path">Путь к ФАЙЛу</param>
        /// <returns>Код присоединённой версии</returns>
        long AddVersionToFile(long fileId, long fileTypeId, string path);
        /// <summary>
        /// Присоединяет новую версию файла к выбранной карточке файла
        /// </summary>
        /// <param name="fileId">Код требуемого файла</param>
        /// <param name="fileTypeId">Код типа файла. Между типом версии и типом файла есть зависимость: для формата документа версия присединяется к типу файла документа, для всех остальных типов версий - к типу файла Присоединенный файл.</param>
        /// <param name="stream">Поток ФАЙЛ</param>
        /// <returns>Код присоединённой версии</returns>
        long AddVersionToFile(long fileId, long fileTypeId, Stream stream);
        /// <summary>
        /// Присоединяет новое вложение к объекту
        /// </summary>
        /// <param name="objectId">Код объекта</param>
        /// <param name="name">Наименование</param>
        /// <param name="content">Массив ФАЙЛ представленный массивом байт</param>
        /// <param name="readOnly">Признак владельца (true - владелец, false - не владелец)</param>
        /// <returns>Код присоединённого вложения</returns>
        long AddAttachment(long objectId, string name, byte[] content, bool readOnly = false);
        /// <summary>
        /// Присоединяет новое вложение к объекту
        /// </summary>
        /// <param name="objectId">Код объекта</param>
        /// <param name="name">Наименование</param>
        /// <param name="path">Путь к ФАЙЛу</param>
        /// <param name="readOnly">Признак владельца (true - владелец, false - не владелец)</param>
        /// <returns>Код присоединённого вложения</returns>
        long AddAttachment(long objectId, string name, string path, bool readOnly = false);
        /// <summary>
        /// Присоединяет новое вложение к объекту
        /// </summary>
        /// <param name="objectId">Код объекта</param>
        /// <param name="name">Наименование</param>
        /// <param name="stream">Поток ФАЙЛ</param>
        /// <param name="readOnly">Признак владельца (true - владелец, false - не владелец)</param>
        /// <returns>Код присоединённого вложения</returns>
        long AddAttachment(long objectId, string name, Stream stream, bool readOnly = false);
        /// <summary>
        /// Присоединяет новую версию вложения
        /// </summary>
        /// <param name="attachmentId">Код требуемого вложения</param>
        /// <param name="content">Массив ФАЙЛ представленный массивом байт</param>
        /// <param name="name">Наименование присоединяемой версии</param>
        long AddAttachmentVersion(long attachmentId, byte[] content, string name);
        /// <summary>
        /// Присоединяет новую версию вложения
        /// </summary>
        /// <param name="attachmentId">Код требуемого вложения</param>
        /// <param name="path">Путь к ФАЙЛу</param>
        /// <param name="name">Наименование присоединяемой версии</param>
        long AddAttachmentVersion(long attachmentId, string path, string name);
        /// <summary>
        /// Присоединяет новую версию вложения
        /// </summary>
        /// <param name="attachmentId">Код требуемого вложения</param>
        /// <param name="stream">Поток ФАЙЛ</param>
        /// <param name="name">Наименование присоединяемой версии</param>
        long AddAttachmentVersion(long attachmentId, Stream stream, string name);
        /// <summary>
        /// Удалить выбранный файл
        /// </summary>
        /// <param name="fileId">Код файла</param>
        /// <param name="documentId">Код документа</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteFile(long fileId, long documentId);
        /// <summary>
        /// Удалить выбранную версию файла
        /// </summary>
        /// <param name="versionId">Код версии файла</param>
        /// <param name="fileId">Код файла</param>
        /// <param name="documentId">Код документа</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteVersion(long versionId, long fileId, long documentId);
        /// <summary>
        /// Получить список объектов указанного типа
        /// </summary>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="startPosition">Смещение для начала выборки (если значение = -1, то только минимальный набор обязательных полей)</param>
        /// <param name="itemCount">Количество объектов, извлекаемых за один раз (если значение = 0, то всего за один раз)</param>
        /// <param name="groupAttributes">Режим (0 - только обязательные списковые поля, 1 - только обязательные поля, 2 - все поля)</param>
        /// <param name="members">Список выбираемых полей</param>
        /// <param name="constraint">Параметры условия отбора</param>
        /// <returns>Таблица с выборкой</returns>
        DataSet GetObjectList(string objectTypeName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint);
        /// <summary>
        /// Synchronous GetObjectList without startPosition and itemCount, matching the second
        /// GetObjectListAsync overload. The paging overload above is the only form that can pass
        /// the documented special values: startPosition -1 for the minimal set of required fields,
        /// and itemCount 0 to fetch the whole selection at once. For instance, startPosition 0 with
        /// itemCount 50 asks for up to 50 objects from the start of the selection. groupAttributes
        /// takes mode 0 for required list fields, 1 for required fields and 2 for all fields.
        /// objectTypeName may name a temporary table. Because this interface inherits the async
        /// one, any implementation carries all four GetObjectList declarations, and a signature
        /// change has to be applied to each of them.
        /// </summary>
        DataSet GetObjectList(string objectTypeName, GroupAttributes groupAttributes, string[] members, ConstraintElement constraint);
        /// <summary>
        /// Получить значение конкретного поля объекта указанного типа
        /// </summary>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="attributeName">Имя поля</param>
        /// <param name="constraint">Параметры условия отбора</param>
        /// <returns>Таблица с выборкой</returns>
        public object GetSingleFieldValue(string objectTypeName, string attributeName, ConstraintElement constraint);
        /// <summary>
        /// Добавить новый объект с указанным типом и свойствами
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции создания объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="parentId">Код родительского объекта</param>
        /// <param name="memberNames">Массив имен полей</param>
        /// <param name="memberValues">Массив значений полей</param>
        /// <returns>Код созданного объекта</returns>
        long CreateObject(long operationTypeId, string objectTypeName, string parentId, string[] memberNames, string[] memberValues);
        /// <summary>
        /// Добавить новый объект с указанным типом и свойствами
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции создания объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="parentId">Код родительского объекта</param>
        /// <param name="members">Словарь, где ключ - имя создаваемого поля, а значение - устанавливаемое значение </param>
        /// <returns>Код созданного объекта</returns>
        long CreateObject(long operationTypeId, string objectTypeName, string parentId, Dictionary<string, string> members);
        /// <summary>
        /// Обновить свойства объекта
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции обновления объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectId">Код обновляемого объекта</param>
        /// <param name="memberNames">Массив имен полей</param>
        /// <param name="memberValues">Массив значений полей</param>
        void UpdateObject(long operationTypeId, long objectId, string[] memberNames, string[] memberValues);
        /// <summary>
        /// Обновить свойства объекта
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции обновления объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectId">Код обновляемого объекта</param>
        /// <param name="members">Словарь, где ключ - имя обновляемого поля, а значение - новое значение поля</param>
        void UpdateObject(long operationTypeId, long objectId, Dictionary<string, string> members);
        /// <summary>
        /// Обновить свойства объекта
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции обновления объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="memberNames">Массив имен полей</param>
        /// <param name="memberValues">Массив значений полей</param>
        /// <param name="conditionMemberNames">Массив имен полей для поиска объектов</param>
        /// <param name="conditionMemberValues">Массив соответствующих значений полей поиска</param>
        void UpdateObjectWithType(long operationTypeId, string objectTypeName, string[] memberNames, string[] memberValues, string[] conditionMemberNames, string[] conditionMemberValues);
        /// <summary>
        /// Обновить свойства объекта
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции обновления объекта. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="members">Словарь, где ключ - имя обновляемого поля, а значение - новое значение поля</param>
        /// <param name="conditionMembers">Словарь, где ключ - имя поля для поиска, а значение - соответствующего значения поля поиска</param>
        void UpdateObjectWithType(long operationTypeId, string objectTypeName, Dictionary<string, string> members, Dictionary<string, string> conditionMembers);
        /// <summary>
        /// Удалить выбранный объект
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции удаления документа. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="objectId">Код удаляемого объекта</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteObject(long operationTypeId, string objectTypeName, long objectId);
        /// <summary>
        /// Удалить выбранный объект
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции удаления документа. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="keyNames">Имена полей объекта - части первичного ключа</param>
        /// <param name="keyValues">Значения полей объекта - части первичного ключа</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteObjectByKey(long operationTypeId, string objectTypeName, string[] keyNames, long[] keyValues);
        /// <summary>
        /// Удалить выбранный объект
        /// </summary>
        /// <param name="operationTypeId">Код типа операции для регистрации операции удаления документа. Если операция регистрироваться не должна, установить код типа операции = 0.</param>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="keys">Словарь, где ключ - имя объекта - части первичного ключа, а значение - соответствующего значения объекта первичного ключа</param>
        /// <returns>Результат выполнения операции</returns>
        bool DeleteObjectByKey(long operationTypeId, string objectTypeName, Dictionary<string, long> keys);
        /// <summary>
        /// Заблокировать объект для оперирующего пользователя
        /// </summary>
        /// <param name="objectId">Код объекта</param>
        /// <returns>Результат выполнения операции</returns>
        bool LockObject(long objectId);
        /// <summary>
        /// Разблокировать объект для оперирующего пользователя
        /// </summary>
        /// <param name="objectId">Код объекта</param>
        /// <returns>Результат выполнения операции</returns>
        bool UnlockObject(long objectId);
        /// <summary>
        /// Вызывает на выполнение процедуру из числа методов присоединённых к типу
        /// </summary>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="procName">Имя вызываемого метода</param>
        /// <param name="memberNames">Имена полей</param>
        /// <param name="memberValues">Значения полей</param>
        /// <param name="memberTypes">Типы полей</param>
        /// <returns>Объект <see cref="CallResult" /></returns>
        CallResult CallMethod(string objectTypeName, string procName, string[] memberNames, object[] memberValues, string[] memberTypes = null);
        /// <summary>
        /// Вызывает на выполнение процедуру из числа методов присоединённых к типу
        /// </summary>
        /// <param name="objectTypeName">Имя объекта или имя временной таблицы</param>
        /// <param name="procName">Имя вызываемого метода</param>
        /// <param name="members">Пары "Имя"-"Значение" полей</param>
        /// <returns>Объект <see cref="CallResult" /></returns>
        CallResult CallMethod(string objectTypeName, string procName, Dictionary<string, string> members);
        /// <summary>
        /// Регистрирует операцию в истории обработки документа.
        /// </summary>
        /// <param name="objectId">Код карточки документа</param>
        /// <param name="operationTypeId">Код типа операции</param>
        /// <param name="messageText">Примечание к операции</param>
        /// <param name="rejected">Признак отрицательного решения</param>
        void SaveDocumentOperation(long objectId, long operationTypeId, string messageText, bool rejected = false);
        /// <summary>
        /// Получить список типов присоединённых файлов
        /// </summary>
        /// <returns>Массив типов файлов</returns>
        DataSet GetFileTypes();
        /// <summary>
        /// Получить код текущего пользователя
        /// </summary>
        /// <returns>Код пользователя</returns>
        long GetCurrentUserId();
    }
}
