namespace DynamicTable.Properties
{
    /// <summary>
    /// Strongly typed access to the resources in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("DynamicTable.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The logo the report header shows; the file is a blank placeholder for the missing art.
        /// </summary>
        internal static global::System.Drawing.Bitmap logo_madrid
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_madrid");
            }
        }
    }
}
