// Stands in for SQL Server, which cannot run here: prints what
// SELECT dbo.CompareUserLists(@list1, @list2) would return for the two arguments.
using System;
using secRMMSQLScalarValuedFunctions;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine(secRMMSQLScalarValuedFunction.CompareUserLists(args[0], args[1]));
        }
    }
}
