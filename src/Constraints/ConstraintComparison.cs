/*
 * Builds a single comparison element of a constraint tree from an operation, a field name and a
 * value, and renders it as an XML-style tag in ToString. Each static factory fixes one
 * ComparisonOperation and passes field and value through unchanged. ConstraintGroup and
 * ConstraintInQuery accept the result as a child, and ToResultConstraintString can wrap it on its
 * own.
 */
using RalbeRa.Standard.LanDocsConnector.Constraints.Operations;

namespace RalbeRa.Standard.LanDocsConnector.Constraints
{
    public class ConstraintComparison : ConstraintElement
    {
        #region Protected Members

        /// <summary>
        /// String interpolation renders a null field or value as an empty attribute value, e.g.
        /// field = "".
        /// </summary>
        protected string _field;
        protected ComparisonOperation _operation;
        protected string _value;

        #endregion

        public ConstraintComparison(ComparisonOperation operation, string field, string value)
        {
            _field = field;
            _operation = operation;
            _value = value;
        }

        #region Override Methods

        /// <summary>
        /// The tag name is the enum member's name, because interpolating an enum calls its
        /// ToString, so Equal("Name", "x") renders &lt;EQUAL field = "Name" value = "x" /&gt;.
        /// </summary>
        public override string ToString()
        {
            switch (_operation)
            {
                // Only LIKE gets the ignoreCase hint, so NotLike falls to the default branch and
                // renders without it.
                case ComparisonOperation.LIKE:
                    return $"<{_operation} field = \"{_field}\" value = \"{_value}\" hints = \"ignoreCase\" />";
                // NOTIN is not emitted as its own tag: NotIn("F", "V") renders <NOT><IN field =
                // "F" value = "V" /></NOT>.
                case ComparisonOperation.NOTIN:
                    return $"<NOT><IN field = \"{_field}\" value = \"{_value}\" /></NOT>";
                default:
                    return $"<{_operation} field = \"{_field}\" value = \"{_value}\" />";
            }
        }

        #endregion

        #region Static Factory

        public static ConstraintComparison Equal(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.EQUAL, field, value);
        }

        public static ConstraintComparison NotEqual(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.NOTEQUAL, field, value);
        }

        public static ConstraintComparison Like(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.LIKE, field, value);
        }

        public static ConstraintComparison NotLike(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.NOTLIKE, field, value);
        }

        public static ConstraintComparison Great(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.GREAT, field, value);
        }

        public static ConstraintComparison NotGreat(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.NOTGREAT, field, value);
        }

        public static ConstraintComparison Less(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.LESS, field, value);
        }

        public static ConstraintComparison NotLess(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.NOTLESS, field, value);
        }

        public static ConstraintComparison In(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.IN, field, value);
        }

        public static ConstraintComparison NotIn(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.NOTIN, field, value);
        }

        /// <summary>
        /// IsNull and IsNotNull still take a value, and it is written into the tag like any other.
        /// </summary>
        public static ConstraintComparison IsNull(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.ISNULL, field, value);
        }

        public static ConstraintComparison IsNotNull(string field, string value)
        {
            return new ConstraintComparison(ComparisonOperation.ISNOTNULL, field, value);
        }

        #endregion
    }
}
