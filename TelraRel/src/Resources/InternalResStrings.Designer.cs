namespace TelraRel.Resources
{
    using System.Reflection;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class InternalResStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal InternalResStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelraRel.Resources.InternalResStrings", typeof(InternalResStrings).GetTypeInfo().Assembly);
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
        
        
        internal static string txtActivity_EnterProduct {
            get {
                return ResourceManager.GetString("txtActivity_EnterProduct", resourceCulture);
            }
        }
        
        
        internal static string txtActivity_Fertilizing {
            get {
                return ResourceManager.GetString("txtActivity_Fertilizing", resourceCulture);
            }
        }
        
        internal static string txtActivity_Harvesting {
            get {
                return ResourceManager.GetString("txtActivity_Harvesting", resourceCulture);
            }
        }

        internal static string txtActivity_Meadows {
            get {
                return ResourceManager.GetString("txtActivity_Meadows", resourceCulture);
            }
        }

        internal static string txtActivity_Others {
            get {
                return ResourceManager.GetString("txtActivity_Others", resourceCulture);
            }
        }

        internal static string txtActivity_PlantProtection {
            get {
                return ResourceManager.GetString("txtActivity_PlantProtection", resourceCulture);
            }
        }
        
        internal static string txtActivity_Seeding {
            get {
                return ResourceManager.GetString("txtActivity_Seeding", resourceCulture);
            }
        }
        
        internal static string txtActivity_SoilCultivation {
            get {
                return ResourceManager.GetString("txtActivity_SoilCultivation", resourceCulture);
            }
        }
        
        internal static string txtActivity_WithdrawProduct {
            get {
                return ResourceManager.GetString("txtActivity_WithdrawProduct", resourceCulture);
            }
        }
        
        internal static string txtRole_Manager {
            get {
                return ResourceManager.GetString("txtRole_Manager", resourceCulture);
            }
        }
        
        internal static string txtRole_Managers {
            get {
                return ResourceManager.GetString("txtRole_Managers", resourceCulture);
            }
        }
        
        internal static string txtRole_Purchasor {
            get {
                return ResourceManager.GetString("txtRole_Purchasor", resourceCulture);
            }
        }
        
        internal static string txtRole_Purchasors {
            get {
                return ResourceManager.GetString("txtRole_Purchasors", resourceCulture);
            }
        }
        
        internal static string txtRole_Seller {
            get {
                return ResourceManager.GetString("txtRole_Seller", resourceCulture);
            }
        }
        
        internal static string txtRole_Sellers {
            get {
                return ResourceManager.GetString("txtRole_Sellers", resourceCulture);
            }
        }
        
        internal static string txtRole_Worker {
            get {
                return ResourceManager.GetString("txtRole_Worker", resourceCulture);
            }
        }
        
        internal static string txtRole_Workers {
            get {
                return ResourceManager.GetString("txtRole_Workers", resourceCulture);
            }
        }
        
        internal static string txtStorageType_Fertilizers {
            get {
                return ResourceManager.GetString("txtStorageType_Fertilizers", resourceCulture);
            }
        }
        
        internal static string txtStorageType_Harvesting {
            get {
                return ResourceManager.GetString("txtStorageType_Harvesting", resourceCulture);
            }
        }
        
        internal static string txtStorageType_Other {
            get {
                return ResourceManager.GetString("txtStorageType_Other", resourceCulture);
            }
        }
        
        internal static string txtStorageType_PlantProtection {
            get {
                return ResourceManager.GetString("txtStorageType_PlantProtection", resourceCulture);
            }
        }
        
        internal static string txtStorageType_Seeds {
            get {
                return ResourceManager.GetString("txtStorageType_Seeds", resourceCulture);
            }
        }
    }
}
