namespace PriteNia.Properties
{
    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PriteNia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap MELLATOR_logo_RGB_6
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("MELLATOR_logo_RGB_6", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap ui_icons_222222_256x240
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ui_icons_222222_256x240", resourceCulture)));
            }
        }
    }
}
