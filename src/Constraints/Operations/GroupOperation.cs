/*
 * Logical grouping operators as int values: AND 0, OR 1, NOT 2.
 */
namespace RalbeRa.Standard.LanDocsConnector.Constraints.Operations
{

    public enum GroupOperation : int
    {
        AND,
        OR,
        NOT
    }
}
