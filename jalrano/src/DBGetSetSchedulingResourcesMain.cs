namespace jalrano
{
    /// <summary>
    /// Names the kinds of scheduling resources that frmSchedulingResourcesMain lists. The values are
    /// the ResourceType codes stored in ResourcesMain (EnumsMain.ResourceTypes).
    /// </summary>
    public class DBGetSetSchedulingResourcesMain
    {
        public enum ResourceTypeEnum
        {
            Employee = 5,
            Bed = 10,
            Room = 15
        }
    }
}
