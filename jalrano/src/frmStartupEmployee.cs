namespace jalrano
{
    /// <summary>
    /// First-run wizard page: the first employee, saved as frmSchedulingEmployeeQuickAdd saves one.
    /// </summary>
    public class frmStartupEmployee : frmSchedulingEmployeeQuickAdd
    {
    }
}
