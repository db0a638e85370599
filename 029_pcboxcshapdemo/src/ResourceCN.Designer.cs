namespace pcboxcshapdemo {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceCN {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceCN() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("pcboxcshapdemo.ResourceCN", typeof(ResourceCN).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ActiveGet {
            get {
                return ResourceManager.GetString("ActiveGet", resourceCulture);
            }
        }
        
        internal static string BaundRate {
            get {
                return ResourceManager.GetString("BaundRate", resourceCulture);
            }
        }
        
        internal static string Chinese {
            get {
                return ResourceManager.GetString("Chinese", resourceCulture);
            }
        }
        
        internal static string Clearhint {
            get {
                return ResourceManager.GetString("Clearhint", resourceCulture);
            }
        }
        
        internal static string ClearZero {
            get {
                return ResourceManager.GetString("ClearZero", resourceCulture);
            }
        }
        
        internal static string CloseCom {
            get {
                return ResourceManager.GetString("CloseCom", resourceCulture);
            }
        }
        
        internal static string com {
            get {
                return ResourceManager.GetString("com", resourceCulture);
            }
        }
        
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        internal static string Getweight {
            get {
                return ResourceManager.GetString("Getweight", resourceCulture);
            }
        }
        
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        internal static string Netweight {
            get {
                return ResourceManager.GetString("Netweight", resourceCulture);
            }
        }
        
        internal static string OpenCOM {
            get {
                return ResourceManager.GetString("OpenCOM", resourceCulture);
            }
        }
        
        internal static string ResetWeigt {
            get {
                return ResourceManager.GetString("ResetWeigt", resourceCulture);
            }
        }
        
        internal static string Showlog {
            get {
                return ResourceManager.GetString("Showlog", resourceCulture);
            }
        }
        
        internal static string stable {
            get {
                return ResourceManager.GetString("stable", resourceCulture);
            }
        }
        
        internal static string Startsending {
            get {
                return ResourceManager.GetString("Startsending", resourceCulture);
            }
        }
        
        internal static string Stopsending {
            get {
                return ResourceManager.GetString("Stopsending", resourceCulture);
            }
        }
        
        internal static string Tare {
            get {
                return ResourceManager.GetString("Tare", resourceCulture);
            }
        }
        
        internal static string Tareweight {
            get {
                return ResourceManager.GetString("Tareweight", resourceCulture);
            }
        }
        
        internal static string weigtOver {
            get {
                return ResourceManager.GetString("weigtOver", resourceCulture);
            }
        }
        
        internal static string Zeropoint {
            get {
                return ResourceManager.GetString("Zeropoint", resourceCulture);
            }
        }
    }
}
