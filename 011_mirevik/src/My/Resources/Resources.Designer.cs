namespace mirevik.My.Resources
{

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Resources
    {
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            [global::System.Diagnostics.DebuggerStepThrough()]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var temp = new global::System.Resources.ResourceManager("emanage.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap image_blur
        {
            get
            {
                object obj = ResourceManager.GetObject("image_blur", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }

        internal static global::System.Drawing.Bitmap image_blur_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("image_blur_16x16", resourceCulture);
                return (global::System.Drawing.Bitmap)obj;
            }
        }
    }

}
