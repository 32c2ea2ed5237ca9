/*
 * Carries a task request with an optional report uid, an alias, a name, a selected object of any
 * type, named user parameters and an optional document id.
 */
using System;
using System.Collections.Generic;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    internal class PutTaskRequest
    {
        public Guid? ReportUid { get; set; }

        public string Alias { get; set; }

        public string Name { get; set; }

        public object SelectedObjectId { get; set; }

        public Dictionary<string, object> UserParameters { get; set; }

        public long? DocumentId { get; set; }
    }
}
