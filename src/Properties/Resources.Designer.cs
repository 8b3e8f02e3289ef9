namespace Launcher.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("Launcher.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap background
        {
            get { return (Bitmap)ResourceManager.GetObject("background"); }
        }

        internal static Bitmap logo
        {
            get { return (Bitmap)ResourceManager.GetObject("logo"); }
        }
    }
}
