namespace jalrano
{
    /// <summary>
    /// The customer quick-add that frmSchedulingEdit opens; it does the same job as
    /// frmSchedulingCustomerQuickAdd, which frmSchedulingEditSimple opens.
    /// </summary>
    public class frmSchedulingCustomerQuickAdd2 : frmSchedulingCustomerQuickAdd
    {
        public frmSchedulingCustomerQuickAdd2()
        {
            Name = "frmSchedulingCustomerQuickAdd2";
        }
    }
}
