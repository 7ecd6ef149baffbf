/*
 * Defines a class with no fields or methods beyond an empty constructor.
 */
using System.Windows.Forms;
using System.Data.Linq;

namespace jalrano
{
    class DBGetSetWaitingListMain
    {
        public DBGetSetWaitingListMain()
        {


        }

    }
}
