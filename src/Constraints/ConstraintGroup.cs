/*
 * Combines child constraint elements under one AND, OR or NOT tag, rendered as the opening tag,
 * then each non-blank child on its own line, then the closing tag. Children can be comparisons,
 * in-query elements or other groups, so groups nest into trees. Children are passed at
 * construction or appended later with AddInnerConstraint.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeRa.Standard.LanDocsConnector.Constraints.Operations;

namespace RalbeRa.Standard.LanDocsConnector.Constraints
{
    public class ConstraintGroup : ConstraintElement
    {
        #region Protected Members

        protected GroupOperation _operation;
        protected List<ConstraintElement> _innerConstraints;

        #endregion

        public ConstraintGroup(GroupOperation operation, params ConstraintElement[] innerConstraints)
        {
            _operation = operation;
            // Calling a factory with no arguments passes an empty array, so the list is empty;
            // only an explicit null array leaves it null.
            _innerConstraints = innerConstraints?.ToList();
        }

        #region Override Methods

        public override string ToString()
        {
            // A group with no children, or only children that render as empty, renders as empty,
            // so a parent group or the result wrapper skips it.
            if (_innerConstraints == null || _innerConstraints.All(x => string.IsNullOrWhiteSpace(x.ToString()))) 
                return "";

            // Each child's ToString runs again here for filtering and output, so And(Equal("a",
            // "1"), And()) gives <AND>, the EQUAL line and </AND>, with the empty inner group
            // dropped.
            return string.Join("\n", new string[] {
                $"<{_operation}>",
                string.Join("\n", _innerConstraints.Where(x => !string.IsNullOrWhiteSpace(x.ToString())).Select(x => x.ToString()).ToList()),
                $"</{_operation}>"
            });
        }

        #endregion

        #region Public Methods

        public void AddInnerConstraint(ConstraintElement innerConstraint)
        {
            _innerConstraints.Add(innerConstraint);
        }

        #endregion
        #region Static Factory

        public static ConstraintGroup And(params ConstraintElement[] innerConstraints)
        {
            return new ConstraintGroup(GroupOperation.AND, innerConstraints);
        }

        public static ConstraintGroup Or(params ConstraintElement[] innerConstraints)
        {
            return new ConstraintGroup(GroupOperation.OR, innerConstraints);
        }

        public static ConstraintGroup Not(params ConstraintElement[] innerConstraints)
        {
            return new ConstraintGroup(GroupOperation.NOT, innerConstraints);
        }

        #endregion
    }
}
