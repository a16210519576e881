using System.Drawing;
using System.Resources;

namespace Selvetix.Finance.WinUI.Properties
{
    /// <summary>
    /// 程序图片资源 (Resources.resx)
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceMan =
            new ResourceManager("Selvetix.Finance.WinUI.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap get(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap user { get { return get("user"); } }
        internal static Bitmap head_topline1 { get { return get("head_topline1"); } }
        internal static Bitmap logo1 { get { return get("logo1"); } }
        internal static Bitmap close { get { return get("close"); } }
        internal static Bitmap close1 { get { return get("close1"); } }
        internal static Bitmap dui14 { get { return get("dui14"); } }
        internal static Bitmap left1 { get { return get("left1"); } }
        internal static Bitmap right1 { get { return get("right1"); } }
        internal static Bitmap open { get { return get("open"); } }
        internal static Bitmap out1 { get { return get("out1"); } }
        internal static Bitmap print { get { return get("print"); } }
    }
}
