/*
 * Names an object type and carries its members and system members, each as a dictionary from
 * member name to an untyped value.
 */
using System;
using System.Collections.Generic;

namespace RalbeRa.Standard.LanDocsConnector.CoreTypes.WebApi
{
    public class UpdateObjectWithTypeRequest
    {
        #region Request parameters

        public String ObjectType { get; set; }

        public IDictionary<String, Object> Members { get; set; }

        public IDictionary<String, Object> SystemMembers { get; set; }

        #endregion
    }
}
