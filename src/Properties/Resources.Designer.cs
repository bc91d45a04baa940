namespace Zalrilia.Apis.QuoteView.Properties
{
    using System.Resources;

    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Zalrilia.Apis.QuoteView.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Window title with the goods name as {0}.
        /// </summary>
        internal static string QuoteViewFormText
        {
            get { return ResourceManager.GetString("QuoteViewFormText"); }
        }

        /// <summary>
        /// Window title before a goods is shown.
        /// </summary>
        internal static string QuoteViewFormTextNormal
        {
            get { return ResourceManager.GetString("QuoteViewFormTextNormal"); }
        }
    }
}
