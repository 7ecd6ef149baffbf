/*
 * Declares an expenses accessor class with no members or behavior.
 */
namespace jalrano
{
	internal class DBGetSetExpensesMain
	{
	}
}
