// Stand-in for the document server: filters rows by the constraint XML that the library renders
// (EQUAL ... ISNOTNULL, IN, LIKE with the ignoreCase hint, AND, OR, NOT and INQUERY).
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DocumentServer;

public sealed class ConstraintFilter
{
    private readonly XElement? _root;
    private readonly Func<string, IEnumerable<StoredObject>> _rowsOf;

    public ConstraintFilter(string? constraintXml, Func<string, IEnumerable<StoredObject>> rowsOf)
    {
        _root = string.IsNullOrWhiteSpace(constraintXml) ? null : XElement.Parse(constraintXml);
        _rowsOf = rowsOf;
    }

    public IEnumerable<StoredObject> Apply(IEnumerable<StoredObject> rows) =>
        _root == null ? rows : rows.Where(o => _root.Elements().All(e => Matches(e, o))).ToList();

    private bool Matches(XElement e, StoredObject o)
    {
        var value = (string?)e.Attribute("value");
        var field = Store.Field(o, (string?)e.Attribute("field") ?? "");
        return e.Name.LocalName switch
        {
            "AND" => e.Elements().All(c => Matches(c, o)),
            "OR" => e.Elements().Any(c => Matches(c, o)),
            "NOT" => !e.Elements().All(c => Matches(c, o)),
            "EQUAL" => Compare(field, value) == 0,
            "NOTEQUAL" => Compare(field, value) != 0,
            "LESS" => Compare(field, value) < 0,
            "NOTLESS" => Compare(field, value) >= 0,
            "GREAT" => Compare(field, value) > 0,
            "NOTGREAT" => Compare(field, value) <= 0,
            "LIKE" => Like(field, value, ((string?)e.Attribute("hints"))?.Contains("ignoreCase") == true),
            "NOTLIKE" => !Like(field, value, false),
            "ISNULL" => field == null || field is string { Length: 0 },
            "ISNOTNULL" => !(field == null || field is string { Length: 0 }),
            "IN" => (value ?? "").Split(',').Any(v => Compare(field, v.Trim()) == 0),
            "INQUERY" => InQuery(e, field),
            var other => throw new InvalidOperationException($"Unknown constraint {other}")
        };
    }

    private bool InQuery(XElement e, object? field)
    {
        var inner = e.Element("CONSTRAINTS");
        var rows = _rowsOf((string?)e.Attribute("objectName") ?? "");
        if (inner != null)
            rows = new ConstraintFilter(inner.ToString(), _rowsOf).Apply(rows);
        return rows.Any(r => Compare(field, Store.Field(r, (string?)e.Attribute("objectField") ?? "")) == 0);
    }

    private static bool Like(object? field, string? pattern, bool ignoreCase)
    {
        var regex = "^" + Regex.Escape(pattern ?? "").Replace("%", ".*").Replace("_", ".") + "$";
        return field != null && Regex.IsMatch(Text(field)!, regex, ignoreCase ? RegexOptions.IgnoreCase | RegexOptions.Singleline : RegexOptions.Singleline);
    }

    private static string? Text(object? value) => value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);

    /// <summary>Compares numerically when both sides are numbers, else as ordinal text.</summary>
    public static int Compare(object? left, object? right)
    {
        string? a = Text(left), b = Text(right);
        if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out var x) && decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out var y))
            return x.CompareTo(y);
        return string.CompareOrdinal(a, b);
    }
}
