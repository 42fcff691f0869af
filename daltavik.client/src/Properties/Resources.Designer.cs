namespace daltavik.client.Properties {
    
    
    /// <summary>
    /// The pictures of Properties/Resources.resx (blank placeholders: the art is missing).
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("daltavik.client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap loadin {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("loadin")));
            }
        }
        
        internal static System.Drawing.Bitmap Correct {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Correct")));
            }
        }
        
        internal static System.Drawing.Bitmap error_39 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("error_39")));
            }
        }
    }
}
