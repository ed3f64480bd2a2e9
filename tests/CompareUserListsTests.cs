/*
 * Xunit tests pin down what CompareUserLists returns as a SqlBoolean: True when the two
 * comma-separated lists share an entry, and False when they share none or either list is null or
 * empty.
 */
using System.Data.SqlTypes;
using secRMMSQLScalarValuedFunctions;
using Xunit;

namespace Tests
{
    public class CompareUserListsTests
    {
        [Fact]
        public void SharedEntryIgnoresCaseSpacesAndParentheses()
        {
            // " bob" matches only if the leading space, the case and the parentheses around the
            // first list are all ignored.
            Assert.Equal(SqlBoolean.True, secRMMSQLScalarValuedFunction.CompareUserLists("(Alice, Bob)", " bob"));
        }

        [Fact]
        public void NoSharedEntryGivesFalse()
        {
            Assert.Equal(SqlBoolean.False, secRMMSQLScalarValuedFunction.CompareUserLists("alice,bob", "carol"));
        }

        [Fact]
        public void NullOrEmptyListGivesFalse()
        {
            Assert.Equal(SqlBoolean.False, secRMMSQLScalarValuedFunction.CompareUserLists(null, "alice"));
            Assert.Equal(SqlBoolean.False, secRMMSQLScalarValuedFunction.CompareUserLists("alice", ""));
        }
    }
}
