namespace Studio.Base.DocumentSavingModule.Properties
{
    /// <summary>
    ///   Třída prostředku se silnými typy pro vyhledávání místních materiálů atd.
    /// </summary>
    // Tato třída je automaticky vygenerována programem StronglyTypedResourceBuilder
    // pomocí programu jako je ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a znovu spusťte program ResGen
    // s možností /str nebo přestavte svůj projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourceDocumentSavingModule {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceDocumentSavingModule() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Studio.Base.DocumentSavingModule.Properties.ResourceDocumentSavingModule", typeof(ResourceDocumentSavingModule).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků s využitím této třídy prostředku se silnými typy.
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
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Všechny.
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Opravdu soubor odstranit?.
        /// </summary>
        public static string AskForRemoving {
            get {
                return ResourceManager.GetString("AskForRemoving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Všechny.
        /// </summary>
        public static string DocumentScanningAllFilter {
            get {
                return ResourceManager.GetString("DocumentScanningAllFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje kanceláře.
        /// </summary>
        public static string DocumentScanningMyOfficesFilter {
            get {
                return ResourceManager.GetString("DocumentScanningMyOfficesFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Kancelář.
        /// </summary>
        public static string DocumentScanningOfficeFilter {
            get {
                return ResourceManager.GetString("DocumentScanningOfficeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Název souboru (v úložišti).
        /// </summary>
        public static string EditedFileName {
            get {
                return ResourceManager.GetString("EditedFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Název souboru.
        /// </summary>
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Zamknuté soubory.
        /// </summary>
        public static string LockedFiles {
            get {
                return ResourceManager.GetString("LockedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje.
        /// </summary>
        public static string Mine {
            get {
                return ResourceManager.GetString("Mine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Jde o počet dokumentů typu Jiný, s tagem mé hlavní kanceláře.
        /// </summary>
        public static string MyMainOffice {
            get {
                return ResourceManager.GetString("MyMainOffice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Jde o počet dokumentů typu Jiný, s tagem mé kanceláře.
        /// </summary>
        public static string MyOffices {
            get {
                return ResourceManager.GetString("MyOffices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Všechny ({0}).
        /// </summary>
        public static string NumberOfAllDocuments {
            get {
                return ResourceManager.GetString("NumberOfAllDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje ({0}).
        /// </summary>
        public static string NumberOfMyDocuments {
            get {
                return ResourceManager.GetString("NumberOfMyDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje hlavní Ká ({0}).
        /// </summary>
        public static string NumberOfMyMainOfficeDocuments {
            get {
                return ResourceManager.GetString("NumberOfMyMainOfficeDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje Ká ({0}).
        /// </summary>
        public static string NumberOfMyOfficesDocuments {
            get {
                return ResourceManager.GetString("NumberOfMyOfficesDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Neoznačené ({0}).
        /// </summary>
        public static string NumberOfUntaggedDocuments {
            get {
                return ResourceManager.GetString("NumberOfUntaggedDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Kancelář nenalezena (id={0}).
        /// </summary>
        public static string OfficeMissing {
            get {
                return ResourceManager.GetString("OfficeMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Kancelář.
        /// </summary>
        public static string OfficeName {
            get {
                return ResourceManager.GetString("OfficeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Otevřít vybraný soubor.
        /// </summary>
        public static string Open_File {
            get {
                return ResourceManager.GetString("Open_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Odstranit soubor.
        /// </summary>
        public static string RemoveFile {
            get {
                return ResourceManager.GetString("RemoveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Úložiště.
        /// </summary>
        public static string Repository {
            get {
                return ResourceManager.GetString("Repository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Uložit v....
        /// </summary>
        public static string SaveIn {
            get {
                return ResourceManager.GetString("SaveIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Všechny.
        /// </summary>
        public static string ScanningAll {
            get {
                return ResourceManager.GetString("ScanningAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Moje kanceláře.
        /// </summary>
        public static string ScanningMyOfficies {
            get {
                return ResourceManager.GetString("ScanningMyOfficies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Kancelář.
        /// </summary>
        public static string ScanningOffice {
            get {
                return ResourceManager.GetString("ScanningOffice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Sken.
        /// </summary>
        public static string ScanningTitle {
            get {
                return ResourceManager.GetString("ScanningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Některé z označených souborů jsou ve správě někoho jiného. Prosíme buďto počkat a opakovat akci, nebo soubory odškrtnout..
        /// </summary>
        public static string SomeFilesAreInUse {
            get {
                return ResourceManager.GetString("SomeFilesAreInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Některý soubor jsme nemohli odstranit z úložiště..
        /// </summary>
        public static string SomeFileWasNotRemoved {
            get {
                return ResourceManager.GetString("SomeFileWasNotRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Uživatel.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Zkratka uživatele.
        /// </summary>
        public static string UserSignature {
            get {
                return ResourceManager.GetString("UserSignature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá místní řetězec podobný Varování.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
    }
}
