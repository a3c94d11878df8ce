namespace Patrol.Properties {
    
    
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Patrol.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Task {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Task"))); }
        }
        
        internal static System.Drawing.Bitmap patrolEquipment_Icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("patrolEquipment_Icon"))); }
        }
        
        internal static System.Drawing.Bitmap device_Icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("device_Icon"))); }
        }
        
        internal static System.Drawing.Bitmap route_Icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("route_Icon"))); }
        }
        
        internal static System.Drawing.Bitmap reportform_Icon {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reportform_Icon"))); }
        }
    }
}
