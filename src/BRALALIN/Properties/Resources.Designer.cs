namespace BRALALIN.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("BRALALIN.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Clear
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Clear", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Question
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Question", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Right
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Right", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Substance
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Substance", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Key
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Key", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap MediaPlayer
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("MediaPlayer", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap mrl_basic
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mrl_basic", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap mrl_keyword
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mrl_keyword", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap mrl_tab
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("mrl_tab", resourceCulture);
            }
        }
    }
}
