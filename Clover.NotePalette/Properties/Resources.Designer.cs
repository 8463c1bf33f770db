namespace Pellafen.Clover.NotePalette.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pellafen.Clover.NotePalette.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

		public static string CategoryNameDoubleDotted
		{
			get
			{
				return ResourceManager.GetString("CategoryNameDoubleDotted", resourceCulture);
			}
		}

        public static string CategoryNameNormalDotted {
            get {
                return ResourceManager.GetString("CategoryNameNormalDotted", resourceCulture);
            }
        }
        
        public static string CategoryNameTriplet {
            get {
                return ResourceManager.GetString("CategoryNameTriplet", resourceCulture);
            }
        }
        
        public static string HintDragItOnAnNote {
            get {
                return ResourceManager.GetString("HintDragItOnAnNote", resourceCulture);
            }
        }
        
        public static string HintDragItOnLeftNote {
            get {
                return ResourceManager.GetString("HintDragItOnLeftNote", resourceCulture);
            }
        }
        
        public static string HintDragItOnTheBar {
            get {
                return ResourceManager.GetString("HintDragItOnTheBar", resourceCulture);
            }
        }

		public static string NoteName1 {
            get {
                return ResourceManager.GetString("NoteName1", resourceCulture);
            }
        }

		public static string NoteName16
		{
            get {
                return ResourceManager.GetString("NoteName16", resourceCulture);
            }
        }
        
        public static string NoteName16D {
            get {
                return ResourceManager.GetString("NoteName16D", resourceCulture);
            }
        }
        
        public static string NoteName2 {
            get {
                return ResourceManager.GetString("NoteName2", resourceCulture);
            }
        }
        
        public static string NoteName2D {
            get {
                return ResourceManager.GetString("NoteName2D", resourceCulture);
            }
        }
        
        public static string NoteName2DD {
            get {
                return ResourceManager.GetString("NoteName2DD", resourceCulture);
            }
        }
        
        public static string NoteName32 {
            get {
                return ResourceManager.GetString("NoteName32", resourceCulture);
            }
        }
        
        public static string NoteName4 {
            get {
                return ResourceManager.GetString("NoteName4", resourceCulture);
            }
        }
        
        public static string NoteName4D {
            get {
                return ResourceManager.GetString("NoteName4D", resourceCulture);
            }
        }
        
        public static string NoteName4DD {
            get {
                return ResourceManager.GetString("NoteName4DD", resourceCulture);
            }
        }
        
        public static string NoteName8 {
            get {
                return ResourceManager.GetString("NoteName8", resourceCulture);
            }
        }
        
        public static string NoteName8D {
            get {
                return ResourceManager.GetString("NoteName8D", resourceCulture);
            }
        }
        
        public static string NoteName8DD {
            get {
                return ResourceManager.GetString("NoteName8DD", resourceCulture);
            }
        }
        
        public static string RestName1 {
            get {
                return ResourceManager.GetString("RestName1", resourceCulture);
            }
        }
        
        public static string RestName16 {
            get {
                return ResourceManager.GetString("RestName16", resourceCulture);
            }
        }
        
        public static string RestName16D {
            get {
                return ResourceManager.GetString("RestName16D", resourceCulture);
            }
        }
        
        public static string RestName2 {
            get {
                return ResourceManager.GetString("RestName2", resourceCulture);
            }
        }
        
        public static string RestName2D {
            get {
                return ResourceManager.GetString("RestName2D", resourceCulture);
            }
        }
        
        public static string RestName2DD {
            get {
                return ResourceManager.GetString("RestName2DD", resourceCulture);
            }
        }
        
        public static string RestName32 {
            get {
                return ResourceManager.GetString("RestName32", resourceCulture);
            }
        }
        
        public static string RestName4 {
            get {
                return ResourceManager.GetString("RestName4", resourceCulture);
            }
        }
        
        public static string RestName4D {
            get {
                return ResourceManager.GetString("RestName4D", resourceCulture);
            }
        }
        
        public static string RestName4DD {
            get {
                return ResourceManager.GetString("RestName4DD", resourceCulture);
            }
        }
        
        public static string RestName8 {
            get {
                return ResourceManager.GetString("RestName8", resourceCulture);
            }
        }
        
        public static string RestName8D {
            get {
                return ResourceManager.GetString("RestName8D", resourceCulture);
            }
        }
        
        public static string RestName8DD {
            get {
                return ResourceManager.GetString("RestName8DD", resourceCulture);
            }
        }
        
        public static string SextupletName {
            get {
                return ResourceManager.GetString("SextupletName", resourceCulture);
            }
        }
        
        public static string SymbolNameFlat {
            get {
                return ResourceManager.GetString("SymbolNameFlat", resourceCulture);
            }
        }
        
        public static string SymbolNameHarmony {
            get {
                return ResourceManager.GetString("SymbolNameHarmony", resourceCulture);
            }
        }
        
        public static string SymbolNameNatural {
            get {
                return ResourceManager.GetString("SymbolNameNatural", resourceCulture);
            }
        }
        
        public static string SymbolNameSharp {
            get {
                return ResourceManager.GetString("SymbolNameSharp", resourceCulture);
            }
        }
        
        public static string SymbolNameSlash {
            get {
                return ResourceManager.GetString("SymbolNameSlash", resourceCulture);
            }
        }
        
        public static string SymbolNameTie {
            get {
                return ResourceManager.GetString("SymbolNameTie", resourceCulture);
            }
        }
        
        public static string SymbolNameWFlat {
            get {
                return ResourceManager.GetString("SymbolNameWFlat", resourceCulture);
            }
        }
        
        public static string SymbolNameWSharp {
            get {
                return ResourceManager.GetString("SymbolNameWSharp", resourceCulture);
            }
        }
        
        public static string TripletName {
            get {
                return ResourceManager.GetString("TripletName", resourceCulture);
            }
        }
        
        public static string WindowTitle {
            get {
                return ResourceManager.GetString("WindowTitle", resourceCulture);
            }
        }
    }
}
