/*
 * Declares DBGetSetRemindersMain as an internal class with no members.
 */
using System.Runtime.CompilerServices;

namespace jalrano
{
    class DBGetSetRemindersMain
    {
    }
}
