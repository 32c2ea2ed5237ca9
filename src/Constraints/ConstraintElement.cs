/*
 * Base type for the constraint tree nodes, each of which renders itself in ToString.
 * ToResultConstraintString wraps any non-blank rendering in a CONSTRAINTS element, one part per
 * line.
 */
namespace RalbeRa.Standard.LanDocsConnector.Constraints
{
    public abstract class ConstraintElement
    {
        #region Public Methods

        public abstract override string ToString();
        public string ToResultConstraintString()
        {
            var constraintString = ToString();
            // A blank rendering, such as an empty group, gives an empty string rather than an
            // empty wrapper.
            if (string.IsNullOrWhiteSpace(constraintString))
                return "";

            return string.Join("\n", new string[] {
                "<CONSTRAINTS>",
                constraintString,
                "</CONSTRAINTS>"
            });
        }

        #endregion
    }
}
