namespace Cyvevia.Bureau.Modules.AdministratorModule.Properties {
    using System;
    
    
    /// <summary>
    ///   En stærkt typet ressourceklasse til at slå oversatte strenge op osv.
    /// </summary>
    // Denne klasse blev automatisk genereret af StronglyTypedResourceBuilder
    // klassen via et værktøj som ResGen eller Visual Studio.
    // For at tilføje eller fjerne et medlem skal du redigere .ResX-filen og derefter køre ResGen
    // med input /str, eller genopbygge dit VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class ResourcesAdministrator {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourcesAdministrator() {
        }
        
        /// <summary>
        ///   Returnerer den cachelagrede ResourceManager-instans, der bruges af denne klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Cyvevia.Bureau.Modules.AdministratorModule.Properties.ResourcesAdministrator", typeof(ResourcesAdministrator).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tilsidesætter den aktuelle tråds CurrentUICulture-egenskab for alle
        ///   ressourceopslag ved hjælp af denne stærkt skrevne ressourceklasse.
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
        
        public static string Access_Other_Users_Sensitive_Info {
            get {
                return ResourceManager.GetString("Access_Other_Users_Sensitive_Info", resourceCulture);
            }
        }
        
        public static string Access_Other_Users_Sensitive_Info_Description {
            get {
                return ResourceManager.GetString("Access_Other_Users_Sensitive_Info_Description", resourceCulture);
            }
        }
        
        public static string Access_Rights {
            get {
                return ResourceManager.GetString("Access_Rights", resourceCulture);
            }
        }
        
        public static string Activated {
            get {
                return ResourceManager.GetString("Activated", resourceCulture);
            }
        }
        
        public static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        public static string Admin_Folder_Structures {
            get {
                return ResourceManager.GetString("Admin_Folder_Structures", resourceCulture);
            }
        }
        
        public static string Admin_Has_Access_To_Administrate_Folder_Structures {
            get {
                return ResourceManager.GetString("Admin_Has_Access_To_Administrate_Folder_Structures", resourceCulture);
            }
        }
        
        public static string Admin_Has_Right_To_Create_Template_Company {
            get {
                return ResourceManager.GetString("Admin_Has_Right_To_Create_Template_Company", resourceCulture);
            }
        }
        
        public static string Admin_Of_Region_And_Office {
            get {
                return ResourceManager.GetString("Admin_Of_Region_And_Office", resourceCulture);
            }
        }
        
        public static string Admin_Office_And_Region {
            get {
                return ResourceManager.GetString("Admin_Office_And_Region", resourceCulture);
            }
        }
        
        public static string Administrate_Folder_Structure {
            get {
                return ResourceManager.GetString("Administrate_Folder_Structure", resourceCulture);
            }
        }
        
        public static string Administration_Of_Folder_Structures {
            get {
                return ResourceManager.GetString("Administration_Of_Folder_Structures", resourceCulture);
            }
        }
        
        public static string Administrator_Can_Not_Change_Office {
            get {
                return ResourceManager.GetString("Administrator_Can_Not_Change_Office", resourceCulture);
            }
        }
        
        public static string Administrator_Does_Not_Have_Rights_To_Create_Client_Templates {
            get {
                return ResourceManager.GetString("Administrator_Does_Not_Have_Rights_To_Create_Client_Templates", resourceCulture);
            }
        }
        
        public static string Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins {
            get {
                return ResourceManager.GetString("Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins", resourceCulture);
            }
        }
        
        public static string Administrator_Has_Rights_To_Admin_Region_And_Office {
            get {
                return ResourceManager.GetString("Administrator_Has_Rights_To_Admin_Region_And_Office", resourceCulture);
            }
        }
        
        public static string Administrator_Has_Rights_To_Change_Password_On_Other_Admins {
            get {
                return ResourceManager.GetString("Administrator_Has_Rights_To_Change_Password_On_Other_Admins", resourceCulture);
            }
        }
        
        public static string Administrator_Has_Rights_To_Create_New_Admins {
            get {
                return ResourceManager.GetString("Administrator_Has_Rights_To_Create_New_Admins", resourceCulture);
            }
        }
        
        public static string Administrator_Has_Rights_To_Edit_Other_Admins {
            get {
                return ResourceManager.GetString("Administrator_Has_Rights_To_Edit_Other_Admins", resourceCulture);
            }
        }
        
        public static string Administrator_Is_Client_Therefore_Is_Still_In_Client_List {
            get {
                return ResourceManager.GetString("Administrator_Is_Client_Therefore_Is_Still_In_Client_List", resourceCulture);
            }
        }
        
        public static string Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_List {
            get {
                return ResourceManager.GetString("Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_List", resourceCulture);
            }
        }
        
        public static string Administrator_List {
            get {
                return ResourceManager.GetString("Administrator_List", resourceCulture);
            }
        }
        
        public static string Administrator_With_Name {
            get {
                return ResourceManager.GetString("Administrator_With_Name", resourceCulture);
            }
        }
        
        public static string Administrators {
            get {
                return ResourceManager.GetString("Administrators", resourceCulture);
            }
        }
        
        public static string Agreement {
            get {
                return ResourceManager.GetString("Agreement", resourceCulture);
            }
        }
        
        public static string AgreementType {
            get {
                return ResourceManager.GetString("AgreementType", resourceCulture);
            }
        }
        
        public static string Are_You_Sure_You_Want_To_Remove_This_Activity {
            get {
                return ResourceManager.GetString("Are_You_Sure_You_Want_To_Remove_This_Activity", resourceCulture);
            }
        }
        
        public static string Auditor_Title {
            get {
                return ResourceManager.GetString("Auditor_Title", resourceCulture);
            }
        }
        
        public static string Auditor_Type {
            get {
                return ResourceManager.GetString("Auditor_Type", resourceCulture);
            }
        }
        
        public static string Available_Fields {
            get {
                return ResourceManager.GetString("Available_Fields", resourceCulture);
            }
        }
        
        public static string Balance_Sheet_Total {
            get {
                return ResourceManager.GetString("Balance_Sheet_Total", resourceCulture);
            }
        }
        
        public static string Basic_Information {
            get {
                return ResourceManager.GetString("Basic_Information", resourceCulture);
            }
        }
        
        public static string Can_Not_Remove_Folder_Structure {
            get {
                return ResourceManager.GetString("Can_Not_Remove_Folder_Structure", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Cancel_Changes {
            get {
                return ResourceManager.GetString("Cancel_Changes", resourceCulture);
            }
        }
        
        public static string Category {
            get {
                return ResourceManager.GetString("Category", resourceCulture);
            }
        }
        
        public static string Change_Access_Type_For_Administrator {
            get {
                return ResourceManager.GetString("Change_Access_Type_For_Administrator", resourceCulture);
            }
        }
        
        public static string Change_BranchOrganization_On_Administrator {
            get {
                return ResourceManager.GetString("Change_BranchOrganization_On_Administrator", resourceCulture);
            }
        }
        
        public static string Change_Folder_Name {
            get {
                return ResourceManager.GetString("Change_Folder_Name", resourceCulture);
            }
        }
        
        public static string Change_Name {
            get {
                return ResourceManager.GetString("Change_Name", resourceCulture);
            }
        }
        
        public static string Change_Office_For_Administrator {
            get {
                return ResourceManager.GetString("Change_Office_For_Administrator", resourceCulture);
            }
        }
        
        public static string Change_Password {
            get {
                return ResourceManager.GetString("Change_Password", resourceCulture);
            }
        }
        
        public static string Change_Password_On_Administrator {
            get {
                return ResourceManager.GetString("Change_Password_On_Administrator", resourceCulture);
            }
        }
        
        public static string Check_If_Custom_Fields_Has_Been_Added_Removed_In_Database {
            get {
                return ResourceManager.GetString("Check_If_Custom_Fields_Has_Been_Added_Removed_In_Database", resourceCulture);
            }
        }
        
        public static string City {
            get {
                return ResourceManager.GetString("City", resourceCulture);
            }
        }
        
        public static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        public static string Client_Can_Not_Create_Folder_Error {
            get {
                return ResourceManager.GetString("Client_Can_Not_Create_Folder_Error", resourceCulture);
            }
        }
        
        public static string Client_Name {
            get {
                return ResourceManager.GetString("Client_Name", resourceCulture);
            }
        }
        
        public static string Client_Name_Error {
            get {
                return ResourceManager.GetString("Client_Name_Error", resourceCulture);
            }
        }
        
        public static string Client_Name_Node_Name_Was_Not_Found {
            get {
                return ResourceManager.GetString("Client_Name_Node_Name_Was_Not_Found", resourceCulture);
            }
        }
        
        public static string Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted {
            get {
                return ResourceManager.GetString("Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted", resourceCulture);
            }
        }
        
        public static string Client_Number {
            get {
                return ResourceManager.GetString("Client_Number", resourceCulture);
            }
        }
        
        public static string Client_Path_Error {
            get {
                return ResourceManager.GetString("Client_Path_Error", resourceCulture);
            }
        }
        
        public static string Client_Responsible {
            get {
                return ResourceManager.GetString("Client_Responsible", resourceCulture);
            }
        }
        
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        public static string Communication {
            get {
                return ResourceManager.GetString("Communication", resourceCulture);
            }
        }
        
        public static string Company_Name {
            get {
                return ResourceManager.GetString("Company_Name", resourceCulture);
            }
        }
        
        public static string Contact_Info {
            get {
                return ResourceManager.GetString("Contact_Info", resourceCulture);
            }
        }
        
        public static string Contact_Person {
            get {
                return ResourceManager.GetString("Contact_Person", resourceCulture);
            }
        }
        
        public static string Copy_To {
            get {
                return ResourceManager.GetString("Copy_To", resourceCulture);
            }
        }
        
        public static string Copy_To_Dialog_Title {
            get {
                return ResourceManager.GetString("Copy_To_Dialog_Title", resourceCulture);
            }
        }
        
        public static string Could_Not_Remove_Administrator {
            get {
                return ResourceManager.GetString("Could_Not_Remove_Administrator", resourceCulture);
            }
        }
        
        public static string Could_Not_Save_Due_To_Unknown_Reason {
            get {
                return ResourceManager.GetString("Could_Not_Save_Due_To_Unknown_Reason", resourceCulture);
            }
        }
        
        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        public static string Create_Client_Templates {
            get {
                return ResourceManager.GetString("Create_Client_Templates", resourceCulture);
            }
        }
        
        public static string Create_Folder_In {
            get {
                return ResourceManager.GetString("Create_Folder_In", resourceCulture);
            }
        }
        
        public static string Create_New {
            get {
                return ResourceManager.GetString("Create_New", resourceCulture);
            }
        }
        
        public static string Create_New_Administrator {
            get {
                return ResourceManager.GetString("Create_New_Administrator", resourceCulture);
            }
        }
        
        public static string Create_New_Folder {
            get {
                return ResourceManager.GetString("Create_New_Folder", resourceCulture);
            }
        }
        
        public static string Create_Template_Company {
            get {
                return ResourceManager.GetString("Create_Template_Company", resourceCulture);
            }
        }
        
        public static string Current_Admin_Password_Changed {
            get {
                return ResourceManager.GetString("Current_Admin_Password_Changed", resourceCulture);
            }
        }
        
        public static string Current_Admin_Password_Changed_Program_Will_Close {
            get {
                return ResourceManager.GetString("Current_Admin_Password_Changed_Program_Will_Close", resourceCulture);
            }
        }
        
        public static string Current_Name {
            get {
                return ResourceManager.GetString("Current_Name", resourceCulture);
            }
        }
        
        public static string Custom_Field {
            get {
                return ResourceManager.GetString("Custom_Field", resourceCulture);
            }
        }
        
        public static string Custom_Fields_Text {
            get {
                return ResourceManager.GetString("Custom_Fields_Text", resourceCulture);
            }
        }
        
        public static string Database_Key {
            get {
                return ResourceManager.GetString("Database_Key", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string Date_Format {
            get {
                return ResourceManager.GetString("Date_Format", resourceCulture);
            }
        }
        
        public static string Date_Time_With_Hours_And_Minutes {
            get {
                return ResourceManager.GetString("Date_Time_With_Hours_And_Minutes", resourceCulture);
            }
        }
        
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        public static string Delete_Folder {
            get {
                return ResourceManager.GetString("Delete_Folder", resourceCulture);
            }
        }
        
        public static string DeleteHistoricalFolders {
            get {
                return ResourceManager.GetString("DeleteHistoricalFolders", resourceCulture);
            }
        }
        
        public static string Deselect_All {
            get {
                return ResourceManager.GetString("Deselect_All", resourceCulture);
            }
        }
        
        public static string Display_Format_Just_Time {
            get {
                return ResourceManager.GetString("Display_Format_Just_Time", resourceCulture);
            }
        }
        
        public static string Do_You_Really_Want_To_Delete_Name {
            get {
                return ResourceManager.GetString("Do_You_Really_Want_To_Delete_Name", resourceCulture);
            }
        }
        
        public static string Do_You_really_Want_To_Delete_The_Administrator {
            get {
                return ResourceManager.GetString("Do_You_really_Want_To_Delete_The_Administrator", resourceCulture);
            }
        }
        
        public static string Do_You_Really_Want_To_Update_All_Chosen_Clients {
            get {
                return ResourceManager.GetString("Do_You_Really_Want_To_Update_All_Chosen_Clients", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Cancel_Changes {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Cancel_Changes", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Cancel_The_Running_Update {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Cancel_The_Running_Update", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Delete_The_Folder_Structure_With_Name {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Delete_The_Folder_Structure_With_Name", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Remove_The_Field_From_The_List {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Remove_The_Field_From_The_List", resourceCulture);
            }
        }
        
        public static string Do_You_Want_To_Save {
            get {
                return ResourceManager.GetString("Do_You_Want_To_Save", resourceCulture);
            }
        }
        
        public static string Does_Not_Have_Rights {
            get {
                return ResourceManager.GetString("Does_Not_Have_Rights", resourceCulture);
            }
        }
        
        public static string Duplicate_Office_Operation_Cancelled {
            get {
                return ResourceManager.GetString("Duplicate_Office_Operation_Cancelled", resourceCulture);
            }
        }
        
        public static string Edit_Other_Administrators {
            get {
                return ResourceManager.GetString("Edit_Other_Administrators", resourceCulture);
            }
        }
        
        public static string Edit_SmartSign_Credentials {
            get {
                return ResourceManager.GetString("Edit_SmartSign_Credentials", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string Email_Type {
            get {
                return ResourceManager.GetString("Email_Type", resourceCulture);
            }
        }
        
        public static string Email2 {
            get {
                return ResourceManager.GetString("Email2", resourceCulture);
            }
        }
        
        public static string Employee_Count_Female {
            get {
                return ResourceManager.GetString("Employee_Count_Female", resourceCulture);
            }
        }
        
        public static string Employee_Count_Male {
            get {
                return ResourceManager.GetString("Employee_Count_Male", resourceCulture);
            }
        }
        
        public static string Employee_Number {
            get {
                return ResourceManager.GetString("Employee_Number", resourceCulture);
            }
        }
        
        public static string End_Date {
            get {
                return ResourceManager.GetString("End_Date", resourceCulture);
            }
        }
        
        public static string Enter_New_Name {
            get {
                return ResourceManager.GetString("Enter_New_Name", resourceCulture);
            }
        }
        
        public static string Enter_Some_Text {
            get {
                return ResourceManager.GetString("Enter_Some_Text", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Error_Count {
            get {
                return ResourceManager.GetString("Error_Count", resourceCulture);
            }
        }
        
        public static string Error_List {
            get {
                return ResourceManager.GetString("Error_List", resourceCulture);
            }
        }
        
        public static string Error_Log_Folder_Structures {
            get {
                return ResourceManager.GetString("Error_Log_Folder_Structures", resourceCulture);
            }
        }
        
        public static string Error_Message {
            get {
                return ResourceManager.GetString("Error_Message", resourceCulture);
            }
        }
        
        public static string Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated {
            get {
                return ResourceManager.GetString("Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated", resourceCulture);
            }
        }
        
        public static string First_Name {
            get {
                return ResourceManager.GetString("First_Name", resourceCulture);
            }
        }
        
        public static string Fiscal_Year_Root_Node_Template_Name {
            get {
                return ResourceManager.GetString("Fiscal_Year_Root_Node_Template_Name", resourceCulture);
            }
        }
        
        public static string Fiscal_Year_Type {
            get {
                return ResourceManager.GetString("Fiscal_Year_Type", resourceCulture);
            }
        }
        
        public static string Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_Deleted {
            get {
                return ResourceManager.GetString("Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_Deleted", resourceCulture);
            }
        }
        
        public static string Folder_Name {
            get {
                return ResourceManager.GetString("Folder_Name", resourceCulture);
            }
        }
        
        public static string Folder_Structure {
            get {
                return ResourceManager.GetString("Folder_Structure", resourceCulture);
            }
        }
        
        public static string Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates {
            get {
                return ResourceManager.GetString("Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates", resourceCulture);
            }
        }
        
        public static string Folder_Structure_With_Name {
            get {
                return ResourceManager.GetString("Folder_Structure_With_Name", resourceCulture);
            }
        }
        
        public static string Folders_Under_Documents {
            get {
                return ResourceManager.GetString("Folders_Under_Documents", resourceCulture);
            }
        }
        
        public static string Folders_Under_Year_Folders {
            get {
                return ResourceManager.GetString("Folders_Under_Year_Folders", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string Head_Quarter {
            get {
                return ResourceManager.GetString("Head_Quarter", resourceCulture);
            }
        }
        
        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        public static string Headquartered_Office_Can_Not_Be_Deleted {
            get {
                return ResourceManager.GetString("Headquartered_Office_Can_Not_Be_Deleted", resourceCulture);
            }
        }
        
        public static string Homepage {
            get {
                return ResourceManager.GetString("Homepage", resourceCulture);
            }
        }
        
        public static string If_Unsuccessful_Creation {
            get {
                return ResourceManager.GetString("If_Unsuccessful_Creation", resourceCulture);
            }
        }
        
        public static string If_Unsuccessful_Delete {
            get {
                return ResourceManager.GetString("If_Unsuccessful_Delete", resourceCulture);
            }
        }
        
        public static string If_Unsuccessful_Rename {
            get {
                return ResourceManager.GetString("If_Unsuccessful_Rename", resourceCulture);
            }
        }
        
        public static string Ignored {
            get {
                return ResourceManager.GetString("Ignored", resourceCulture);
            }
        }
        
        public static string Ignored_Count {
            get {
                return ResourceManager.GetString("Ignored_Count", resourceCulture);
            }
        }
        
        public static string Industry_SNI {
            get {
                return ResourceManager.GetString("Industry_SNI", resourceCulture);
            }
        }
        
        public static string Information_About_Tax_Office_Could_Not_Be_Loaded {
            get {
                return ResourceManager.GetString("Information_About_Tax_Office_Could_Not_Be_Loaded", resourceCulture);
            }
        }
        
        public static string Invalid_Name {
            get {
                return ResourceManager.GetString("Invalid_Name", resourceCulture);
            }
        }
        
        public static string Invoice_Address {
            get {
                return ResourceManager.GetString("Invoice_Address", resourceCulture);
            }
        }
        
        public static string Invoice_Address_Row_1 {
            get {
                return ResourceManager.GetString("Invoice_Address_Row_1", resourceCulture);
            }
        }
        
        public static string Invoice_Address_Row_1_Header {
            get {
                return ResourceManager.GetString("Invoice_Address_Row_1_Header", resourceCulture);
            }
        }
        
        public static string Invoice_Address_Row_2 {
            get {
                return ResourceManager.GetString("Invoice_Address_Row_2", resourceCulture);
            }
        }
        
        public static string Invoice_Address_Row_2_Header {
            get {
                return ResourceManager.GetString("Invoice_Address_Row_2_Header", resourceCulture);
            }
        }
        
        public static string Invoice_City {
            get {
                return ResourceManager.GetString("Invoice_City", resourceCulture);
            }
        }
        
        public static string Invoice_Country {
            get {
                return ResourceManager.GetString("Invoice_Country", resourceCulture);
            }
        }
        
        public static string Invoice_Postal_Address_Header {
            get {
                return ResourceManager.GetString("Invoice_Postal_Address_Header", resourceCulture);
            }
        }
        
        public static string Issued_By {
            get {
                return ResourceManager.GetString("Issued_By", resourceCulture);
            }
        }
        
        public static string Item_Was_Not_Found_In_Database {
            get {
                return ResourceManager.GetString("Item_Was_Not_Found_In_Database", resourceCulture);
            }
        }
        
        public static string Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected {
            get {
                return ResourceManager.GetString("Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected", resourceCulture);
            }
        }
        
        public static string Last_Changed {
            get {
                return ResourceManager.GetString("Last_Changed", resourceCulture);
            }
        }
        
        public static string Last_Name {
            get {
                return ResourceManager.GetString("Last_Name", resourceCulture);
            }
        }
        
        public static string Last_Updated {
            get {
                return ResourceManager.GetString("Last_Updated", resourceCulture);
            }
        }
        
        public static string Lists {
            get {
                return ResourceManager.GetString("Lists", resourceCulture);
            }
        }
        
        public static string Log_File_Could_Not_Be_Found_In_Path {
            get {
                return ResourceManager.GetString("Log_File_Could_Not_Be_Found_In_Path", resourceCulture);
            }
        }
        
        public static string Main_Client {
            get {
                return ResourceManager.GetString("Main_Client", resourceCulture);
            }
        }
        
        public static string Main_Office_Header_Column_Title {
            get {
                return ResourceManager.GetString("Main_Office_Header_Column_Title", resourceCulture);
            }
        }
        
        public static string Mass_Mail {
            get {
                return ResourceManager.GetString("Mass_Mail", resourceCulture);
            }
        }
        
        public static string Merge_Administrator {
            get {
                return ResourceManager.GetString("Merge_Administrator", resourceCulture);
            }
        }
        
        public static string Miscellaneous {
            get {
                return ResourceManager.GetString("Miscellaneous", resourceCulture);
            }
        }
        
        public static string Missing_Log_File {
            get {
                return ResourceManager.GetString("Missing_Log_File", resourceCulture);
            }
        }
        
        public static string MNE_Number {
            get {
                return ResourceManager.GetString("MNE_Number", resourceCulture);
            }
        }
        
        public static string MNENumber_Can_Only_Consist_Of_X_Characters {
            get {
                return ResourceManager.GetString("MNENumber_Can_Only_Consist_Of_X_Characters", resourceCulture);
            }
        }
        
        public static string Mobile {
            get {
                return ResourceManager.GetString("Mobile", resourceCulture);
            }
        }
        
        public static string Move_To {
            get {
                return ResourceManager.GetString("Move_To", resourceCulture);
            }
        }
        
        public static string Move_To_Dialog_Title {
            get {
                return ResourceManager.GetString("Move_To_Dialog_Title", resourceCulture);
            }
        }
        
        public static string MyDialog {
            get {
                return ResourceManager.GetString("MyDialog", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string Named_Administrator_Could_Not_Be_Found_In_Database {
            get {
                return ResourceManager.GetString("Named_Administrator_Could_Not_Be_Found_In_Database", resourceCulture);
            }
        }
        
        public static string Named_Person_Could_Not_Be_Found_In_Database {
            get {
                return ResourceManager.GetString("Named_Person_Could_Not_Be_Found_In_Database", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string New_Activity {
            get {
                return ResourceManager.GetString("New_Activity", resourceCulture);
            }
        }
        
        public static string New_Administrator {
            get {
                return ResourceManager.GetString("New_Administrator", resourceCulture);
            }
        }
        
        public static string New_Folder {
            get {
                return ResourceManager.GetString("New_Folder", resourceCulture);
            }
        }
        
        public static string New_Folder_Structure {
            get {
                return ResourceManager.GetString("New_Folder_Structure", resourceCulture);
            }
        }
        
        public static string New_Password {
            get {
                return ResourceManager.GetString("New_Password", resourceCulture);
            }
        }
        
        public static string No_Clients_Has_This_Folder_Connected {
            get {
                return ResourceManager.GetString("No_Clients_Has_This_Folder_Connected", resourceCulture);
            }
        }
        
        public static string Number_Of_Clients_Has_This_Template_Connected {
            get {
                return ResourceManager.GetString("Number_Of_Clients_Has_This_Template_Connected", resourceCulture);
            }
        }
        
        public static string Number_Of_Clients_Have_This_Folder_Structure {
            get {
                return ResourceManager.GetString("Number_Of_Clients_Have_This_Folder_Structure", resourceCulture);
            }
        }
        
        public static string Office {
            get {
                return ResourceManager.GetString("Office", resourceCulture);
            }
        }
        
        public static string Office_Could_Not_Be_Removed_Is_In_Use {
            get {
                return ResourceManager.GetString("Office_Could_Not_Be_Removed_Is_In_Use", resourceCulture);
            }
        }
        
        public static string Officies_Dialog_Title {
            get {
                return ResourceManager.GetString("Officies_Dialog_Title", resourceCulture);
            }
        }
        
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string Only_One_Folder_Structure_Can_Be_Set_As_Default {
            get {
                return ResourceManager.GetString("Only_One_Folder_Structure_Can_Be_Set_As_Default", resourceCulture);
            }
        }
        
        public static string Path_Was_Not_Found_And_Can_Not_Be_Changed {
            get {
                return ResourceManager.GetString("Path_Was_Not_Found_And_Can_Not_Be_Changed", resourceCulture);
            }
        }
        
        public static string Penneo_Profile_Details {
            get {
                return ResourceManager.GetString("Penneo_Profile_Details", resourceCulture);
            }
        }
        
        public static string Person {
            get {
                return ResourceManager.GetString("Person", resourceCulture);
            }
        }
        
        public static string Phone_1 {
            get {
                return ResourceManager.GetString("Phone_1", resourceCulture);
            }
        }
        
        public static string Phone_2 {
            get {
                return ResourceManager.GetString("Phone_2", resourceCulture);
            }
        }
        
        public static string Please_Wait_Performing_Changes {
            get {
                return ResourceManager.GetString("Please_Wait_Performing_Changes", resourceCulture);
            }
        }
        
        public static string Postal_Address {
            get {
                return ResourceManager.GetString("Postal_Address", resourceCulture);
            }
        }
        
        public static string Postal_Address_1 {
            get {
                return ResourceManager.GetString("Postal_Address_1", resourceCulture);
            }
        }
        
        public static string Postal_Address_2 {
            get {
                return ResourceManager.GetString("Postal_Address_2", resourceCulture);
            }
        }
        
        public static string Postal_Address_City {
            get {
                return ResourceManager.GetString("Postal_Address_City", resourceCulture);
            }
        }
        
        public static string Postal_Address_Country {
            get {
                return ResourceManager.GetString("Postal_Address_Country", resourceCulture);
            }
        }
        
        public static string Postal_Address_Postal_Code {
            get {
                return ResourceManager.GetString("Postal_Address_Postal_Code", resourceCulture);
            }
        }
        
        public static string Postal_Address_Row_1 {
            get {
                return ResourceManager.GetString("Postal_Address_Row_1", resourceCulture);
            }
        }
        
        public static string Postal_Address_Row_1_Header {
            get {
                return ResourceManager.GetString("Postal_Address_Row_1_Header", resourceCulture);
            }
        }
        
        public static string Postal_Address_Row_2 {
            get {
                return ResourceManager.GetString("Postal_Address_Row_2", resourceCulture);
            }
        }
        
        public static string Postal_Address_Row_2_Header {
            get {
                return ResourceManager.GetString("Postal_Address_Row_2_Header", resourceCulture);
            }
        }
        
        public static string Postal_City {
            get {
                return ResourceManager.GetString("Postal_City", resourceCulture);
            }
        }
        
        public static string Postal_City_Header {
            get {
                return ResourceManager.GetString("Postal_City_Header", resourceCulture);
            }
        }
        
        public static string Postal_Code {
            get {
                return ResourceManager.GetString("Postal_Code", resourceCulture);
            }
        }
        
        public static string Postal_Country_Header {
            get {
                return ResourceManager.GetString("Postal_Country_Header", resourceCulture);
            }
        }
        
        public static string Postal_Postal_Address_Header {
            get {
                return ResourceManager.GetString("Postal_Postal_Address_Header", resourceCulture);
            }
        }
        
        public static string Power_Of_Attorney {
            get {
                return ResourceManager.GetString("Power_Of_Attorney", resourceCulture);
            }
        }
        
        public static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        public static string Private_Person_SSN {
            get {
                return ResourceManager.GetString("Private_Person_SSN", resourceCulture);
            }
        }
        
        public static string Public_Limited_Company {
            get {
                return ResourceManager.GetString("Public_Limited_Company", resourceCulture);
            }
        }
        
        public static string Queued {
            get {
                return ResourceManager.GetString("Queued", resourceCulture);
            }
        }
        
        public static string Received_Email {
            get {
                return ResourceManager.GetString("Received_Email", resourceCulture);
            }
        }
        
        public static string Region_Could_Not_Be_Removed_Exist_Regions {
            get {
                return ResourceManager.GetString("Region_Could_Not_Be_Removed_Exist_Regions", resourceCulture);
            }
        }
        
        public static string Regions {
            get {
                return ResourceManager.GetString("Regions", resourceCulture);
            }
        }
        
        public static string Registration_Date {
            get {
                return ResourceManager.GetString("Registration_Date", resourceCulture);
            }
        }
        
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        public static string Remove_Activity {
            get {
                return ResourceManager.GetString("Remove_Activity", resourceCulture);
            }
        }
        
        public static string Remove_Administrator {
            get {
                return ResourceManager.GetString("Remove_Administrator", resourceCulture);
            }
        }
        
        public static string Remove_All {
            get {
                return ResourceManager.GetString("Remove_All", resourceCulture);
            }
        }
        
        public static string Remove_Current_Adminstrator_Ctrl_Del {
            get {
                return ResourceManager.GetString("Remove_Current_Adminstrator_Ctrl_Del", resourceCulture);
            }
        }
        
        public static string Remove_Folder {
            get {
                return ResourceManager.GetString("Remove_Folder", resourceCulture);
            }
        }
        
        public static string Remove_Folder_Structure {
            get {
                return ResourceManager.GetString("Remove_Folder_Structure", resourceCulture);
            }
        }
        
        public static string Remove_From_List {
            get {
                return ResourceManager.GetString("Remove_From_List", resourceCulture);
            }
        }
        
        public static string Remove_Office {
            get {
                return ResourceManager.GetString("Remove_Office", resourceCulture);
            }
        }
        
        public static string Remove_Region {
            get {
                return ResourceManager.GetString("Remove_Region", resourceCulture);
            }
        }
        
        public static string Remove_The_Administrator {
            get {
                return ResourceManager.GetString("Remove_The_Administrator", resourceCulture);
            }
        }
        
        public static string Removed_Fields {
            get {
                return ResourceManager.GetString("Removed_Fields", resourceCulture);
            }
        }
        
        public static string RenameHistoricalFolders {
            get {
                return ResourceManager.GetString("RenameHistoricalFolders", resourceCulture);
            }
        }
        
        public static string Repeat_Password {
            get {
                return ResourceManager.GetString("Repeat_Password", resourceCulture);
            }
        }
        
        public static string Respite_Type {
            get {
                return ResourceManager.GetString("Respite_Type", resourceCulture);
            }
        }
        
        public static string Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_Structure {
            get {
                return ResourceManager.GetString("Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_Structure", resourceCulture);
            }
        }
        
        public static string Rightclick_Field_To_Access_Menu {
            get {
                return ResourceManager.GetString("Rightclick_Field_To_Access_Menu", resourceCulture);
            }
        }
        
        public static string Run {
            get {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }
        
        public static string Runs_Update_Without_Saving_To_Database {
            get {
                return ResourceManager.GetString("Runs_Update_Without_Saving_To_Database", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string Save_Current_Administrator_Ctrl_S {
            get {
                return ResourceManager.GetString("Save_Current_Administrator_Ctrl_S", resourceCulture);
            }
        }
        
        public static string Select_All {
            get {
                return ResourceManager.GetString("Select_All", resourceCulture);
            }
        }
        
        public static string Selected_Fields {
            get {
                return ResourceManager.GetString("Selected_Fields", resourceCulture);
            }
        }
        
        public static string Sent_Email {
            get {
                return ResourceManager.GetString("Sent_Email", resourceCulture);
            }
        }
        
        public static string Short_Clock {
            get {
                return ResourceManager.GetString("Short_Clock", resourceCulture);
            }
        }
        
        public static string Show_Expired_Power_Of_Attorneys {
            get {
                return ResourceManager.GetString("Show_Expired_Power_Of_Attorneys", resourceCulture);
            }
        }
        
        public static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }
        
        public static string SmartSign_Password_With_Colon {
            get {
                return ResourceManager.GetString("SmartSign_Password_With_Colon", resourceCulture);
            }
        }
        
        public static string SmartSign_Profile_Description {
            get {
                return ResourceManager.GetString("SmartSign_Profile_Description", resourceCulture);
            }
        }
        
        public static string SmartSign_UserName_With_Colon {
            get {
                return ResourceManager.GetString("SmartSign_UserName_With_Colon", resourceCulture);
            }
        }
        
        public static string Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log {
            get {
                return ResourceManager.GetString("Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log", resourceCulture);
            }
        }
        
        public static string Start_Date {
            get {
                return ResourceManager.GetString("Start_Date", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string Stock_A_Count {
            get {
                return ResourceManager.GetString("Stock_A_Count", resourceCulture);
            }
        }
        
        public static string Stock_A_Quote_Value {
            get {
                return ResourceManager.GetString("Stock_A_Quote_Value", resourceCulture);
            }
        }
        
        public static string Stock_A_Votes {
            get {
                return ResourceManager.GetString("Stock_A_Votes", resourceCulture);
            }
        }
        
        public static string Stock_B_Count {
            get {
                return ResourceManager.GetString("Stock_B_Count", resourceCulture);
            }
        }
        
        public static string Stock_B_Quote_Value {
            get {
                return ResourceManager.GetString("Stock_B_Quote_Value", resourceCulture);
            }
        }
        
        public static string Stock_B_Votes {
            get {
                return ResourceManager.GetString("Stock_B_Votes", resourceCulture);
            }
        }
        
        public static string Tax_Office {
            get {
                return ResourceManager.GetString("Tax_Office", resourceCulture);
            }
        }
        
        public static string The_Folder_Already_Exists {
            get {
                return ResourceManager.GetString("The_Folder_Already_Exists", resourceCulture);
            }
        }
        
        public static string The_Folder_And_Its_Sub_Folders_Will_Be_Removed {
            get {
                return ResourceManager.GetString("The_Folder_And_Its_Sub_Folders_Will_Be_Removed", resourceCulture);
            }
        }
        
        public static string The_Folder_Name_Already_Exists {
            get {
                return ResourceManager.GetString("The_Folder_Name_Already_Exists", resourceCulture);
            }
        }
        
        public static string The_Following_Folder_Will_Be_Created_On_The_Following {
            get {
                return ResourceManager.GetString("The_Following_Folder_Will_Be_Created_On_The_Following", resourceCulture);
            }
        }
        
        public static string The_Following_Folder_Will_Be_Removed_On_The_Following {
            get {
                return ResourceManager.GetString("The_Following_Folder_Will_Be_Removed_On_The_Following", resourceCulture);
            }
        }
        
        public static string The_Following_Folder_Will_Be_Renamed_On_The_Following {
            get {
                return ResourceManager.GetString("The_Following_Folder_Will_Be_Renamed_On_The_Following", resourceCulture);
            }
        }
        
        public static string The_Node_Could_Not_Be_Renamed {
            get {
                return ResourceManager.GetString("The_Node_Could_Not_Be_Renamed", resourceCulture);
            }
        }
        
        public static string There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First {
            get {
                return ResourceManager.GetString("There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First", resourceCulture);
            }
        }
        
        public static string There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted {
            get {
                return ResourceManager.GetString("There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted", resourceCulture);
            }
        }
        
        public static string There_Are_Regions_With_Same_Name_Operation_Cancelled {
            get {
                return ResourceManager.GetString("There_Are_Regions_With_Same_Name_Operation_Cancelled", resourceCulture);
            }
        }
        
        public static string This_Value_Can_Not_Be_Edited_In_Application_Yet {
            get {
                return ResourceManager.GetString("This_Value_Can_Not_Be_Edited_In_Application_Yet", resourceCulture);
            }
        }
        
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string Total_Count {
            get {
                return ResourceManager.GetString("Total_Count", resourceCulture);
            }
        }
        
        public static string TradeOrganization {
            get {
                return ResourceManager.GetString("TradeOrganization", resourceCulture);
            }
        }
        
        public static string Turn_Over {
            get {
                return ResourceManager.GetString("Turn_Over", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string Update_Client_Group {
            get {
                return ResourceManager.GetString("Update_Client_Group", resourceCulture);
            }
        }
        
        public static string Update_Is_Running {
            get {
                return ResourceManager.GetString("Update_Is_Running", resourceCulture);
            }
        }
        
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        public static string Validate {
            get {
                return ResourceManager.GetString("Validate", resourceCulture);
            }
        }
        
        public static string Visiting_Address {
            get {
                return ResourceManager.GetString("Visiting_Address", resourceCulture);
            }
        }
        
        public static string Visiting_Address_1 {
            get {
                return ResourceManager.GetString("Visiting_Address_1", resourceCulture);
            }
        }
        
        public static string Visiting_Address_2 {
            get {
                return ResourceManager.GetString("Visiting_Address_2", resourceCulture);
            }
        }
        
        public static string Visiting_Address_City {
            get {
                return ResourceManager.GetString("Visiting_Address_City", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Country {
            get {
                return ResourceManager.GetString("Visiting_Address_Country", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Postal_Code {
            get {
                return ResourceManager.GetString("Visiting_Address_Postal_Code", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Row_1 {
            get {
                return ResourceManager.GetString("Visiting_Address_Row_1", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Row_1_Header {
            get {
                return ResourceManager.GetString("Visiting_Address_Row_1_Header", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Row_2 {
            get {
                return ResourceManager.GetString("Visiting_Address_Row_2", resourceCulture);
            }
        }
        
        public static string Visiting_Address_Row_2_Header {
            get {
                return ResourceManager.GetString("Visiting_Address_Row_2_Header", resourceCulture);
            }
        }
        
        public static string Visiting_City {
            get {
                return ResourceManager.GetString("Visiting_City", resourceCulture);
            }
        }
        
        public static string Visiting_Country {
            get {
                return ResourceManager.GetString("Visiting_Country", resourceCulture);
            }
        }
        
        public static string Visiting_Postal_Address_Header {
            get {
                return ResourceManager.GetString("Visiting_Postal_Address_Header", resourceCulture);
            }
        }
        
        public static string You_Dont_Have_Right_To_Save_Changes_On_Admin {
            get {
                return ResourceManager.GetString("You_Dont_Have_Right_To_Save_Changes_On_Admin", resourceCulture);
            }
        }
    }
}
