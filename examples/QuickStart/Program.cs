// A short example of the library: connect with the options of the JSON file named on the command
// line, register a document, find it in its journal, attach a file, read it back, disconnect.
using System.Data;
using System.Text;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Providers;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;

var options = JsonConvert.DeserializeObject<LanDocsConnectionOptions>(File.ReadAllText(args[0]))!;
using var provider = LanDocsProviderFactory.CreateLanDocsProvider(options, NullLogger.Instance);
provider.Connect(throwConnectionError: true);

const long documentTypeId = 1, journalId = 100, fileTypeId = 1;
var number = $"QS-{DateTime.Now:yyyyMMddHHmmssfff}";
var documentId = provider.RegisterDocument(documentTypeId, journalId, new Dictionary<string, string>
{
    ["SUBJECT"] = "Quarterly report",
    ["NUMBER"] = number
});

var journal = provider.GetDocumentsList(journalId, GroupAttributes.AllAttributes, new[] { "SUBJECT", "NUMBER" }, ConstraintComparison.Equal("NUMBER", number))!.Tables[0];
foreach (DataRow row in journal.Rows)
    Console.WriteLine("Document: " + string.Join(", ", journal.Columns.Cast<DataColumn>().Select(c => $"{c.ColumnName} = {row[c]}")));

var fileId = provider.AddFileToDocument(documentId, fileTypeId, "report.txt", Encoding.UTF8.GetBytes("Revenue grew by 4%."));
Console.WriteLine($"File {fileId}: {Encoding.UTF8.GetString(provider.GetFile(fileId)!)}");

provider.Disconnect();
