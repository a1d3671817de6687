namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Properties
{
    /// <summary>
    ///   En starkt typad resursklass som är till för bland annat översättningar.
    /// </summary>
    // Den här klassen autogenererades av StronglyTypedResourceBuilder
    // klass via ett verktyg som t.ex. ResGen eller Visual Studio.
    // För att lägga till eller ta bort ett medlem ska du redigera .ResX-filen och köra sedan ResGen
    // med alternativet /str, eller bygg om ditt VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourcesProgramPaths {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourcesProgramPaths() {
        }
        
        /// <summary>
        ///   Returnerar den cachade ResourceManager-instansen som används av den här klassen.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyvevia.Bureau.Modules.ProgramPathsModule.Properties.ResourcesProgramPaths", typeof(ResourcesProgramPaths).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Åsidosätter den aktuella trådens CurrentUICulture-egenskap för alla
        ///   resurssökningar som görs med hjälp av den här starkt typade resursklassen.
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
        ///   Söker efter en lokaliserad sträng som liknar Lägg till nytt program.
        /// </summary>
        public static string Add_New_Program {
            get {
                return ResourceManager.GetString("Add_New_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra sökväg till program (Mest för felsökning).
        /// </summary>
        public static string Change_Custom_Path {
            get {
                return ResourceManager.GetString("Change_Custom_Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra sökväg för aktiv administratör.
        /// </summary>
        public static string Change_Custom_Path_For_Active_Administrator {
            get {
                return ResourceManager.GetString("Change_Custom_Path_For_Active_Administrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra standard sökväg för alla administratörer.
        /// </summary>
        public static string Change_Default_Path_For_All_Admins {
            get {
                return ResourceManager.GetString("Change_Default_Path_For_All_Admins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra program namn och sökvägar.
        /// </summary>
        public static string Change_Program_Name_And_Paths {
            get {
                return ResourceManager.GetString("Change_Program_Name_And_Paths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Välj program att koppla.
        /// </summary>
        public static string Choose_Program_To_Connect {
            get {
                return ResourceManager.GetString("Choose_Program_To_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Koppla nytt program.
        /// </summary>
        public static string Connect_New_Program {
            get {
                return ResourceManager.GetString("Connect_New_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra sökväg till program för aktiv administratör.
        /// </summary>
        public static string Custom_Path_For_Active_Admin {
            get {
                return ResourceManager.GetString("Custom_Path_For_Active_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Kontexten är null
        ///
        ///{0}.
        /// </summary>
        public static string DataContext_Is_null {
            get {
                return ResourceManager.GetString("DataContext_Is_null", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ändra standard sökväg för alla administratörer.
        /// </summary>
        public static string Default_Path_For_All_Admins {
            get {
                return ResourceManager.GetString("Default_Path_For_All_Admins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar ERP system.
        /// </summary>
        public static string ERPSystem {
            get {
                return ResourceManager.GetString("ERPSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Genvägen kommer att uppdateras FÖR ALLA ANVÄNDARE (Requires "Administrator" account in Windows).
        ///Vill du fortsätta?.
        /// </summary>
        public static string kv_gen_programkopplingen_kommer_att_uppdateras_alla_anv_ndare {
            get {
                return ResourceManager.GetString("kv_gen_programkopplingen_kommer_att_uppdateras_alla_anv_ndare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Sökväg till program.
        /// </summary>
        public static string Path_To_Program {
            get {
                return ResourceManager.GetString("Path_To_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ange namn på programmet.
        /// </summary>
        public static string Please_Enter_Name_Of_Program {
            get {
                return ResourceManager.GetString("Please_Enter_Name_Of_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Ange sökvägen till programmet.
        /// </summary>
        public static string Please_Enter_Path_To_The_Program {
            get {
                return ResourceManager.GetString("Please_Enter_Path_To_The_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Programnamn.
        /// </summary>
        public static string Program_Name {
            get {
                return ResourceManager.GetString("Program_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Uppdatera program namn och sökvägar.
        /// </summary>
        public static string Refresh_Program_Name_And_Paths {
            get {
                return ResourceManager.GetString("Refresh_Program_Name_And_Paths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Radera sökväg till program för aktiv administratör.
        /// </summary>
        public static string Remove_Custom_Path_For_Active_Admin {
            get {
                return ResourceManager.GetString("Remove_Custom_Path_For_Active_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Radera standardsökväg till program för alla administratörer.
        /// </summary>
        public static string Remove_Default_Path_For_All_Admins {
            get {
                return ResourceManager.GetString("Remove_Default_Path_For_All_Admins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Radera koppling till program.
        /// </summary>
        public static string Remove_Program_Connection {
            get {
                return ResourceManager.GetString("Remove_Program_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Radera program namn och sökvägar.
        /// </summary>
        public static string Remove_Program_Name_And_Paths {
            get {
                return ResourceManager.GetString("Remove_Program_Name_And_Paths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Namnet finns redan i databasen.
        /// </summary>
        public static string The_Name_Already_Exist_In_Database {
            get {
                return ResourceManager.GetString("The_Name_Already_Exist_In_Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Namnet finns redan i databasen.
        ///Välj ett annat.
        /// </summary>
        public static string The_Name_Already_Exist_In_Database_Please_Choose_Another {
            get {
                return ResourceManager.GetString("The_Name_Already_Exist_In_Database_Please_Choose_Another", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Koppling till programmet kommer att tas bort för alla användare.
        /// </summary>
        public static string The_Program_Connection_Will_Be_Removed_For_All_Users {
            get {
                return ResourceManager.GetString("The_Program_Connection_Will_Be_Removed_For_All_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Uppdatera standard sökväg för alla administratörer.
        /// </summary>
        public static string Update_Default_Path_For_All_Admins {
            get {
                return ResourceManager.GetString("Update_Default_Path_For_All_Admins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Söker efter en lokaliserad sträng som liknar Uppdatera koppling till programmet.
        /// </summary>
        public static string Update_Program_Connection {
            get {
                return ResourceManager.GetString("Update_Program_Connection", resourceCulture);
            }
        }
    }
}
