namespace jalrano
{
    /// <summary>
    /// The employee list: the resources form opened for employees.
    /// </summary>
    public class frmEmployeesMain : frmSchedulingResourcesMain
    {
        public frmEmployeesMain() : base(DBGetSetSchedulingResourcesMain.ResourceTypeEnum.Employee)
        {
        }
    }
}
