/*
 * Exposes three embedded bitmaps, Add, Giveup and Searchs, through one shared ResourceManager
 * bound to this assembly. Each property get looks its name up with GetObject and casts the result
 * to Bitmap.
 */
namespace IXNETEC.Properties
{
    /// <summary>
    /// 程序的图片资源 (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("IXNETEC.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap Add
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Add"); }
        }

        internal static System.Drawing.Bitmap Giveup
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Giveup"); }
        }

        internal static System.Drawing.Bitmap Searchs
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("Searchs"); }
        }
    }
}
