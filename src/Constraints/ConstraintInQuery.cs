/*
 * Renders an INQUERY tag carrying field, objectName and objectField attributes. When children
 * exist, the tag also holds its own CONSTRAINTS block with the children's non-blank renderings,
 * one per line.
 */
using System.Collections.Generic;
using System.Linq;

namespace RalbeRa.Standard.LanDocsConnector.Constraints
{
    public class ConstraintInQuery : ConstraintElement
    {
        #region Protected Members

        protected string _field;
        protected string _objectField;
        protected string _objectName;
        protected List<ConstraintElement> _innerConstraints;

        #endregion

        public ConstraintInQuery(string field, string objectField, string objectName, params ConstraintElement[] innerConstraints)
        {
            _field = field;
            _objectField = objectField;
            _objectName = objectName;
            _innerConstraints = innerConstraints?.ToList();
        }

        #region Override Methods

        public override string ToString()
        {
            // Only a null or empty list selects the self-closing form. Children that all render
            // blank still produce the full form, with an empty line inside CONSTRAINTS.
            if (_innerConstraints == null || _innerConstraints.Count == 0)
                return $"<INQUERY field = \"{_field}\" objectName = \"{_objectName}\" objectField = \"{_objectField}\" />";

            // The attributes are written as objectName before objectField, the reverse of the
            // constructor's parameter order.
            return string.Join("\n", new string[] {
                $"<INQUERY field = \"{_field}\" objectName = \"{_objectName}\" objectField = \"{_objectField}\">",
                "<CONSTRAINTS>",
                string.Join("\n", _innerConstraints.Where(x => !string.IsNullOrWhiteSpace(x.ToString())).Select(x => x.ToString()).ToList()),
                "</CONSTRAINTS>",
                "</INQUERY>"
            });
        }

        #endregion

        #region Public Methods

        public void AddInnerConstraint(ConstraintElement innerConstraint)
        {
            _innerConstraints.Add(innerConstraint);
        }

        #endregion
    }
}
