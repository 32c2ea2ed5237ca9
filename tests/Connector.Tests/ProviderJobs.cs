/*
 * Defines one set of xUnit facts that concrete subclasses run against the server fixture, each
 * subclass supplying Options for its protocol. Every fact goes through LanDocsProviderFactory, so
 * both providers are held to the same results. Tests keep their rows apart with a random journal
 * id or a type name with a random suffix. Results come back as DataSets, which Column flattens
 * from the first table so lists can be compared exactly and in order. These comparisons rely on
 * the server listing rows in creation order.
 */
using System.Data;
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Options;
using RalbeRa.Standard.LanDocsConnector.Providers;
using RalbeRa.Standard.LanDocsConnector.Services.BMService31;
using Xunit;

namespace Connector.Tests;

/// <summary>
/// The jobs that both providers offer, each run through the provider that the factory creates,
/// against the stand-in server.
/// </summary>
public abstract class ProviderJobs
{
    /// <summary>
    /// This is the default password for Connect; the tests pass only if the fixture's admin account
    /// accepts it.
    /// </summary>
    protected const string Password = "admin-password";

    protected ProviderJobs(ServerFixture server) => Server = server;

    protected ServerFixture Server { get; }

    /// <summary>Options that sign in with login and password.</summary>
    protected abstract LanDocsConnectionOptions Options(string login, string password);

    protected static ILanDocsProvider Create(LanDocsConnectionOptions options) => LanDocsProviderFactory.CreateLanDocsProvider(options, null);

    /// <summary>
    /// Connect(true) must return true here. WrongPasswordGivesFalseOrTheError shows the same call
    /// throws on a failed sign-in, so a bad login surfaces as that exception.
    /// </summary>
    protected ILanDocsProvider Connect(string login = "admin", string password = Password)
    {
        var provider = Create(Options(login, password));
        Assert.True(provider.Connect(true));
        return provider;
    }

    /// <summary>A journal of its own for each test, as the store is shared.</summary>
    protected static long NewJournal() => Random.Shared.NextInt64(1_000_000, long.MaxValue);

    protected static string TempFile(byte[] content)
    {
        // Writes the bytes to a fresh temporary file and returns its path, for the provider
        // overloads that take a file path.
        var path = Path.GetTempFileName();
        File.WriteAllBytes(path, content);
        return path;
    }

    /// <summary>
    /// Reads only the first table. A null DataSet throws NullReferenceException, which fails the
    /// test.
    /// </summary>
    protected static List<object> Column(DataSet? data, string column) =>
        data!.Tables[0].Rows.Cast<DataRow>().Select(r => r[column]).ToList();

    [Fact]
    public void SessionLivesFromConnectToDisconnect()
    {
        // The options object is kept so the test can later change the password on the very object
        // the provider was created from.
        var options = Options("admin", Password);
        var provider = Create(options);

        Assert.True(provider.Connect());
        Assert.True(provider.Connected());
        provider.Ping();
        Assert.Equal(new Version(3, 6, 1, 33), provider.GetServiceVersion());
        Assert.Equal(1, provider.GetCurrentUserId());

        // Connect(true) must still succeed and report the same user after the password in these
        // options has changed to one that is not the admin's.
        options.CurrentConnectionOptions.LanDocsCredentials.Password = "changed";
        Assert.True(provider.Connect(true));
        Assert.Equal(1, provider.GetCurrentUserId());

        Assert.True(provider.Disconnect());
        Assert.False(provider.Connected());
        provider.Dispose();
    }

    [Fact]
    public void WrongPasswordGivesFalseOrTheError()
    {
        // Without force, a failed sign-in returns false; with force, it throws.
        Assert.False(Create(Options("admin", "wrong")).Connect());
        Assert.ThrowsAny<Exception>(() => Create(Options("admin", "wrong")).Connect(true));
    }

    [Fact]
    public void DocumentsAreRegisteredListedUpdatedAndDeleted()
    {
        using var provider = Connect();
        var journal = NewJournal();
        // The array overload and the dictionary overload are mixed so that both are checked to
        // send the same fields.
        var first = provider.RegisterDocument(5, journal, new[] { "SUBJECT", "NUMBER" }, new[] { "Lease", "1" });
        var second = provider.RegisterDocument(5, journal, new Dictionary<string, string> { ["SUBJECT"] = "Supply", ["NUMBER"] = "2" });
        var third = provider.RegisterDocument(5, journal, new[] { "SUBJECT", "NUMBER" }, new[] { "Loan", "3" });

        Assert.Equal("Supply", provider.GetDocument(5, second, GroupAttributes.AllAttributes, new[] { "SUBJECT" })!.Tables[0].Rows[0]["SUBJECT"]);
        // With no paging, all three documents come back in registration order. With position 1 and
        // count 1, only second comes back, so position counts from zero.
        Assert.Equal(new object[] { first, second, third }, Column(provider.GetDocumentsList(journal, GroupAttributes.None, null, null), "ID").Select(Convert.ToInt64).Cast<object>());
        Assert.Equal(new object[] { second }, Column(provider.GetDocumentsList(journal, 1, 1, GroupAttributes.None, null, null), "ID").Select(Convert.ToInt64).Cast<object>());
        // Of the NUMBER values "1", "2" and "3", only "3" is greater than "2", so only Loan is
        // listed.
        Assert.Equal(new[] { "Loan" }, Column(provider.GetDocumentsList(journal, GroupAttributes.None, new[] { "SUBJECT" }, ConstraintComparison.Great("NUMBER", "2")), "SUBJECT"));

        provider.UpdateDocument(first, new[] { "SUBJECT" }, new[] { "Lease, amended" });
        provider.UpdateDocument(second, new Dictionary<string, string> { ["NUMBER"] = "20" });
        // After the update, second's NUMBER is "20" and third's is still "3". NotEqual "3"
        // therefore keeps first and second and drops third.
        Assert.Equal(new[] { "Lease, amended", "Supply" }, Column(provider.GetDocumentsList(journal, GroupAttributes.None, new[] { "SUBJECT" }, ConstraintComparison.NotEqual("NUMBER", "3")), "SUBJECT"));

        // A logically deleted document can still be read, with DELETED set to 1. It no longer
        // appears in the plain list, though, which shows only second once first is also deleted.
        provider.DeleteDocumentLogical(1, third);
        Assert.Equal(1L, Convert.ToInt64(provider.GetDocument(5, third, GroupAttributes.AllAttributes, null)!.Tables[0].Rows[0]["DELETED"]));
        Assert.True(provider.DeleteDocument(1, first));
        Assert.Equal(new object[] { second }, Column(provider.GetDocumentsList(journal, GroupAttributes.None, null, null), "ID").Select(Convert.ToInt64).Cast<object>());

        provider.SaveDocumentOperation(second, 42, "Approved");
        Assert.Equal("Approved", provider.GetSingleFieldValue("DOCUMENTOPERATION", "MESSAGE", ConstraintComparison.Equal("DOCUMENTID", second.ToString())));
    }

    [Fact]
    public void FilesAndVersionsAreAddedReadAndDeleted()
    {
        using var provider = Connect();
        var document = provider.RegisterDocument(5, NewJournal(), new[] { "SUBJECT" }, new[] { "With files" });
        // The byte-array, file-path and stream overloads must each store exactly the content they
        // were given.
        var fromBytes = provider.AddFileToDocument(document, 1, "a.txt", new byte[] { 1, 2 });
        var fromPath = provider.AddFileToDocument(document, 1, "b.txt", TempFile(new byte[] { 3 }));
        var fromStream = provider.AddFileToDocument(document, 2, "c.txt", new MemoryStream(new byte[] { 4, 5, 6 }));

        Assert.Equal(new byte[] { 1, 2 }, provider.GetFile(fromBytes));
        Assert.Equal(new byte[] { 3 }, provider.GetFile(fromPath));
        Assert.Equal(new byte[] { 4, 5, 6 }, provider.GetFile(fromStream));

        // After three versions, the file reads as the last one (9). Deleting that version makes
        // the previous one (8) current again.
        provider.AddVersionToFile(fromBytes, 1, new byte[] { 7 });
        provider.AddVersionToFile(fromBytes, 1, TempFile(new byte[] { 8 }));
        var last = provider.AddVersionToFile(fromBytes, 1, new MemoryStream(new byte[] { 9 }));
        Assert.Equal(new byte[] { 9 }, provider.GetFile(fromBytes));

        Assert.True(provider.DeleteVersion(last, fromBytes, document));
        Assert.Equal(new byte[] { 8 }, provider.GetFile(fromBytes));
        Assert.True(provider.DeleteFile(fromPath, document));
        // Reading a deleted file throws; it does not return empty content.
        Assert.ThrowsAny<Exception>(() => provider.GetFile(fromPath));

        // File type names come back in a fixed order, which this assertion pins down.
        Assert.Equal(new[] { "Document format", "Attached file" }, Column(provider.GetFileTypes(), "NAME"));
    }

    [Fact]
    public void AttachmentsAndTheirVersions()
    {
        using var provider = Connect();
        // Attachments belong to an object, not a document, so an owner object is created first.
        var owner = provider.CreateObject(0, "CONTRACT", null, new[] { "NAME" }, new[] { "Owner" });
        var fromBytes = provider.AddAttachment(owner, "a.txt", new byte[] { 1 });
        var fromPath = provider.AddAttachment(owner, "b.txt", TempFile(new byte[] { 2 }));
        var readOnly = provider.AddAttachment(owner, "c.txt", new MemoryStream(new byte[] { 3 }), true);

        Assert.Equal(new byte[] { 2 }, provider.GetAttachment(fromPath));
        Assert.Equal(new byte[] { 3 }, provider.GetAttachment(readOnly));

        provider.AddAttachmentVersion(fromBytes, new byte[] { 4 }, "a2.txt");
        provider.AddAttachmentVersion(fromBytes, TempFile(new byte[] { 5 }), "a3.txt");
        provider.AddAttachmentVersion(fromBytes, new MemoryStream(new byte[] { 6 }), "a4.txt");
        Assert.Equal(new byte[] { 6 }, provider.GetAttachment(fromBytes));
        // Adding a version to the attachment created with readOnly true must throw.
        Assert.ThrowsAny<Exception>(() => provider.AddAttachmentVersion(readOnly, new byte[] { 7 }, "c2.txt"));
    }

    [Fact]
    public void ObjectsAreCreatedListedUpdatedAndDeleted()
    {
        using var provider = Connect();
        // A type name with a random suffix keeps this test's objects apart from other tests'
        // objects of the same kind.
        var type = "PART" + NewJournal();
        var bolt = provider.CreateObject(0, type, null, new[] { "NAME", "WEIGHT" }, new[] { "Bolt", "5" });
        // The parent id is passed as text. PARENTID read back below must equal Bolt's id.
        var nut = provider.CreateObject(0, type, bolt.ToString(), new Dictionary<string, string> { ["NAME"] = "Nut", ["WEIGHT"] = "2" });
        var washer = provider.CreateObject(0, type, null, new[] { "NAME", "WEIGHT" }, new[] { "Washer", "12" });

        // NotLess WEIGHT "5" keeps Bolt (5) and Washer (12) and drops Nut (2). Compared as text,
        // "12" would sort before "5", so the comparison must be numeric.
        Assert.Equal(new[] { "Bolt", "Washer" }, Column(provider.GetObjectList(type, GroupAttributes.None, new[] { "NAME" }, ConstraintComparison.NotLess("WEIGHT", "5")), "NAME"));
        // Position 1 with count 1 returns Nut, the second object created.
        Assert.Equal(new[] { "Nut" }, Column(provider.GetObjectList(type, 1, 1, GroupAttributes.None, new[] { "NAME" }, null), "NAME"));
        Assert.Equal(bolt, Convert.ToInt64(provider.GetSingleFieldValue(type, "PARENTID", ConstraintComparison.Equal("ID", nut.ToString()))));

        provider.UpdateObject(0, bolt, new[] { "WEIGHT" }, new[] { "6" });
        provider.UpdateObject(0, nut, new Dictionary<string, string> { ["NAME"] = "Hex nut" });
        // UpdateObjectWithType finds the row by the key names and values (ID equal to washer's id)
        // and sets NAME on it.
        provider.UpdateObjectWithType(0, type, new[] { "NAME" }, new[] { "Flat washer" }, new[] { "ID" }, new[] { washer.ToString() });
        Assert.Equal(new[] { "Bolt", "Hex nut", "Flat washer" }, Column(provider.GetObjectList(type, GroupAttributes.None, new[] { "NAME" }, null), "NAME"));
        Assert.Equal("6", Convert.ToString(provider.GetSingleFieldValue(type, "WEIGHT", ConstraintComparison.Equal("NAME", "Bolt"))));

        Assert.True(provider.DeleteObject(0, type, washer));
        Assert.True(provider.DeleteObjectByKey(0, type, new[] { "ID" }, new[] { nut }));
        // The second delete by key returns false because no row with nut's ID remains.
        Assert.False(provider.DeleteObjectByKey(0, type, new Dictionary<string, long> { ["ID"] = nut }));
        Assert.Equal(new object[] { bolt }, Column(provider.GetObjectList(type, GroupAttributes.None, null, null), "ID").Select(Convert.ToInt64).Cast<object>());
    }

    [Fact]
    public void ServerFiltersByEveryKindOfConstraint()
    {
        using var provider = Connect();
        var type = "ITEM" + NewJournal();
        var kind = "KIND" + NewJournal();
        provider.CreateObject(0, kind, null, new[] { "CODE", "ACTIVE" }, new[] { "A", "1" });
        provider.CreateObject(0, kind, null, new[] { "CODE", "ACTIVE" }, new[] { "B", "0" });
        // delta gets an empty CODE, which the IsNull and NotIn cases below treat as having no
        // code.
        foreach (var (name, code) in new[] { ("alpha", "A"), ("Beta", "B"), ("gamma", "A"), ("delta", "") })
            provider.CreateObject(0, type, null, new[] { "NAME", "CODE" }, new[] { name, code });

        string[] Names(ConstraintElement constraint) => Column(provider.GetObjectList(type, GroupAttributes.None, new[] { "NAME" }, constraint), "NAME").Cast<string>().ToArray();

        Assert.Equal(new[] { "Beta" }, Names(ConstraintComparison.Like("NAME", "b%")));
        // Like "b%" matches Beta and NotLike "B%" drops it, so both match regardless of case.
        Assert.Equal(new[] { "alpha", "gamma", "delta" }, Names(ConstraintComparison.NotLike("NAME", "B%")));
        Assert.Equal(new[] { "delta" }, Names(ConstraintComparison.IsNull("CODE", "")));
        Assert.Equal(new[] { "Beta", "delta" }, Names(ConstraintComparison.NotIn("CODE", "A")));
        // In takes its values as one comma-separated string, here "A,B".
        Assert.Equal(new[] { "alpha", "Beta", "gamma" }, Names(ConstraintGroup.And(ConstraintComparison.IsNotNull("CODE", ""), ConstraintComparison.In("CODE", "A,B"))));
        // "%a_%" needs an a followed by at least one character. alpha and gamma match, while Beta
        // and delta end in a and do not. NOT therefore keeps Beta and delta, and the OR adds alpha
        // back.
        Assert.Equal(new[] { "alpha", "Beta", "delta" }, Names(ConstraintGroup.Or(ConstraintComparison.Equal("NAME", "alpha"), ConstraintGroup.Not(ConstraintComparison.Like("NAME", "%a_%")))));
        // INQUERY keeps items whose CODE is among the CODE values of kind rows with ACTIVE "1".
        // Only "A" qualifies, giving alpha and gamma.
        Assert.Equal(new[] { "alpha", "gamma" }, Names(new ConstraintInQuery("CODE", "CODE", kind, ConstraintComparison.Equal("ACTIVE", "1"))));
        // Great "b" drops alpha, and NotEqual CODE "B" drops Beta. Less "h" and NotGreat "gamma"
        // both keep gamma and delta, which come back in creation order.
        Assert.Equal(new[] { "gamma", "delta" }, Names(ConstraintGroup.And(ConstraintComparison.Less("NAME", "h"), ConstraintComparison.NotGreat("NAME", "gamma"), ConstraintComparison.NotEqual("CODE", "B"), ConstraintComparison.Great("NAME", "b"))));
    }

    [Fact]
    public void LockHoldsAgainstAnotherUserUntilUnlocked()
    {
        using var admin = Connect();
        using var clerk = Connect("clerk", "clerk-password");
        var id = admin.CreateObject(0, "CONTRACT", null, new[] { "NAME" }, new[] { "Locked" });

        // While admin holds the lock, clerk's lock and unlock both fail. Once admin unlocks, clerk
        // can lock.
        Assert.True(admin.LockObject(id));
        Assert.False(clerk.LockObject(id));
        Assert.False(clerk.UnlockObject(id));
        Assert.True(admin.UnlockObject(id));
        Assert.True(clerk.LockObject(id));
    }

    [Fact]
    public void CallMethodAnswersOutputParametersOrTheTableOfMatches()
    {
        using var provider = Connect();
        var type = "PERSON" + NewJournal();
        var id = provider.CreateObject(0, type, null, new[] { "NAME", "CITY" }, new[] { "Ann", "Oslo" });
        provider.CreateObject(0, type, null, new[] { "NAME", "CITY" }, new[] { "Bob", "Oslo" });

        // With NAME given and ID and CITY left empty, the call answers with output parameters for
        // the empty names, in the order given: Ann's ID, then her CITY.
        var outputs = provider.CallMethod(type, "FIND", new[] { "NAME", "ID", "CITY" }, new object[] { "Ann", "", "" });
        Assert.Equal(new[] { "ID", "CITY" }, outputs.OutputParameters.Select(p => p.Name));
        Assert.Equal(id, Convert.ToInt64(outputs.OutputParameters[0].Value.Item));
        Assert.Equal("Oslo", outputs.OutputParameters[1].Value.Item);

        // With only CITY given, the call answers with a Table in Item that lists every match. The
        // NAME column is found by its name rather than its position.
        var table = Assert.IsType<Table>(provider.CallMethod(type, "FIND", new Dictionary<string, string> { ["CITY"] = "Oslo" }).Item);
        var name = Array.FindIndex(table.Columns, c => c.Name == "NAME");
        Assert.Equal(new[] { "Ann", "Bob" }, table.Records.Select(r => r.Values[name].Item));
    }
}
