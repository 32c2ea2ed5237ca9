using System.Data;
using System.Net;
using System.Net.Http.Json;
using RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi;
using Newtonsoft.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Options.Enums;
using RalbeRa.Standard.LanDocsConnector.Providers.Abstract;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;
using RalbeRa.Standard.LanDocsConnector.Tools;
using Newtonsoft.Json.Linq;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using Record = RalbeRa.Standard.LanDocsConnector.Services.BMService31.Record;

namespace RalbeRa.Standard.LanDocsConnector.Providers.WebApi
{
    /// <summary>
    /// Провайдер для доступа к свойствам LanDocs через WebAPI в формате JSON
    /// </summary>
    public class LanDocsWebApiProvider : AbstractLanDocsProvider
    {
        /// <summary>
        /// Either empty or ending with "/", so endpoint paths can be appended directly.
        /// </summary>
        protected string _relativeUrl;
        /// <summary>
        /// null means not connected. Almost every operation then returns null, 0 or false instead
        /// of throwing.
        /// </summary>
        protected HttpClient? _httpClient;
        protected CookieContainer _cookieContainer;
        protected CredentialCache _credentialCache;
        protected WebApiConnectionOptions _options;
        protected Version _apiVersion;

        /// <summary>
        /// Empty when there is no client or no base address.
        /// </summary>
        public override string CurrentServerName => _httpClient?.BaseAddress?.ToString() ?? "";
        
        public override AbstractConnectionOptions ConnectionOptions => _options;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="connectionOptions">Параметры подключения к LanDocs в формате <see cref="WebApiConnectionOptions"> </see></param>
        /// <param name="logger">Объект для логирования операций (опционально)</param>
        /// <exception cref="Exception">Генерирует исключение, если параметры подключения не заполнены</exception>
        public LanDocsWebApiProvider(WebApiConnectionOptions connectionOptions, ILogger? logger = null)
        {
            // Null options fail immediately, so the rest of the class can rely on _options being
            // set.
            _options = connectionOptions ?? throw new Exception("Не заполнены параметры подключения к LanDocs (WebApiConnectionOptions)");
            _logger = logger;
            _relativeUrl = connectionOptions.RelativeUrl.Trim();
            
            // A trailing slash is appended so that paths like "proxy/ping" concatenate as a new
            // segment. "jpa/api/v1" becomes "jpa/api/v1/", and a value that already ends in "/" is
            // left as is. An empty value stays empty, and requests then go straight under
            // BaseAddress.
            if (_relativeUrl.Length > 0 && _relativeUrl.LastIndexOf("/", StringComparison.Ordinal) < _relativeUrl.Length - 1)
                _relativeUrl += "/";
        }
        
        /// <summary>
        /// Создает подключение к серверу LanDocs через WebAPI, если требуется
        /// </summary>
        /// <param name="throwConnectionError">Генерировать или нет исключение, если не удалось установить соединение</param>
        /// <returns>TRUE - подключение успешно установлено, FALSE - не удалось установить соединение</returns>
        /// <exception cref="Exception">Исключение генерируется только в случае, если throwConnectionError = TRUE</exception>
        public override async Task<bool> ConnectAsync(bool throwConnectionError = false)
        {
            try
            {
                // The existing client and session are reused when possible, and a new HttpClient
                // is built only when the check returns false. Any exception from either step lands
                // in the catch below, which drops the client so the next call starts fresh.
                var connectResult = await CheckCurrentConnectionAsync();
                
                if (!connectResult)
                    connectResult = await CreateNewConnectionAsync();
                
                return connectResult;
            }
            catch (Exception ex)
            {
                _logger?.LogCritical("Ошибка создания подключения к WebAPI: " + ex.Message);
                _httpClient?.Dispose();
                _httpClient = null;
                
                // Without throwConnectionError every failure is reported only through the log and
                // a false result.
                if (throwConnectionError)
                    throw;
            }
            
            return false;
        }
        
        /// <summary>
        /// Закрыть сессию LanDocs
        /// </summary>
        /// <returns>true - сессия закрыта, false - не удалось закрыть сессию (WebAPI недоступен)</returns>
        public override async Task<bool> DisconnectAsync()
        {
            // Whether the HttpClient is disposed or only the LanDocs session is ended depends on
            // the ClearConnectionAlways option.
            return await CloseLanDocsSessionAsync(_options.ClearConnectionAlways);
        }
        
        /// <summary>
        /// Проверить текущую сессию LanDocs через WebAPI
        /// </summary>
        /// <returns>true - сессия действительна</returns>
        public override async Task<bool> ConnectedAsync()
        {
            if (_httpClient == null)
                return false;
            
            try
            {
                // The ping body is parsed as a boolean. An HTTP error, a network failure or a body
                // other than true/false all give false instead of an exception.
                return bool.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + "proxy/ping")));
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Ping основного WEB-сервиса LanDocs
        /// </summary>
        public override async Task PingAsync()
        {
            await _httpClient.GetAsync(_relativeUrl + "proxy/ping");
        }
        
        /// <summary>
        /// Возвращает версию LanDocs WebAPI
        /// </summary>
        /// <returns>Версия LanDocs WebAPI</returns>
        public override async Task<Version?> GetServiceVersionAsync()
        {
            if (_httpClient == null)
                return null;
            
            var response = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + "admin/apiversion"));
            var versionString = Regex.Replace(response, @"[\D\.]", ".");
            return Version.Parse(string.Join(".", versionString.Split(".").Where(s => !string.IsNullOrEmpty(s)).Take(4)));
        }
        
        /// <summary>
        /// Получить документ LanDocs с указанным составом полей/связи
        /// </summary>
        /// <param name="documentTypeId">ID типа документа</param>
        /// <param name="documentId">ID документа</param>
        /// <param name="groupAttributes">Группа реквизитов</param>
        /// <param name="members">Перечень дополнительных реквизитов</param>
        /// <returns>DataSet с запрошенными данными</returns>
        public override async Task<DataSet?> GetDocumentAsync(long documentTypeId, long documentId, GroupAttributes groupAttributes, string[] members)
        {
            if (_httpClient == null)
                return null;
            
            var membersString = "";

            // Each member becomes a repeated query parameter, so ["A","B"] gives
            // "&members=A&members=B".
            if (members != null && members.Length > 0)
                membersString = string.Join("", members.Select(m => "&members=" + m));

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(_httpClient.BaseAddress, _relativeUrl + $"proxy/documents/{documentId}/types/{documentTypeId}" 
                                                              + "?attributes=" + Enum.GetName(typeof(GroupAttributes), groupAttributes) + membersString),
                Content = new StringContent(JsonConvert.SerializeObject(members ?? Array.Empty<string>()), Encoding.UTF8, "application/json")
            };
                
            return JsonConvert.DeserializeObject<DataSet>(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.SendAsync(request)));
        }
        
        /// <summary>
        /// Полчить список документов LanDocs с указанным составом полей/связи с возможностью выбора.
        /// Количество возвращаемых строк результата по умолчанию ограничено.
        /// </summary>
        /// <param name="journalId">Журнал</param>
        /// <param name="startPosition">Начальная позиция выборки</param>
        /// <param name="itemCount">Количество элементов в выборке</param>
        /// <param name="groupAttributes">Группа реквизитов</param>
        /// <param name="members">Перечень дополнительных реквизитов</param>
        /// <param name="constraint">Условие выборки записей</param>
        /// <returns>DataSet с запрошенными данными</returns>
        public override async Task<DataSet?> GetDocumentsListAsync(long journalId, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members,
            ConstraintElement? constraint)
        {
            if (_httpClient == null)
                return null;
            
            var membersString = "";

            if (members != null && members.Length > 0)
                membersString = string.Join("", members.Select(m => "&members=" + m));

            var request = new HttpRequestMessage
            {
                Method = HttpMethod.Get,
                RequestUri = new Uri(_httpClient.BaseAddress, _relativeUrl + $"proxy/journals/{journalId}/documents" +
                                                              "?attributes=" + Enum.GetName(typeof(GroupAttributes), groupAttributes) +
                                                              membersString +
                                                              "&constraint=" + System.Web.HttpUtility.UrlEncode(constraint?.ToResultConstraintString()) +
                                                              $"&position={startPosition}&count={itemCount}"),
                Content = new StringContent(JsonConvert.SerializeObject(members ?? Array.Empty<string>()), Encoding.UTF8, "application/json")
            };
                
            return JsonConvert.DeserializeObject<DataSet>(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.SendAsync(request)));
        }
        
        /// <summary>
        /// Полчить список документов LanDocs с указанным составом полей/связи с возможностью выбора.
        /// Количество возвращаемых строк результата по умолчанию ограничено.
        /// </summary>
        /// <param name="journalId">Журнал</param>
        /// <param name="groupAttributes">Группа реквизитов</param>
        /// <param name="members">Перечень дополнительных реквизитов</param>
        /// <param name="constraint">Условие выборки записей</param>
        /// <returns>DataSet с запрошенными данными</returns>
        public override async Task<DataSet?> GetDocumentsListAsync(long journalId, GroupAttributes groupAttributes, string[] members,
            ConstraintElement? constraint)
        {
            // Position 0 and count -1 are sent as they stand. The number of rows returned is
            // decided by the server for that count.
            return await GetDocumentsListAsync(journalId, 0, -1, groupAttributes, members, constraint);
        }
        
        /// <summary>
        /// Зарегистрировать документ LanDocs в указанном журнале
        /// </summary>
        /// <param name="documentTypeId">Тип регистрируемого документа</param>
        /// <param name="journalId">Журнал, в который регистрируется документ</param>
        /// <param name="memberNames">Массив названий реквизитов</param>
        /// <param name="memberValues">Массив значений реквизитов</param>
        /// <returns>Идентификатор зарегистрированного документа</returns>
        public override async Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, string?[] memberNames, string?[] memberValues)
        {
            if (_httpClient == null)
                return 0;

            var newDoc = new JournalDocumentRequest
            {
                TypeId = (int)documentTypeId,
                Names = memberNames?.Where((_, index) => memberValues[index] != null).ToArray(),
                Values = memberValues?.Where(value => value != null).ToArray()
            };

            var createResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + $"proxy/journals/{journalId}/documents", newDoc));
            // The response body is the new document ID as plain text, and a non-numeric body makes
            // long.Parse throw.
            return long.Parse(createResult);
        }

        /// <summary>
        /// Зарегистрировать документ LanDocs в указанном журнале
        /// </summary>
        /// <param name="documentTypeId">Тип регистрируемого документа</param>
        /// <param name="journalId">Журнал, в который регистрируется документ</param>
        /// <param name="members">Коллекция реквизитов, где Key - имя реквизита, Value - значение</param>
        /// <returns>Идентификатор зарегистрированного документа</returns>
        public override async Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, Dictionary<string, string?> members)
        {
            return await RegisterDocumentAsync(documentTypeId, journalId, members.Keys.ToArray(), members.Values.ToArray());
        }
        
        /// <summary>
        /// Обновить документ LanDocs 
        /// </summary>
        /// <param name="documentId">ID документа</param>
        /// <param name="memberNames">Массив названий реквизитов</param>
        /// <param name="memberValues">Массив значений реквизитов</param>
        /// <param name="documentTypeId">ID типа документа</param>
        public override async Task UpdateDocumentAsync(long documentId, string?[] memberNames, string?[] memberValues, int documentTypeId = 0)
        {
            if (_httpClient == null)
                return;
            
            var newDoc = new JournalDocumentRequest
            {
                TypeId = documentTypeId,
                Names = memberNames?.Where((_, index) => memberValues[index] != null).ToArray(),
                Values = memberValues?.Where(value => value != null).ToArray()
            };
            
            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + $"proxy/documents/{documentId}", newDoc));
        }
        
        /// <summary>
        /// Обновить документ LanDocs 
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="members">Список реквизитов и их значений для обновления</param>
        /// <param name="documentTypeId">ID типа документа</param>
        public override async Task UpdateDocumentAsync(long documentId, Dictionary<string, string?> members, int documentTypeId = 0)
        {
            await UpdateDocumentAsync(documentId, members.Keys.ToArray(), members.Values.ToArray(), documentTypeId);
        }
        
        /// <summary>
        /// Логически удалить документ LanDocs по идентификатору
        /// </summary>
        /// <param name="operationTypeId">Тип операции при удалении файла</param>
        /// <param name="documentId">Идентификатор документа</param>
        public override async Task DeleteDocumentLogicalAsync(long operationTypeId, long documentId)
        {
            if (_httpClient == null)
                return;
            
            // This path has no "proxy/" prefix, and the ID is sent both in the path and in the
            // body.
            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + $"document/{documentId}/logicaldelete", new DeleteDocumentLogicalRequest { Id = documentId }));
        }

        /// <summary>
        /// Удалить документ LanDocs по его идентификатору. С ОСТОРОЖНОСТЬЮ!
        /// </summary>
        /// <param name="operationTypeId">Тип операции при удалении файла</param>
        /// <param name="documentId">Идентификатор документа</param>
        /// <returns>TRUE - документ удален успешно</returns>
        public override async Task<bool> DeleteDocumentAsync(long operationTypeId, long documentId)
        {
            // A document is deleted as an object of type "DOCUMENT" keyed by "ID".
            return await DeleteObjectByKeyAsync(operationTypeId, "DOCUMENT", new[] { "ID" }, new long[] { documentId });
        }
        
        /// <summary>
        /// Получить файл по его LanDocs-идентификатору
        /// </summary>
        /// <param name="fileId">Идентификатор файла</param>
        /// <returns>Массив байт</returns>
        public override async Task<byte[]?> GetFileAsync(long fileId)
        {
            if (_httpClient == null)
                return null;
            
            // This route has no "proxy/" prefix, and the body is returned as raw bytes.
            return await GetByteArrayResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + $"files/{fileId}"));
        }
        
        /// <summary>
        /// Получить содержимое вложения по идентификатору
        /// </summary>
        /// <param name="attachmentId">Идентификатор вложения</param>
        /// <returns>Массив байт с содержимым вложения или null если возникла ошибка</returns>
        public override async Task<byte[]?> GetAttachmentAsync(long attachmentId)
        {
            if (_httpClient == null)
                return null;
            
            var attachmentContentString = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + $"proxy/attachments/{attachmentId}"));
            // The attachment arrives as a JSON string of Base64, which Json.NET decodes into
            // byte[].
            return JsonConvert.DeserializeObject<byte[]>(attachmentContentString);
        }
        
        /// <summary>
        /// Добавить новый файл в документ
        /// </summary>
        /// <param name="documentId">ИД документа</param>
        /// <param name="fileTypeId">ИД типа файла</param>
        /// <param name="name">Наименование файла</param>
        /// <param name="content">Содержимое файла</param>
        /// <returns>Идентификатор добавленного файла</returns>
        public override async Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, byte[] content)
        {
            if (_httpClient == null)
                return 0;
            
            var newFileRequest = new DocumentFileRequest
            {
                TypeId = (int)fileTypeId,
                Name = name,
                Content = content
            };

            var addFileResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + $"proxy/documents/{documentId}/files", newFileRequest));
            return long.Parse(addFileResult);
        }
        
        /// <summary>
        /// Добавить новый файл в документ
        /// </summary>
        /// <param name="documentId">ИД документа</param>
        /// <param name="fileTypeId">ИД типа файла</param>
        /// <param name="name">Наименование файла</param>
        /// <param name="path">Путь к файлу для загрузки в документ</param>
        /// <returns>Идентификатор добавленного файла</returns>
        public override async Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, string path)
        {
            // The whole file is read into memory before the upload.
            return await AddFileToDocumentAsync(documentId, fileTypeId, name, File.ReadAllBytes(path));
        }

        /// <summary>
        /// Добавить новый файл в документ
        /// </summary>
        /// <param name="documentId">ИД документа</param>
        /// <param name="fileTypeId">ИД типа файла</param>
        /// <param name="name">Наименование файла</param>
        /// <param name="stream">Поток, из которого читается файл для добавления</param>
        /// <returns>Идентификатор добавленного файла</returns>
        public override async Task<long> AddFileToDocumentAsync(long documentId, long fileTypeId, string name, Stream stream)
        {
            return await AddFileToDocumentAsync(documentId, fileTypeId, name, await stream.ReadAllBytesAsync());
        }

        /// <summary>
        /// Добавление новой версии файла
        /// </summary>
        /// <param name="fileId">ИД файла в который будет добавлена версия</param>
        /// <param name="fileTypeId">Тип версии файла</param>
        /// <param name="content">содержимое файла версии</param>
        /// <returns>ИД добавленной версии</returns>
        public override async Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, byte[] content)
        {
            if (_httpClient == null)
                return 0;

            // The content is sent as a multipart part named "version" with the file name
            // "version.new".
            var multiPartData = new MultipartFormDataContent
            {
                { new ByteArrayContent(content), "version", "version.new" }
            };
            
            var addVersionResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsync(_relativeUrl + $"proxy/files/{fileId}/versions", multiPartData));
            var resultJObject = JObject.Parse(addVersionResult);
            // The new version ID is nested under value.id, so {"value":{"id":123}} gives 123.
            return long.Parse(resultJObject["value"]["id"].ToString());
        }
        
        /// <summary>
        /// Добавление новой версии файла
        /// </summary>
        /// <param name="fileId">ИД файла в который будет добавлена версия</param>
        /// <param name="fileTypeId">Тип версии файла</param>
        /// <param name="path">Путь к файлу для добавления</param>
        /// <returns>ИД добавленной версии</returns>
        public override async Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, string path)
        {
            return await AddVersionToFileAsync(fileId, fileTypeId, File.ReadAllBytes(path));
        }
        
        /// <summary>
        /// Добавление новой версии файла
        /// </summary>
        /// <param name="fileId">ИД файла в который будет добавлена версия</param>
        /// <param name="fileTypeId">Тип версии файла</param>
        /// <param name="stream">Поток, из которого читается файл для добавления</param>
        /// <returns>ИД добавленной версии</returns>
        public override async Task<long> AddVersionToFileAsync(long fileId, long fileTypeId, Stream stream)
        {
            return await AddVersionToFileAsync(fileId, fileTypeId, await stream.ReadAllBytesAsync());
        }
        
        /// <summary>
        /// Добавление вложения к объекту
        /// </summary>
        /// <param name="name">наименование вложения</param>
        /// <param name="content">содержимое вложения</param>
        /// <param name="objectId">идентификатор объекта</param>
        /// <param name="readOnly">только для чтения вложения ли/нет</param>
        /// <returns>Идентификатор добавленного вложения</returns>
        public override async Task<long> AddAttachmentAsync(long objectId, string name, byte[] content, bool readOnly = false)
        {
            if (_httpClient == null)
                return 0;
            
            var addAttachRequest = new ProxyAddAttachmentRequest
            {
                ObjectId = objectId,
                ReadOnly = readOnly,
                Name = name,
                Content = content
            };
            
            var addAttachmentResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "proxy/attachments", addAttachRequest));
            // The response body is the new attachment ID as plain text.
            return long.Parse(addAttachmentResult);
        }

        /// <summary>
        /// Добавление вложения к объекту
        /// </summary>
        /// <param name="name">наименование вложения</param>
        /// <param name="path">путь к файлу вложения</param>
        /// <param name="objectId">идентификатор объекта</param>
        /// <param name="readOnly">только для чтения вложения ли/нет</param>
        /// <returns>Идентификатор добавленного вложения</returns>
        public override async Task<long> AddAttachmentAsync(long objectId, string name, string path, bool readOnly = false)
        {
            return await AddAttachmentAsync(objectId, name, File.ReadAllBytes(path), readOnly);
        }
        
        /// <summary>
        /// Добавление вложения к объекту
        /// </summary>
        /// <param name="name">наименование вложения</param>
        /// <param name="stream">Поток, из которого читается файл вложения</param>
        /// <param name="objectId">идентификатор объекта</param>
        /// <param name="readOnly">только для чтения вложения ли/нет</param>
        /// <returns>Идентификатор добавленного вложения</returns>
        public override async Task<long> AddAttachmentAsync(long objectId, string name, Stream stream, bool readOnly = false)
        {
            return await AddAttachmentAsync(objectId, name, await stream.ReadAllBytesAsync(), readOnly);
        }
        
        /// <summary>
        /// Добавление версии вложения
        /// </summary>
        /// <param name="attachmentId">идентификатор вложения</param>
        /// <param name="content">содержимое версии вложения</param>
        /// <param name="name">наименование вложения</param>
        /// <returns>Идентификатор созданной версии вложения</returns>
        public override async Task<long> AddAttachmentVersionAsync(long attachmentId, byte[] content, string name)
        {
            if (_httpClient == null)
                return 0;
            
            var addAttachmentVersionRequest = new ProxyAddAttachmentVersionRequest
            {
                FileName = name,
                Content = content
            };
            
            var addAttachmentVersionResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + $"proxy/attachments/{attachmentId}/versions", addAttachmentVersionRequest));
            // The response body is the new attachment version ID as plain text.
            return long.Parse(addAttachmentVersionResult);
        }
        
        /// <summary>
        /// Добавление версии вложения
        /// </summary>
        /// <param name="attachmentId">идентификатор вложения</param>
        /// <param name="path">путь к файлу с содержимым вложения</param>
        /// <param name="name">наименование вложения</param>
        /// <returns>Идентификатор созданной версии вложения</returns>
        public override async Task<long> AddAttachmentVersionAsync(long attachmentId, string path, string name)
        {
            return await AddAttachmentVersionAsync(attachmentId, File.ReadAllBytes(path), name);
        }
        
        /// <summary>
        /// Добавление версии вложения
        /// </summary>
        /// <param name="attachmentId">идентификатор вложения</param>
        /// <param name="stream">Поток, из которого читается файл с содержимым вложения</param>
        /// <param name="name">наименование вложения</param>
        /// <returns>Идентификатор созданной версии вложения</returns>
        public override async Task<long> AddAttachmentVersionAsync(long attachmentId, Stream stream, string name)
        {
            return await AddAttachmentVersionAsync(attachmentId, await stream.ReadAllBytesAsync(), name);
        }
        
        /// <summary>
        /// Удалить файл у LanDocs документа
        /// </summary>
        /// <param name="fileId">Идентификатор файла</param>
        /// <param name="documentId">Идентификатор документа</param>
        /// <returns>true - файл успешно удален</returns>
        public override async Task<bool> DeleteFileAsync(long fileId, long documentId)
        {
            if (_httpClient == null)
                return false;
            
            var deleteResult = await _httpClient.DeleteAsync(_relativeUrl + $"proxy/documents/{documentId}/files/{fileId}");
            // The status code is checked directly instead of through the error helper. Any status
            // other than 200 or 204 gives false rather than an exception, while network errors
            // still throw.
            return deleteResult.StatusCode is HttpStatusCode.OK or HttpStatusCode.NoContent;
        }
        
        /// <summary>
        /// удалить версию файла у LanDocs документа
        /// </summary>
        /// <param name="versionId">Идентификатор версии файла</param>
        /// <param name="fileId">Идентификатор файла</param>
        /// <param name="documentId">Идентификатор документа</param>
        /// <returns>true - файл успешно удален</returns>
        public override async Task<bool> DeleteVersionAsync(long versionId, long fileId, long documentId)
        {
            if (_httpClient == null)
                return false;
            
            var deleteResult = await _httpClient.DeleteAsync(_relativeUrl + $"proxy/documents/{documentId}/files/{fileId}/versions/{versionId}");
            return deleteResult.StatusCode is HttpStatusCode.OK or HttpStatusCode.NoContent;
        }
        
        /// <summary>
        /// Возвращает список объектов указанного типа с запрошенным набором реквизитов и с возможностью выбора
        /// </summary>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="startPosition">Начальная позиция выборки</param>
        /// <param name="itemCount">Количество элементов в выборке</param>
        /// <param name="groupAttributes">Группа реквизитов</param>
        /// <param name="members">Перечень дополнительных реквизитов</param>
        /// <param name="constraint">Условие выборки записей</param>
        /// <returns>DataSet с запрошенными данными</returns>
        public override async Task<DataSet?> GetObjectListAsync(string objectTypeName, int startPosition, int itemCount, GroupAttributes groupAttributes, string[] members, ConstraintElement? constraint)
        {
            if (_httpClient == null)
                return null;
            
            var membersString = "";

            if (members != null && members.Length > 0)
                membersString = string.Join("", members.Select(m => "&members=" + m));

            var responseString = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + "proxy/objects" +
                                                                                                                 "?type=" + objectTypeName +
                                                                                                                 "&attributes=" + Enum.GetName(typeof(GroupAttributes), groupAttributes) +
                                                                                                                 membersString +
                                                                                                                 "&constraint=" + System.Web.HttpUtility.UrlEncode(constraint?.ToResultConstraintString()) +
                                                                                                                 $"&position={startPosition}&count={itemCount}"));
            return JsonConvert.DeserializeObject<DataSet>(responseString);
        }
        
        /// <summary>
        /// Возвращает список объектов указанного типа с запрошенным набором реквизитов и с возможностью выбора
        /// </summary>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="groupAttributes">Группа реквизитов</param>
        /// <param name="members">Перечень дополнительных реквизитов</param>
        /// <param name="constraint">Условие выборки записей</param>
        /// <returns>DataSet с запрошенными данными</returns>
        public override async Task<DataSet?> GetObjectListAsync(string objectTypeName, GroupAttributes groupAttributes, string[] members, ConstraintElement? constraint)
        {
            return await GetObjectListAsync(objectTypeName, 0, -1, groupAttributes, members, constraint);
        }
        
        /// <summary>
        /// Получить значение одного поля сущности LanDocs с использованием условия
        /// Результат будет без учете типа объекта Documet!
        /// </summary>
        /// <param name="objectTypeName">Тип объекта (без префикса), если нужны комплексные объекты - префикс не указывать</param>
        /// <param name="attributeName">Наименование атрибута, например: ID</param>
        /// <param name="constraint">Условие выборки</param>
        /// <returns>Полученное значение</returns>
        public override async Task<object?> GetSingleFieldValueAsync(string objectTypeName, string attributeName, ConstraintElement? constraint)
        {
            // One row is requested, containing only the asked-for attribute. The result is null
            // when there is no client, no table or no row. A database null comes back as
            // DBNull.Value.
            var resultFromLanDocs = await GetObjectListAsync(objectTypeName, 0, 1, GroupAttributes.None, new[] { attributeName }, constraint);
            return resultFromLanDocs?.Tables.Count > 0 && resultFromLanDocs.Tables[0].Rows.Count > 0 ? resultFromLanDocs.Tables[0].Rows[0][attributeName] : null;
        }
        
        /// <summary>
        /// Создать новый объект LanDocs указанного типа с заполнением времени создания/изменения и авторов
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип создаваемого объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="parentId">Родительский объект, если нужно создать не верхнеуровневый объект</param>
        /// <param name="memberNames">Массив названий реквизитов</param>
        /// <param name="memberValues">Массив значений реквизитов</param>
        /// <returns>Идентификатор нового объекта в LanDocs</returns>
        public override async Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string? parentId, string?[] memberNames, string?[] memberValues)
        {
            if (_httpClient == null)
                return 0;
            
            var objectRequest = new ObjectRequest
            {
                OperationTypeId = (int)operationTypeId,
                ObjectType = objectTypeName,
                ParentId = parentId,
                Names = memberNames?.Where((_, index) => memberValues[index] != null).ToArray(),
                Values = memberValues?.Where(value => value != null).ToArray()
            };

            var createResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "proxy/objects", objectRequest));
            // The response body is the new object ID as plain text.
            return long.Parse(createResult);
        }
        
        /// <summary>
        /// Создать новый объект LanDocs указанного типа с заполнением времени создания/изменения и авторов
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип создаваемого объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="parentId">Родительский объект, если нужно создать не верхнеуровневый объект</param>
        /// <param name="members">Коллекция реквизитов, где Key - имя реквизита, Value - значение</param>
        /// <returns>Идентификатор нового объекта в LanDocs</returns>
        public override async Task<long> CreateObjectAsync(long operationTypeId, string objectTypeName, string? parentId, Dictionary<string, string?> members)
        {
            return await CreateObjectAsync(operationTypeId, objectTypeName, parentId, members.Keys.ToArray(), members.Values.ToArray());
        }
        
        /// <summary>
        /// Обновить сведения объекта LanDocs. В перечень параметров вложен тип объекта, для случаев,
        /// когда при проектировании было использовано наследование и ID объекта не уникален для базы
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <param name="memberNames">Массив названий реквизитов</param>
        /// <param name="memberValues">Массив значений реквизитов</param>
        public override async Task UpdateObjectAsync(long operationTypeId, long objectId, string?[] memberNames, string?[] memberValues)
        {
            if (_httpClient == null)
                return;
            
            var objectRequest = new UpdateObjectRequest
            {
                MemberNames = memberNames?.Where((_, index) => memberValues[index] != null).ToArray(),
                MemberValues = memberValues?.Where(value => value != null).ToArray()
            };
            
            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + $"proxy/objects/{objectId}", objectRequest));
        }
        
        /// <summary>
        /// Обновить сведения объекта LanDocs. В перечень параметров вложен тип объекта, для случаев,
        /// когда при проектировании было использовано наследование и ID объекта не уникален для базы
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <param name="members">Список реквизитов и их значений для обновления</param>
        public override async Task UpdateObjectAsync(long operationTypeId, long objectId, Dictionary<string, string?> members)
        {
            await UpdateObjectAsync(operationTypeId, objectId, members.Keys.ToArray(), members.Values.ToArray());
        }
        
        /// <summary>
        /// Обновить сведения объекта LanDocs по условию
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="memberNames">Массив обновляемых реквизитов</param>
        /// <param name="memberValues">Массив значений обновляемых реквизитов</param>
        /// <param name="conditionMemberNames">Условие в виде массива реквизитов</param>
        /// <param name="conditionMemberValues">Условие в виде массива значений реквизитов</param>
        public override async Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, string?[] memberNames, string?[] memberValues, string?[] conditionMemberNames, string?[] conditionMemberValues)
        {
            if (_httpClient == null)
                return;
            
            // Two null arrays count as equal lengths. When lengths match, names and values are
            // paired by index.
            if (memberNames?.Length != memberValues?.Length || conditionMemberNames?.Length != conditionMemberValues?.Length)
                throw new Exception("Не совпадает количество параметров members и values");
            
            var updateRequest = new UpdateObjectWithTypeRequest
            {
                ObjectType = objectTypeName,
                Members = conditionMemberNames?.Zip(conditionMemberValues).ToDictionary(element => element.First, element => (object?)element.Second),
                SystemMembers = memberNames?.Zip(memberValues).ToDictionary(element => element.First, element => (object?)element.Second)
            };
            
            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + "proxy/objects/update", updateRequest));
        }

        /// <summary>
        /// Обновить сведения объекта LanDocs по условию
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="members">Обновляемые реквизиты в формате ключ-значение</param>
        /// <param name="conditionMembers">Условие в формате ключ-значение</param>
        public override async Task UpdateObjectWithTypeAsync(long operationTypeId, string objectTypeName, Dictionary<string, string?> members, Dictionary<string, string?> conditionMembers)
        {
            await UpdateObjectWithTypeAsync(operationTypeId, objectTypeName, members.Keys.ToArray(), members.Values.ToArray(), conditionMembers.Keys.ToArray(), conditionMembers.Values.ToArray());
        }
        
        /// <summary>
        /// Удаляет объект по его идентификатору на основной базе LanDocs
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип объекта, если предполагается удалять комплексный объект, то нужен префикс типа</param>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <returns>true - объект удален</returns>
        public override async Task<bool> DeleteObjectAsync(long operationTypeId, string objectTypeName, long objectId)
        {
            return await DeleteObjectByKeyAsync(operationTypeId, objectTypeName, new[] { "ID" }, new long[] { objectId });
        }
        
        /// <summary>
        /// Удаляет объект на основной базе LanDocs по его ключевым атрибутам              
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип объекта, если предполагается удалять комплексный объект, то нужен префикс типа</param>
        /// <param name="keyNames">Имена ключевых атрибутов</param>
        /// <param name="keyValues">Значения ключевых атрибутов</param>
        /// <returns>true - объект удален</returns>
        public override async Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, string[] keyNames, long[] keyValues)
        {
            if (_httpClient == null)
                return false;
            
            var delObj = new LDObjectDelete
            {
                Names = keyNames,
                Values = keyValues
            };
            
            // The delete is sent as a PUT to ".../delete" with the key names and values, and the
            // response body is parsed as a boolean.
            var deleteResult = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + $"proxy/objects/{objectTypeName}/delete", delObj));
            return bool.Parse(deleteResult);
        }
        
        /// <summary>
        /// Удаляет объект на основной базе LanDocs по его ключевым атрибутам
        /// </summary>
        /// <param name="operationTypeId">Операция для вывода в истории объекта</param>
        /// <param name="objectTypeName">Тип объекта, если предполагается удалять комплексный объект, то нужен префикс типа</param>
        /// <param name="keys">Ключевые атрибуты в формате ключ-значение</param>
        /// <returns>true - объект удален</returns>
        public override async Task<bool> DeleteObjectByKeyAsync(long operationTypeId, string objectTypeName, Dictionary<string, long> keys)
        {
            return await DeleteObjectByKeyAsync(operationTypeId, objectTypeName, keys.Keys.ToArray(), keys.Values.ToArray());
        }
        
        /// <summary>
        /// Выполняет "захват" объекта LanDocs
        /// </summary>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <returns>true - объект "захвачен"</returns>
        public override async Task<bool> LockObjectAsync(long objectId)
        {
            if (_httpClient == null)
                return false;
            
            // The PUT has no body. The result is taken from the status code only, as in
            // DeleteFileAsync.
            var lockResult = await _httpClient.PutAsync(_relativeUrl + $"proxy/objects/{objectId}/lock", null);
            return lockResult.StatusCode is HttpStatusCode.OK or HttpStatusCode.NoContent;
        }
        
        /// <summary>
        /// Снимает "захват" объекта LanDocs
        /// </summary>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <returns>true - "захват" снят</returns>
        public override async Task<bool> UnlockObjectAsync(long objectId)
        {
            if (_httpClient == null)
                return false;
            
            var unlockResult = await _httpClient.PutAsync(_relativeUrl + $"proxy/objects/{objectId}/unlock", null);
            return unlockResult.StatusCode is HttpStatusCode.OK or HttpStatusCode.NoContent;
        }
        
        /// <summary>
        /// Вызывает метод объекта LanDocs указанного типа
        /// </summary>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="procName">Название вызываемого метода</param>
        /// <param name="memberNames">Массив названий параметров</param>
        /// <param name="memberValues">Массив значений параметров</param>
        /// <param name="memberTypes">Массив типов параметров; если не указан, типы определяются по значениям</param>
        /// <returns>Результат вызова метода</returns>
        public override async Task<CallResult?> CallMethodAsync(string objectTypeName, string procName, string?[] memberNames, object?[] memberValues, string[]? memberTypes = null)
        {
            if (_httpClient == null)
                return null;
            
            var callRequest = new CallMethodRequest
            {
                Method = procName,
                Entity = objectTypeName
            };
            
            // Parameters are sent only when both names and values are given. If either array is
            // null, the method is called with no parameters at all.
            if (memberNames != null && memberValues != null)
            {
                // Names and values are paired by index, so a length mismatch is rejected before
                // any request is made.
                if (memberNames.Length != memberValues.Length)
                    throw new Exception("Количество параметров метода и их значений не совпадает");
                
                callRequest.Parameters = new CallMethodParameter[memberNames.Length];
                for (var i = 0; i < memberNames.Length; i++)
                {
                    callRequest.Parameters[i] = new CallMethodParameter
                    {
                        Name = memberNames[i],
                        Value = memberValues[i] is byte[] bytes ? Convert.ToBase64String(bytes) : memberValues[i]?.ToString()
                    };

                    // An explicit type from memberTypes wins. Otherwise the type is inferred from
                    // the value, and null is described as String.
                    callRequest.Parameters[i].Type = memberTypes?[i] ?? GetLanDocsTypeByObject(memberValues[i]);
                }
            }
            else
                callRequest.Parameters = null;

            var methodResponse = JsonConvert.DeserializeObject<CallMethodResponse>(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "proxy/call-method", callRequest)));
            
            var result = new CallResult();

            // With output parameters, each value is converted by its declared LanDocs type, and
            // Item is set to the first parameter's value.
            if (methodResponse.OutputParameters.Length > 0)
            {
                result.OutputParameters = new NameValue[methodResponse.OutputParameters.Length];
                
                for (var i = 0; i < methodResponse.OutputParameters.Length; i++)
                {
                    result.OutputParameters[i] = new NameValue
                    {
                        Name = methodResponse.OutputParameters[i].Name,
                        Value = new SimpleValue()
                    };
                    
                    var outputType = GetCSharpTypeByLanDocsType(methodResponse.OutputParameters[i].Type);
                    var outputValue = methodResponse.OutputParameters[i].Value;
                    // A null value stays null. "GlobalUID" goes through Guid.Parse and "Binary"
                    // through Base64 decoding, since Convert.ChangeType cannot produce Guid or
                    // byte[] from a string. Other types use ChangeType with the current culture,
                    // so type "Long" with "42" gives 42L.
                    result.OutputParameters[i].Value.Item = outputValue == null ? null : outputType == typeof(Guid) ? Guid.Parse(outputValue) : outputType == typeof(byte[]) ? Convert.FromBase64String(outputValue) : Convert.ChangeType(outputValue, outputType);
                }

                result.Item = result.OutputParameters[0].Value;
            }
            else
            {
                // Структура ответа в json: 
                // {\"item\": \"5\"} 
                // -  или -
                // {\"item\": {\"Columns\":null,\"Records\":[{\"Values\":[{\"Item\":568329,\"ItemKind\":\"integer\",\"Type\":\"Integer\"}]}]}} 
                // - или -
                // {\"item\": null}

                result.OutputParameters = null;

                if (methodResponse.Item == null)
                {
                    result.Item = null;
                }
                else if (JObject.Parse(methodResponse.Item.ToString()).ContainsKey("item"))
                {
                    result.Item = JsonConvert.DeserializeObject<SimpleValue>(methodResponse.Item.ToString());
                    
                    if (result.Item != null)
                    {
                        result.OutputParameters = new NameValue[1];
                        result.OutputParameters[0] = new NameValue() { Name = "item", Value = (SimpleValue)result.Item };
                    }
                }
                else
                {
                    var table = JsonConvert.DeserializeObject<Table>(methodResponse.Item.ToString());
                    
                    if (table.Columns != null && table.Records?.Length > 0)
                    {
                        for (var columnIndex = 0; columnIndex < table.Columns.Length; columnIndex++)
                        {
                            // After generic deserialization, GUID columns hold JObject values.
                            // These are converted per record to GlobalUID so callers get typed
                            // values, and all other columns are left as deserialized. This runs
                            // only when the table has columns and at least one record.
                            if (table.Columns[columnIndex].Type == Services.BMService31.Type.GUID)
                            {
                                foreach (var record in table.Records)
                                    if (record.Values[columnIndex].Item is JObject)
                                        record.Values[columnIndex].Item = JsonConvert.DeserializeObject<GlobalUID>(record.Values[columnIndex].Item.ToString());
                            }
                        }
                    }
                    
                    result.Item = table;
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Вызывает метод объекта LanDocs указанного типа
        /// </summary>
        /// <param name="objectTypeName">Тип объекта, если нужны не комплексные объекты - префикс не указывать</param>
        /// <param name="procName">Название вызываемого метода</param>
        /// <param name="members">Словарь названий параметров и их значений</param>
        /// <returns>Результат вызова метода</returns>
        public override async Task<CallResult?> CallMethodAsync(string objectTypeName, string procName, Dictionary<string, string> members)
        {
            // Dictionary values are all strings, so every parameter type is inferred as String.
            return await CallMethodAsync(objectTypeName, procName, members.Keys.ToArray(), members.Values.ToArray());
        }
        
        /// <summary>
        /// Установить новый статус документа
        /// </summary>
        /// <param name="objectId">Идентификатор объекта</param>
        /// <param name="operationTypeId">Тип установки статуса</param>
        /// <param name="messageText">Текст сообщения</param>
        /// <param name="rejected">Отклонен ли документ, необходимо для случаев установки операций чтения документа или оповещения</param>
        public override async Task SaveDocumentOperationAsync(long objectId, long operationTypeId, string messageText, bool rejected = false)
        {
            if (_httpClient == null)
                return;
            
            var documentOperationRequest = new DocumentOperationRequest
            {
                OperationTypeId = operationTypeId,
                ObjectId = objectId,
                Rejected = rejected,
                Message = messageText
            };

            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "proxy/documents/operations", documentOperationRequest));
        }
        
        /// <summary>
        /// Получить перечень типов файлов
        /// </summary>
        /// <returns>DataSet с типами файлов</returns>
        public override async Task<DataSet?> GetFileTypesAsync()
        {
            if (_httpClient == null)
                return null;
            
            return JsonConvert.DeserializeObject<DataSet>(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + "proxy/files/types")));
        }
        
        /// <summary>
        /// Получить идентификатор текущего пользователя в LanDocs
        /// </summary>
        /// <returns>ID пользователя</returns>
        public override async Task<long> GetCurrentUserIdAsync()
        {
            // Convert.ToInt64(null) yields 0, so without a connection or a matching row the ID is
            // 0.
            return Convert.ToInt64(await GetSingleFieldValueAsync("CURRENTUSER", "ID", null));
        }
        
        /// <summary>
        /// Зарегистрировать документ LanDocs в указанном журнале
        /// </summary>
        /// <param name="documentTypeId">Тип регистрируемого документа</param>
        /// <param name="journalId">Журнал, в который регистрируется документ</param>
        /// <param name="attributes">Атрибуты документа. Имеет формат [name, value]</param>
        /// <param name="referencesToAdd">Ссылки в свяказанные документы. В ключ словаря указывается имя ссылки в карточке документа. В значение - принимает идентификатор документа (документов), на который создается ссылка</param>
        /// <returns>Идентификатор зарегистрированного документа</returns>
        public virtual async Task<long> RegisterDocumentAsync(long documentTypeId, long journalId, Dictionary<string, object?> attributes, Dictionary<string, long[]> referencesToAdd)
        {
            if (_httpClient == null)
                return 0;
            
            var createDocumentRequest = new CreateDocumentRequest
            {
                DocumentTypeId = documentTypeId,
                JournalId = journalId,
                Attributes = attributes,
                ReferencesToAdd = referencesToAdd
            };
            
            var createResultString = await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "document", createDocumentRequest));
            var createResult = JObject.Parse(createResultString);
            // The new ID is read from the "id" property. If the property is missing, 0 is
            // returned.
            return long.Parse(createResult["id"]?.ToString() ?? "0");
        }
        
        /// <summary>
        /// Зарегистрировать документ LanDocs в указанном журнале
        /// </summary>
        /// <param name="documentTypeId">Тип регистрируемого документа</param>
        /// <param name="journalId">Журнал, в который регистрируется документ</param>
        /// <param name="attributes">Атрибуты документа. Имеет формат [name, value]</param>
        /// <param name="referencesToAdd">Ссылки в свяказанные документы. В ключ словаря указывается имя ссылки в карточке документа. В значение - принимает идентификатор документа (документов), на который создается ссылка</param>
        /// <returns>Идентификатор зарегистрированного документа</returns>
        /// <remarks>Реализовано только для веб-сервиса</remarks>
        public virtual long RegisterDocument(long documentTypeId,
            long journalId,
            Dictionary<string, object?> attributes,
            Dictionary<string, long[]> referencesToAdd)
        {
            // GetAwaiter().GetResult() blocks the calling thread until the request completes. It
            // rethrows the original exception rather than an AggregateException. The same applies
            // to the other synchronous wrappers.
            return RegisterDocumentAsync(documentTypeId, journalId, attributes, referencesToAdd).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Копирует в другой документ результаты от согласования и исполнения документа.
        /// </summary>
        /// <param name="sourceDocId">Идентификатор исходного документа, результаты согласования и выполнения которого нужно скопировать.</param>
        /// <param name="destDocId">Идентификатор документа, в который копируются результаты согласования и выполнения</param>
        /// <param name="fileIds">Список идентификаторов копируемых файлов.</param>
        /// <param name="isCopyEsign">Необходимо ли копировать в исходном документе данные об электронной подписи. Данные об электронной подписи истекают - по умолчанию false</param>
        /// <param name="copyAllVersions">true - копировать только актуальные версии файлов, false - копировать все версии</param>
        public virtual async Task CopyOperationsAndFilesAsync(long sourceDocId, long destDocId, long[] fileIds, bool isCopyEsign, bool copyAllVersions)
        {
            if (_httpClient == null)
                return;
            
            var copyRequest = new CopyFilesAndOperationsRequest
            {
                SourceDocId = sourceDocId,
                FileIds = fileIds,
                IsCopyEsign = isCopyEsign,
                CopyAllVersions = copyAllVersions
            };
            
            // The target document is identified by the path and the source document by the body.
            await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + $"document/{destDocId}/copy-operations-and-files", copyRequest));
        }
        
        /// <summary>
        /// Копирует в другой документ результаты от согласования и исполнения документа.
        /// </summary>
        /// <param name="sourceDocId">Идентификатор исходного документа, результаты согласования и выполнения которого нужно скопировать.</param>
        /// <param name="destDocId">Идентификатор документа, в который копируются результаты согласования и выполнения</param>
        /// <param name="fileIds">Список идентификаторов копируемых файлов.</param>
        /// <param name="isCopyEsign">Необходимо ли копировать в исходном документе данные об электронной подписи. Данные об электронной подписи истекают - по умолчанию false</param>
        /// <param name="copyAllVersions">true - копировать только актуальные версии файлов, false - копировать все версии</param>
        /// <remarks>Реализовано только для веб-сервиса</remarks>
        public virtual void CopyOperationsAndFiles(long sourceDocId, long destDocId, long[] fileIds, bool isCopyEsign, bool copyAllVersions)
        {
            CopyOperationsAndFilesAsync(sourceDocId, destDocId, fileIds, isCopyEsign, copyAllVersions).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// This polls the task once a second until it reports Complete or _timeoutSeconds have
        /// passed, for example about 30 polls for 30 seconds. The loop body runs at least once. A
        /// completed task with error text throws. The task UID is returned, and the file itself is
        /// fetched with GetReportResultAsync.
        /// </summary>
        public virtual async Task<Guid?> CreateReportAsync(Guid reportUid, object objectId, Dictionary<string,object?> userParams, long? attachToDocumentId = null)
        {
            if (_httpClient == null)
                return null;
            
            var taskUid = await CreateReportTaskAsync(reportUid, objectId, userParams, attachToDocumentId);

            if (!taskUid.HasValue)
                return null;
            
            var startDateTime = DateTime.Now;
            FastReportTaskInfo taskInfo;
            TimeSpan secondsPassed;
            
            do
            {
                taskInfo = await GetReportTaskInfoAsync(taskUid.Value);
                if (taskInfo.TaskStatus == FastReportTaskStatus.Complete)
                {
                    if (!string.IsNullOrWhiteSpace(taskInfo.ErrorText))
                        throw new Exception($"Ошибка генерации отчета с UID = {reportUid}: {taskInfo.ErrorText}");

                    return taskUid;
                }
                
                Thread.Sleep(1000);
                secondsPassed = DateTime.Now - startDateTime;
            } while (secondsPassed.TotalSeconds < _timeoutSeconds);
            
            throw new Exception("Превышено время ожидания ответа от сервера при построении отчета " +
                                $"с UID = {reportUid} по задаче с UID = {taskUid}");
        }
        
        /// <summary>
        /// Создание задачи на построение отчета
        /// </summary>
        /// <param name="reportUid">UID проекта отчета</param>
        /// <param name="objectId">ИД объекта LanDocs по которому будет построен отчет (родительский объект для построения отчета)</param>
        /// <param name="userParams">Параметры установленные пользователем при построении</param>
        /// <param name="attachToDocumentId">ИД документа LanDocs, если нужно переместить результат прямо в этот документ (с ожиданием)</param>
        /// <returns>UID задачи на построение или же результат (если найден в кэше результатов)</returns>
        public virtual Guid? CreateReport(Guid reportUid, object objectId, Dictionary<string,object?> userParams, long? attachToDocumentId = null)
        {
            return CreateReportAsync(reportUid, objectId, userParams, attachToDocumentId).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Получить результат построения отчета
        /// </summary>
        /// <param name="taskUid">Идентификатор запроса на построение (результата построения)</param>
        /// <returns>Массив байт - готового отчета</returns>
        public virtual async Task<byte[]?> GetReportResultAsync(Guid taskUid)
        {
            if (_httpClient == null)
                return null;
            
            var response = await _httpClient.GetAsync(_relativeUrl + $"fast-report/task/{taskUid}/file");
            // This call is made only for its error check. HttpClient buffers the content, so the
            // bytes can still be read afterwards.
            await GetStringResponseContentWithCheckErrorAsync(response);
            return await response.Content.ReadAsByteArrayAsync();
        }
        
        /// <summary>
        /// Получить результат построения отчета
        /// </summary>
        /// <param name="taskUid">Идентификатор запроса на построение (результата построения)</param>
        /// <returns>Массив байт - готового отчета</returns>
        public virtual byte[]? GetReportResult(Guid taskUid)
        {
            return GetReportResultAsync(taskUid).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Прикрепление результата построения к документу LanDocs
        /// </summary>
        /// <param name="taskUid">Идентификатор запроса на построение (результата построения)</param>
        /// <param name="documentId">Идентификатор документа (ИД)</param>
        /// <returns>LanDocs-id добавленного в документ файла</returns>
        public virtual async Task<long> AttachReportResultToDocumentAsync(Guid taskUid, long documentId)
        {
            if (_httpClient == null)
                return 0;
            
            var addToDocRequest = new AddToDocumentRequest
            {
                DocumentId = documentId
            };
            
            var attachResult = JObject.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + $"fast-report/task/{taskUid}/attach-to-document", addToDocRequest)));
            // The ID of the added file is read from the "item1" property. A missing property
            // throws.
            return long.Parse(attachResult["item1"].ToString());
        }
        
        /// <summary>
        /// Прикрепление результата построения к документу LanDocs
        /// </summary>
        /// <param name="taskUid">Идентификатор запроса на построение (результата построения)</param>
        /// <param name="documentId">Идентификатор документа (ИД)</param>
        /// <returns>LanDocs-id добавленного в документ файла</returns>
        public virtual long AttachReportResultToDocument(Guid taskUid, long documentId)
        {
            return AttachReportResultToDocumentAsync(taskUid, documentId).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Создание задачи на построение отчета
        /// </summary>
        /// <param name="reportUid">UID проекта отчета</param>
        /// <param name="objectId">ИД объекта LanDocs по которому будет построен отчет (родительский объект для построения отчета)</param>
        /// <param name="userParams">Параметры установленные пользователем при построении</param>
        /// <param name="attachToDocumentId">ИД документа LanDocs, если нужно переместить результат прямо в этот документ (с ожиданием). По умолчанию NULL</param>
        /// <returns>UID задачи на построение, null - если нет подключения к WebAPI</returns>
        protected virtual async Task<Guid?> CreateReportTaskAsync(Guid reportUid,
            object objectId,
            Dictionary<string, object?> userParams,
            long? attachToDocumentId = null)
        {
            if (_httpClient == null)
                return null;
            
            var createProjectRequest = new PutTaskRequest
            {
                ReportUid = reportUid,
                SelectedObjectId = objectId,
                UserParameters = userParams,
                DocumentId = attachToDocumentId
            };
            
            var createResult = JObject.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PutAsJsonAsync(_relativeUrl + "fast-report/task", createProjectRequest)));
            // The task UID is the value of the first property of the response object, whatever
            // that property is named. A missing or malformed value makes Guid.Parse throw.
            return Guid.Parse(createResult.First?.First?.ToString());
        }
        
        /// <summary>
        /// Получает модель, описывающую текущее состояние задачи с заданным идентификатором.
        /// </summary>
        /// <param name="taskUid">Идентификатор задачи, описание которой нужно получить</param>
        /// <returns>Модель, содержащую описание состояния задачи</returns>
        protected virtual async Task<FastReportTaskInfo?> GetReportTaskInfoAsync(Guid taskUid)
        {
            if (_httpClient == null)
                return null;
            
            // The task description is unwrapped the same way, from the value of the first property
            // of the response object.
            return JsonConvert.DeserializeObject<FastReportTaskInfo>(
                       JObject.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + $"fast-report/task/{taskUid}")))
                       .First?.First?.ToString()) ;
        }
        
        public virtual async Task<long[]?> CopyFilesAsync(long[] fileIds, long docId, bool copyEsigns, bool copyAllVersions)
        {
            if (_httpClient == null)
                return null;
            
            var copyRequest = new CopyFilesRequest
            {
                DocId = docId,
                FileIds = fileIds,
                IsCopyEsign = copyEsigns,
                CopyAllVersions = copyAllVersions
            };
            
            var copiedFileIds = JArray.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(_relativeUrl + "files/copy", copyRequest)));
            // The response body is a JSON array of the new file IDs.
            return copiedFileIds.ToObject<long[]>();
        }
        
        public virtual long[]? CopyFiles(long[] fileIds, long docId, bool copyEsigns, bool copyAllVersions)
        {
            return CopyFilesAsync(fileIds, docId, copyEsigns, copyAllVersions).GetAwaiter().GetResult();
        }
        
        public virtual async Task<long[]?> CopyFilesV2Async(long[] fileIds, long docId, bool copyAllVersions)
        {
            if (_httpClient == null)
                return null;
            
            var copyRequest = new CopyFilesRequestNew
            {
                DocId = docId,
                FileIds = fileIds,
                CopyAllVersions = copyAllVersions
            };
            
            // Only this call switches the "api/v1" part of the relative URL to "api/v2", so
            // "jpa/api/v1/" becomes "jpa/api/v2/files/copy". A RelativeUrl without "api/v1" is
            // used unchanged.
            var relativeUrl = _relativeUrl.Replace("api/v1", "api/v2");
            var copiedFileIds = JArray.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.PostAsJsonAsync(relativeUrl + "files/copy", copyRequest)));
            return copiedFileIds.ToObject<long[]>();
        }
        
        public virtual long[]? CopyFilesV2(long[] fileIds, long docId, bool copyAllVersions)
        {
            return CopyFilesV2Async(fileIds, docId, copyAllVersions).GetAwaiter().GetResult();
        }
        
        public virtual async Task<List<LanDocsStamp>?> GetFileStampsAsync(long fileId)
        {
            if (_httpClient == null)
                return null;
            
            var stamps = JArray.Parse(await GetStringResponseContentWithCheckErrorAsync(await _httpClient.GetAsync(_relativeUrl + $"files/{fileId}/stamps")));
            // The response must be a JSON array, and each element is mapped to a LanDocsStamp.
            return stamps.ToObject<IReadOnlyCollection<LanDocsStamp>>()?.ToList();
        }
        
        public virtual List<LanDocsStamp>? GetFileStamps(long fileId)
        {
            return GetFileStampsAsync(fileId).GetAwaiter().GetResult();
        }
        
        /// <summary>
        /// Проверка подключения к серверу LanDocs через WebAPI
        /// </summary>
        /// <returns>TRUE - подключение доступно</returns>
        protected override async Task<bool> CheckCurrentConnectionAsync()
        {
            // Any exception in this check disposes the client and returns false, which makes
            // ConnectAsync build a new connection.
            if (_httpClient == null)
                return false;
                
            try
            {
                // The current BaseAddress always ends with "/" and may be normalized by Uri. Both
                // sides are therefore trimmed and lower-cased before comparing. A changed BaseUrl
                // in the options falls through to close the old client, so the caller builds a new
                // one.
                if (CurrentServerName.TrimEnd('/').ToLower() != _options.BaseUrl.TrimEnd('/').ToLower())
                {
                    _logger?.LogWarning("Изменен адрес WebAPI");
                    // Подключение к новому серверу
                } else
                {
                    _logger?.LogTrace("Проверка существующего подключения к WebAPI");
                    if (await ConnectedAsync())
                    {
                        _logger?.LogTrace("Доступно существующее подключение к WebAPI");
                        return true;
                    }
                    else if (await OpenLanDocsSessionAsync())
                        return true;
                }
            
                // This is reached when the URL changed, or when both ping and session reopening
                // failed. closeConnection = true disposes and nulls the client, so
                // CreateNewConnectionAsync starts from a clean handler, cookie container and
                // credential cache.
                await CloseLanDocsSessionAsync(true);
                _logger?.LogWarning("Существующее подключение к WebAPI недоступно");
            } catch (Exception e)
            {
                _logger?.LogWarning("Существующее подключение к WebAPI недоступно: " + e.Message);
                _httpClient?.Dispose();
                _httpClient = null;
            }
        
            return false;
        }

        /// <summary>
        /// Подключение к серверу LanDocs через WebAPI
        /// </summary>
        /// <returns>TRUE - подключение доступно</returns>
        protected override async Task<bool> CreateNewConnectionAsync()
        {
            // Both addresses are checked before the old state is replaced, so a misconfigured call
            // leaves the previous fields untouched.
            if (string.IsNullOrWhiteSpace(_options.BaseUrl))
                throw new Exception("Не указан базовый адрес веб-сервиса (параметр \"BaseUrl\")");
            
            if (string.IsNullOrWhiteSpace(_options.RelativeUrl))
                throw new Exception("Не указан относительный адрес веб-сервиса (параметр \"RelativeUrl\")");
            
            // Options are reloaded before the handler is built, because _timeoutSeconds is read
            // below for HttpClient.Timeout.
            ReloadOptions();
            
            _httpClient = null;
            // A new cookie container and credential cache are created for every new connection.
            // Session cookies and Windows credentials registered for a previous server therefore
            // do not carry over.
            _cookieContainer = new CookieContainer();
            _credentialCache = new CredentialCache();

            _logger?.LogDebug("Создание нового подключения к WebAPI: " + _options.BaseUrl);
            
            // The handler keeps references to _credentialCache and _cookieContainer. Credentials
            // added to the cache later in OpenLanDocsSessionAsync are used by this same client
            // without rebuilding it.
            var httpClientHandler = new HttpClientHandler
            {
                AllowAutoRedirect = true,
                ServerCertificateCustomValidationCallback = ServerCertificateCustomValidation,
                SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12 | SslProtocols.Tls13,
                Credentials = _credentialCache,
                UseCookies = true,
                CookieContainer = _cookieContainer
            };
                                
            _httpClient = new HttpClient(httpClientHandler)
            {
                BaseAddress = new Uri(_options.BaseUrl.TrimEnd('/') + "/"),
                Timeout = TimeSpan.FromSeconds(_timeoutSeconds)
            };

            // Default Accept values are replaced, so every request asks only for JSON. The error
            // helpers below expect JSON error bodies.
            _httpClient.DefaultRequestHeaders.Accept.Clear();
            _httpClient.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            return await OpenLanDocsSessionAsync();
        }
        
        /// <summary>
        /// Подключится к LanDocs в рамках текущего подключения к WebAPI
        /// </summary>
        /// <returns>true - подключение установлено, false - ошибка подключения</returns>
        protected override async Task<bool> OpenLanDocsSessionAsync()
        {
            // Without a client or base address no session can be opened, and false is returned
            // without a request.
            if (_httpClient?.BaseAddress == null)
                return false;
            
            _logger?.LogDebug("Создание новой сессии LanDocs через WebAPI");
               
            HttpResponseMessage response;
            // A missing authentication section or type ends up in the final else and throws, as
            // does any unhandled enum value.
            var authType = _options.LanDocsAuthentication?.AuthenticationType;
               
            if (authType != null)
            {
                switch (authType)
                {
                    case WebApiAuthenticationType.SQL:
                    case WebApiAuthenticationType.Basic:
                        _logger?.LogTrace("Используется аутентификация SQL (Basic)");
                        var authParam = Encoding.ASCII.GetBytes(_options.LanDocsAuthentication.Login + ":" + _options.LanDocsAuthentication.Password);
                        // The Basic header is stored on DefaultRequestHeaders, so every later
                        // request on this client carries it, not only "auth/basic". "user:pass" is
                        // sent as "Basic dXNlcjpwYXNz".
                        _httpClient.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", Convert.ToBase64String(authParam));
                        response = await _httpClient.GetAsync(_relativeUrl + "auth/basic");
                        break;
            
                    case WebApiAuthenticationType.Windows:
                    case WebApiAuthenticationType.NTLM:
                    case WebApiAuthenticationType.Negotiate:
                        
                        // The Windows type is sent as the Negotiate scheme, while NTLM and
                        // Negotiate use their enum names as scheme names. All three call
                        // "auth/ntlm".
                        var authTypeName = _options.LanDocsAuthentication.AuthenticationType.ToString().Replace("Windows", "Negotiate");
                        _logger?.LogTrace("Используется аутентификация Windows (" + authTypeName + ")");
                        
                        // A blank login means the credentials of the account running the process.
                        // Otherwise login, password and domain from the options are used.
                        if (string.IsNullOrWhiteSpace(_options.LanDocsAuthentication.Login))
                            _credentialCache.Add(_httpClient.BaseAddress, authTypeName, CredentialCache.DefaultNetworkCredentials);
                        else
                            _credentialCache.Add(_httpClient.BaseAddress, authTypeName, new NetworkCredential(_options.LanDocsAuthentication.Login, _options.LanDocsAuthentication.Password, _options.LanDocsAuthentication.Domain));
                        
                        response = await _httpClient.GetAsync(_relativeUrl + "auth/ntlm");
                        break;
            
                    case WebApiAuthenticationType.Certificate:
                        throw new Exception("Аутентификация Certificate не поддерживается текущей версией");
                    
                    default:
                        throw new Exception("Выбран неизвестный тип аутентификации LanDocs (параметр \"LanDocsAuthentication.AuthenticationType\")");
                }
            }
            else
                throw new Exception("Выбран неизвестный тип аутентификации LanDocs (параметр \"LanDocsAuthentication.AuthenticationType\")");
            
            if (response.IsSuccessStatusCode)
            {
                // Сохраняем Cookie LanDocs

                if (response.Headers.TryGetValues("Set-Cookie", out var setCookieList))
                {
                    _logger?.LogTrace("Сохранение значения Set-Cookie");

                    foreach (var setCookieValue in setCookieList)
                    {
                        // Each Set-Cookie header is split on ';' into a name/value dictionary. The
                        // first pair is the cookie itself and the rest are attributes. For
                        // "SID=abc; path=/jpa; HttpOnly" this gives Name "SID", Value "abc", Path
                        // "/jpa", and the Domain falls back to the base address host. Attribute
                        // keys are matched exactly as "path" and "domain", and an attribute with
                        // no '=' gets an empty value. When an attribute is absent or blank, Path
                        // becomes "/" and Domain becomes the host of BaseAddress.
                        var setCookieOptions = setCookieValue.Split(';').ToDictionary(key => key.Split('=')[0].Trim(), value => value.Split('=')[1..].FirstOrDefault()?.Trim() ?? "");
                        var currentKey = setCookieOptions.ElementAt(0).Key;
                        
                        _cookieContainer.Add(new Cookie
                        {
                            Name = currentKey,
                            Value = setCookieOptions[currentKey],
                            Path = setCookieOptions.ContainsKey("path") && !string.IsNullOrWhiteSpace(setCookieOptions["path"]) ? setCookieOptions["path"] : "/",
                            Domain = setCookieOptions.ContainsKey("domain") && !string.IsNullOrWhiteSpace(setCookieOptions["domain"]) ? setCookieOptions["domain"] : _httpClient.BaseAddress.Host
                        });
                    }
                }
                
                // The version and log lines are produced only after a successful sign-in.
                // _apiVersion is null after a failed one. An error from the version request
                // propagates to the caller of this method.
                _apiVersion = await GetServiceVersionAsync();
                _logger?.LogDebug("Подключено к " + CurrentServerName);
                _logger?.LogDebug($"Версия WebAPI: {_apiVersion}");
                
                // The current user ID is requested only when a logger exists, so no extra round
                // trip is made without logging.
                if (_logger != null)
                    _logger.LogDebug($"Идентификатор пользователя LanDocs: {await GetCurrentUserIdAsync()}");
            }
            else
            {
                _logger?.LogError("Не удалось открыть сессию LanDocs: " + await response.Content.ReadAsStringAsync());
                _apiVersion = null;
                // The status here is never successful, so this call always throws, carrying the
                // server's message and HTTP code. The false path of the return below is therefore
                // never reached. The body is read twice, once for the log and once inside the
                // helper; both reads return the same text because HttpClient buffers content by
                // default.
                await GetStringResponseContentWithCheckErrorAsync(response);
            }
            
            return response.IsSuccessStatusCode;
        }
        
        /// <summary>
        /// Закрыть сессию LanDocs
        /// </summary>
        /// <param name="closeConnection">true - закрыть соединение, false - разорвать только сессию LanDocs</param>
        /// <returns>true - сессия закрыта, false - не удалось закрыть сессию (WebAPI недоступен)</returns>
        protected override async Task<bool> CloseLanDocsSessionAsync(bool closeConnection)
        {
            // No client means nothing to close, so this counts as success.
            if (_httpClient == null)
                return true;
          
            try
            {
                _logger?.LogDebug("Закрытие сессии LanDocs через WebAPI");
                
                var response = await _httpClient.GetAsync(_relativeUrl + "unauth");
                
                if (response.IsSuccessStatusCode)
                    _logger?.LogDebug("Сессия подключения к WebAPI закрыта");
                else
                    _logger?.LogWarning("Не удалось закрыть сессию LanDocs через WebAPI");
                
                // Cookies are expired whether or not "unauth" succeeded, so a later session never
                // resends a stale session cookie.
                foreach (Cookie cookie in _cookieContainer.GetAllCookies())
                {
                    cookie.Expired = true;
                    cookie.Expires = DateTime.Now;
                }
                _logger?.LogTrace("Cookie сессии очищены");
                
                // With closeConnection = false the HttpClient, its headers and its credential
                // cache survive. CheckCurrentConnectionAsync can then reopen a session on the same
                // client.
                if (closeConnection)
                {
                    _httpClient.Dispose();
                    _httpClient = null;
                    _logger?.LogDebug("Подключение к WebAPI закрыто");
                }
                
                // This reports whether the server accepted "unauth", even when the client was
                // disposed above.
                return response.IsSuccessStatusCode;
            }
            catch
            {
                _logger?.LogWarning("Ошибка закрытия сессии LanDocs через WebAPI");
                return false;
            }
        }
        
        /// <summary>
        /// Проверка сертификата сервера LanDocs
        /// </summary>
        /// <param name="requestMessage">Сообщение HTTP-запроса</param>
        /// <param name="certificate">Сертификат сервера</param>
        /// <param name="chain">Цепочка сертификатов</param>
        /// <param name="sslErrors">Ошибки SSL</param>
        /// <returns>Возвращает <see cref="bool"/> в зависимости от результатов валидации</returns>
        protected virtual bool ServerCertificateCustomValidation(HttpRequestMessage requestMessage, X509Certificate2? certificate, X509Chain? chain, System.Net.Security.SslPolicyErrors sslErrors)
        {
            // A certificate is accepted only when the platform reported no SSL policy errors.
            // Subclasses may override this rule.
            return sslErrors == System.Net.Security.SslPolicyErrors.None;
        }
        
        /// <summary>
        /// Перезагрузить значения параметров подключения
        /// </summary>
        protected virtual void ReloadOptions()
        {
            _logger?.LogDebug("Перезагрузка кеша настроек");
            // A TimeoutSec of zero or less keeps the timeout value that was already set.
            if (_options.TimeoutSec > 0)
                _timeoutSeconds = _options.TimeoutSec;
        }
        
        /// <summary>
        /// Пример содержимого ошибки
        /// {
        ///     "timestamp": {
        ///         "epochSecond": 1662785536,
        ///         "nano": 543000000
        ///     },
        ///     "method": "GET",
        ///     "path": "/jpa/api/v1/proxy/ping",
        ///     "status": "FORBIDDEN",
        ///     "error": "Forbidden",
        ///     "message": "Необходимо использовать аутентификацию",
        ///     "developerMessage": "null",
        ///     "warnings": [],
        ///     "status_code": "FORBIDDEN"
        /// }
        /// 
        /// Пример содержимого ответа при ошибке
        /// {
        ///     "timestamp": 1663415375625,
        ///     "method": "PUT",
        ///     "path": "http://localhost:8080/jpa/api/v1/files/373",
        ///     "status": "INTERNAL_SERVER_ERROR",
        ///     "error": "Internal Server Error",
        ///     "message": "При обработке запроса возникла ошибка: Не найден файл с идентификатором 373",
        ///     "developerMessage": "null",
        ///     "warnings": [],
        ///     "status_code": "INTERNAL_SERVER_ERROR"
        /// }
        /// </summary>
        /// <param name="response">Ответ WebAPI</param>
        /// <returns>Строка с ответом WebAPI, если ошибка - сгенерирует исключение с описанием из полей message и developerMessage</returns>
        /// <exception cref="Exception">Исключение генерируется, если запрос завершен с ошибкой</exception>
        protected static async Task<string> GetStringResponseContentWithCheckErrorAsync(HttpResponseMessage response)
        {
            // The body is read before the status check so that the same text serves both the
            // success result and the error message.
            var responseContent = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                var errorText = "";
                Exception? innerException = null;

                try
                {
                    var errorJObject = JObject.Parse(responseContent);

                    // "message" is preferred as the error text. "developerMessage" becomes the
                    // inner exception when a message exists, and the text when it does not. If
                    // neither gives text, the raw body is used.
                    if (errorJObject.TryGetValue("message", out var errorJToken))
                        errorText = errorJToken.ToString();

                    if (errorJObject.TryGetValue("developerMessage", out errorJToken))
                    {
                        if (string.IsNullOrWhiteSpace(errorText))
                            errorText = errorJToken.ToString();
                        else
                            innerException = new Exception(errorJToken.ToString());
                    }
                        
                    if (string.IsNullOrWhiteSpace(errorText))
                        errorText = responseContent;
                }
                catch
                {
                    // A body that is not a JSON object (HTML, plain text, an array) lands here.
                    // The raw body is used, or the reason phrase when the body is blank.
                    errorText = string.IsNullOrWhiteSpace(responseContent) ? response.ReasonPhrase : responseContent;
                }
                
                throw new Exception($"Ошибка выполнения запроса {response.RequestMessage?.Method} {response.RequestMessage?.RequestUri}: {errorText}. " +
                                    $"HTTP-код ответа: {(int)response.StatusCode} ({response.StatusCode}).", innerException);
            }

            return responseContent;
        }
        
        /// <summary>
        /// Получить byte[] из ответа WebAPI с проверкой ошибок
        /// </summary>
        /// <param name="response">HTTP ответ</param>
        /// <returns>Массив байт, если все в порядке, иначе исключение</returns>
        /// <exception cref="Exception">Исключение возникает при ошибке коннекта или непонятным ответом от веб-сервиса</exception>
        protected static async Task<byte[]> GetByteArrayResponseContentWithCheckErrorAsync(HttpResponseMessage response)
        {
            // The body is read as text only on failure. On success the raw bytes are returned
            // untouched.
            if (!response.IsSuccessStatusCode)
            {
                var errorText = "";
                var responseContentString = await response.Content.ReadAsStringAsync();

                try
                {
                    var errorJObject = JObject.Parse(responseContentString);

                    // Unlike the string variant, "message" and "developerMessage" are joined with
                    // CRLF into one text and no inner exception is created.
                    if (errorJObject.TryGetValue("message", out var errorJToken))
                        errorText += errorJToken;
                                
                    if (errorJObject.TryGetValue("developerMessage", out errorJToken))
                    {
                        if (!string.IsNullOrWhiteSpace(errorText))
                            errorText += "\r\n";
                                    
                        errorText += errorJToken;
                    }
                            
                    if (string.IsNullOrWhiteSpace(errorText))
                        errorText = responseContentString;
                }
                catch
                {
                    errorText = string.IsNullOrWhiteSpace(responseContentString) ? response.ReasonPhrase : responseContentString;
                }
                
                throw new Exception($"Ошибка выполнения запроса {response.RequestMessage?.Method} {response.RequestMessage?.RequestUri}: {errorText} (код ответа {(int)response.StatusCode})");
            }

            return await response.Content.ReadAsByteArrayAsync();
        }

        /// <summary>
        /// Получить C# тип данных по LanDocs-типу
        /// </summary>
        /// <param name="landocsType">Тип LanDocs, возвращаемый WebAPI</param>
        /// <returns>Тип C#</returns>
        protected static System.Type GetCSharpTypeByLanDocsType(string landocsType)
        {
            // Matching ignores case. Any unknown LanDocs type name maps to string, so its value is
            // passed through unconverted.
            return landocsType.ToLower() switch
            {
                "binary" => typeof(byte[]),
                "long" => typeof(long),
                "string" => typeof(string),
                "decimal" => typeof(decimal),
                "double" => typeof(double),
                "datetime" => typeof(DateTime),
                "globaluid" => typeof(Guid),
                _ => typeof(string)
            };
        }

        /// <summary>
        /// Определяет строку с описанием типа LanDocs из типа C#
        /// </summary>
        /// <param name="value">Объект C#</param>
        /// <returns>Строка с типом LanDocs</returns>
        protected static string GetLanDocsTypeByObject(object? value)
        {
            // This is the reverse of GetCSharpTypeByLanDocsType. A single byte is also sent as
            // Binary, and int is widened to Long. null and every unlisted type (bool, short, etc.)
            // are described as String.
            return value switch
            {
                byte[] or byte => "Binary",
                int or long => "Long",
                char or string => "String",
                decimal => "Decimal",
                float or double => "Double",
                DateTime => "DateTime",
                Guid => "GlobalUID",
                _ => "String"
            };
        }
    }
}
