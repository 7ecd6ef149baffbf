/*
 * Declares DBGetSetOrdersItems as an internal class with no members.
 */
namespace jalrano
{
    class DBGetSetOrdersItems
    {
    }
}
