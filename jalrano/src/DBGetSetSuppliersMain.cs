using System.Data.Linq;
using System.Windows.Forms;
// ReSharper disable ConvertToLambdaExpression
using System.Linq.Expressions;
// ReSharper restore ConvertToLambdaExpression
using System.Resources;

namespace jalrano
{
    /// <summary>
    /// Holds no members.
    /// </summary>
    class DBGetSetSuppliersMain
    {
    }
}
