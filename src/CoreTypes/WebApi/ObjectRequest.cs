/*
 * Carries an operation type id, an object type and a parent id, together with arrays of member
 * names and untyped values.
 */
namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    internal sealed class ObjectRequest
    {
        public int OperationTypeId { get; set; }

        public string ObjectType { get; set; }

        public string ParentId { get; set; }

        public string[] Names { get; set; }

        public object[] Values { get; set; }
    }
}
