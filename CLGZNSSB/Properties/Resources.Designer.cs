namespace CLGZNSSB.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CLGZNSSB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap 车辆购置税纳税申报表__新_1
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("车辆购置税纳税申报表__新_1");
            }
        }
    }
}
