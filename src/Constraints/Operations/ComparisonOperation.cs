/*
 * Comparison operators as int values, numbered implicitly from EQUAL at 0 to NOTIN at 11.
 */
namespace RalbeRa.Standard.LanDocsConnector.Constraints.Operations
{
    public enum ComparisonOperation : int
    {
        EQUAL,
        NOTEQUAL,
        LESS,
        NOTLESS,
        GREAT,
        NOTGREAT,
        LIKE,
        NOTLIKE,
        ISNULL,
        ISNOTNULL,
        IN,
        NOTIN
    }
}
