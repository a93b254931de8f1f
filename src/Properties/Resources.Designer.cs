/*
 * Typed access to the images in Resources.resx.
 */
namespace CAN_HUB.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CAN_HUB.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap 圆_blue { get { return (Bitmap)ResourceManager.GetObject("圆_blue"); } }
        internal static Bitmap 圆_gray { get { return (Bitmap)ResourceManager.GetObject("圆_gray"); } }
        internal static Bitmap 保存设置 { get { return (Bitmap)ResourceManager.GetObject("保存设置"); } }
        internal static Bitmap 刷新 { get { return (Bitmap)ResourceManager.GetObject("刷新"); } }
        internal static Bitmap 导入__1_ { get { return (Bitmap)ResourceManager.GetObject("导入__1_"); } }
        internal static Bitmap 导出1 { get { return (Bitmap)ResourceManager.GetObject("导出1"); } }
        internal static Bitmap 恢复 { get { return (Bitmap)ResourceManager.GetObject("恢复"); } }
        internal static Bitmap 设备信息获取 { get { return (Bitmap)ResourceManager.GetObject("设备信息获取"); } }
        internal static Bitmap 重启设备 { get { return (Bitmap)ResourceManager.GetObject("重启设备"); } }
    }
}
