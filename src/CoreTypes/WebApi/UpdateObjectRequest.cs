/*
 * Carries member names and their string values for an object update.
 */
namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    internal class UpdateObjectRequest
    {
        public string[] MemberNames { get; set; }

        public string[] MemberValues { get; set; }
    }
}
