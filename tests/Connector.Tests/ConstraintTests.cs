/*
 * Checks the XML text that the constraint classes render: every comparison operation, nested
 * AND/OR/NOT groups, IN-subquery elements and the wrapping result string. The expected strings are
 * compared exactly, so attribute order, the spaces around "=" and the "\n" between elements are
 * all fixed by these tests.
 */
using RalbeRa.Standard.LanDocsConnector.Constraints;
using RalbeRa.Standard.LanDocsConnector.Constraints.Operations;
using Xunit;

namespace Connector.Tests;

public class ConstraintTests
{
    /// <summary>
    /// Only LIKE gains hints = "ignoreCase"; NOTLIKE does not. NOTIN has no element of its own and
    /// renders as NOT around an IN element. ISNULL and ISNOTNULL still write the value attribute.
    /// </summary>
    [Theory]
    [InlineData(ComparisonOperation.EQUAL, "<EQUAL field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.NOTEQUAL, "<NOTEQUAL field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.LESS, "<LESS field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.NOTLESS, "<NOTLESS field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.GREAT, "<GREAT field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.NOTGREAT, "<NOTGREAT field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.LIKE, "<LIKE field = \"F\" value = \"1\" hints = \"ignoreCase\" />")]
    [InlineData(ComparisonOperation.NOTLIKE, "<NOTLIKE field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.ISNULL, "<ISNULL field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.ISNOTNULL, "<ISNOTNULL field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.IN, "<IN field = \"F\" value = \"1\" />")]
    [InlineData(ComparisonOperation.NOTIN, "<NOT><IN field = \"F\" value = \"1\" /></NOT>")]
    public void ComparisonRendersItsOperation(ComparisonOperation operation, string expected)
    {
        Assert.Equal(expected, new ConstraintComparison(operation, "F", "1").ToString());
    }

    [Fact]
    public void GroupsNestAndLeaveEmptyGroupsOut()
    {
        // The AND holds a comparison and an empty NOT. The expected text has nothing of that NOT,
        // so an empty group renders as nothing while its non-empty siblings stay. The Like helper
        // adds the ignoreCase hint, as the LIKE case above does.
        var group = ConstraintGroup.Or(
            ConstraintGroup.And(ConstraintComparison.Equal("A", "1"), ConstraintGroup.Not()),
            ConstraintGroup.Not(ConstraintComparison.Like("B", "x%")));

        Assert.Equal(string.Join("\n",
            "<OR>",
            "<AND>",
            "<EQUAL field = \"A\" value = \"1\" />",
            "</AND>",
            "<NOT>",
            "<LIKE field = \"B\" value = \"x%\" hints = \"ignoreCase\" />",
            "</NOT>",
            "</OR>"), group.ToString());
    }

    [Fact]
    public void InQueryWithAndWithoutInnerConstraints()
    {
        // The second argument becomes objectField and the third objectName, so the attributes are
        // written in a different order from the arguments.
        var bare = new ConstraintInQuery("ID", "DOCID", "LINKS");
        var inner = new ConstraintInQuery("ID", "DOCID", "LINKS", ConstraintComparison.Great("N", "2"));

        Assert.Equal("<INQUERY field = \"ID\" objectName = \"LINKS\" objectField = \"DOCID\" />", bare.ToString());
        Assert.Equal(string.Join("\n",
            "<INQUERY field = \"ID\" objectName = \"LINKS\" objectField = \"DOCID\">",
            "<CONSTRAINTS>",
            "<GREAT field = \"N\" value = \"2\" />",
            "</CONSTRAINTS>",
            "</INQUERY>"), inner.ToString());
    }

    [Fact]
    public void ResultStringWrapsTheTreeOrIsEmpty()
    {
        Assert.Equal("<CONSTRAINTS>\n<ISNULL field = \"A\" value = \"\" />\n</CONSTRAINTS>", ConstraintComparison.IsNull("A", "").ToResultConstraintString());
        // An AND with no children gives the empty string, not an empty CONSTRAINTS pair.
        Assert.Equal("", ConstraintGroup.And().ToResultConstraintString());
    }
}
