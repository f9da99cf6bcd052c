namespace _TS3__Registry_Helper.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("_TS3__Registry_Helper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
