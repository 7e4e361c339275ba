namespace LS2.Properties
{
    /// <summary>The program's images (Properties/Resources.resx).</summary>
    internal class Resources
    {
        static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LS2.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Close
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Close"); }
        }

        internal static global::System.Drawing.Bitmap found
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("found"); }
        }

        internal static global::System.Drawing.Bitmap search24
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("search24"); }
        }

        internal static global::System.Drawing.Bitmap note
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("note"); }
        }
    }
}
