/*
 * Exposes one embedded bitmap through a single shared ResourceManager bound to this assembly. Each
 * read of the property calls GetObject by name again.
 */
namespace BrineLin.Properties
{
    /// <summary>
    /// BrineLin 的图片资源 (Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("BrineLin.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap BM_dropdown
        {
            get { return (System.Drawing.Bitmap)resourceMan.GetObject("BM_dropdown"); }
        }
    }
}
