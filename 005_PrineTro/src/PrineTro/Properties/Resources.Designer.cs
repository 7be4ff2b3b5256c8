namespace PrineTro.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PrineTro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        private static global::System.Drawing.Bitmap Get(string name) {
            return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject(name)));
        }
        
        internal static global::System.Drawing.Bitmap inverzeall { get { return Get("inverzeall"); } }
        internal static global::System.Drawing.Bitmap nevybranall { get { return Get("nevybranall"); } }
        internal static global::System.Drawing.Bitmap openfile { get { return Get("openfile"); } }
        internal static global::System.Drawing.Bitmap reread { get { return Get("reread"); } }
        internal static global::System.Drawing.Bitmap savefile { get { return Get("savefile"); } }
        internal static global::System.Drawing.Bitmap send { get { return Get("send"); } }
        internal static global::System.Drawing.Bitmap stop { get { return Get("stop"); } }
        internal static global::System.Drawing.Bitmap vybranoall { get { return Get("vybranoall"); } }
        internal static global::System.Drawing.Bitmap zpet { get { return Get("zpet"); } }
    }
}
