namespace SMC.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，读取Properties/Resources.resx中的图片。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan = new ResourceManager("SMC.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap TopBack { get { return (Bitmap)resourceMan.GetObject("TopBack"); } }
        internal static Bitmap TopBackRight { get { return (Bitmap)resourceMan.GetObject("TopBackRight"); } }
        internal static Bitmap Bugle { get { return (Bitmap)resourceMan.GetObject("Bugle"); } }
        internal static Bitmap end { get { return (Bitmap)resourceMan.GetObject("end"); } }
        internal static Bitmap next { get { return (Bitmap)resourceMan.GetObject("next"); } }
        internal static Bitmap prev { get { return (Bitmap)resourceMan.GetObject("prev"); } }
        internal static Bitmap home { get { return (Bitmap)resourceMan.GetObject("home"); } }
    }
}
