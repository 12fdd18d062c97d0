namespace ALS_G_Control.Properties
{
    // strongly typed access to Properties/Resources.resx
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ALS_G_Control.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap imgMainForm
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("imgMainForm")));
            }
        }
    }
}
