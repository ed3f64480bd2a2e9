/*
 * SQL Server scalar function, exposed through the SqlFunction attribute, that reports whether two
 * comma-separated name lists share at least one entry, comparing entries case-insensitively after
 * trimming.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

namespace secRMMSQLScalarValuedFunctions
{
    public class secRMMSQLScalarValuedFunction
    {
        [Microsoft.SqlServer.Server.SqlFunction(DataAccess = DataAccessKind.Read)]
        public static SqlBoolean CompareUserLists(string stringList1_in, string stringList2_in)
        {
            SqlBoolean _returnValue = SqlBoolean.False;

            // A null or empty list on either side returns false without splitting.
            if (!string.IsNullOrEmpty(stringList1_in) && !string.IsNullOrEmpty(stringList2_in) && stringList1_in.Length > 0 && stringList2_in.Length > 0)
            {
                // Parentheses are removed anywhere in the string, so "(Alice, Bob)" splits into
                // "Alice" and " Bob".
                string[] _stringList1 = stringList1_in.Trim().Replace("(", "").Replace(")", "").Split(',');
                string[] _stringList2 = stringList2_in.Trim().Replace("(", "").Replace(")", "").Split(',');

                for (int i = 0; i < _stringList1.Length; i++)
                {
                    for (int j = 0; j < _stringList2.Length; j++)
                    {
                        // Both sides are trimmed and lowercased, so " Bob" matches "bob"; once set
                        // to true the result is never reset to false.
                        if (_stringList1[i].Trim().ToLower() == _stringList2[j].Trim().ToLower())
                        {
                            _returnValue = SqlBoolean.True;
                            break;
                        }

                        if (_returnValue == SqlBoolean.True) break;
                    }
                }
            }

            return _returnValue;
        }
    }
}
