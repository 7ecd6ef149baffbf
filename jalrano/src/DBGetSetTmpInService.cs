/*
 * Declares an empty class with no fields or methods.
 */
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Linq.Expressions;

namespace jalrano
{
    class DBGetSetTmpInService
    {
    }
    
}
