/*
 * Provides fixed string keys and matching WPF PropertyPath objects for the administrator module's
 * resource entries. Each public const string holds text identical to its own member name. Each
 * static property ending in "Path" wraps one of those constants in a new
 * System.Windows.PropertyPath every time it is read. Callers can therefore name a resource
 * property either as a plain string or as a ready-made binding path. The class holds no state and
 * needs no call order. Adding an entry means adding both the constant and its Path property, with
 * the same text.
 */
namespace Cyvevia.Bureau.Modules.AdministratorModule.Properties.Metadata {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    
    /// <summary>
    /// Static holder with no instance data. The constants are fixed at compile time and the getters
    /// only build new objects from them, so reads from several threads need no locking. Because the
    /// members are const, C# copies their text into every assembly that uses them. A changed value
    /// reaches another project only after that project is rebuilt.
    /// </summary>
    public static class ResourcesAdministratorMetadata {  
        /// <summary>
        /// This constant and the next are the only two with no Path property anywhere in the class,
        /// so they exist only as raw strings. They also differ from every other key by starting in
        /// lowercase. Like the rest, their value repeats the member name exactly: this one holds
        /// "resourceMan".
        /// </summary>
        public const string resourceMan = "resourceMan";
        public const string resourceCulture = "resourceCulture";
        /// <summary>
        /// ResourceManager and Culture are the two keys whose Path getters refer to the constant
        /// without the class-name prefix. Inside the class both spellings compile to the same
        /// constant, so the difference has no effect.
        /// </summary>
        public const string ResourceManager = "ResourceManager";
        public const string Culture = "Culture";
        /// <summary>
        /// Every key from here on follows one rule: the value equals the member name, so
        /// Access_Rights holds "Access_Rights". A WPF binding resolves by that text, not by the C#
        /// member name. Renaming a member leaves its string unchanged, and editing a string leaves
        /// the member name unchanged. The text the matching Path property passes to WPF changes
        /// only when the value changes.
        /// </summary>
        public const string Access_Other_Users_Sensitive_Info = "Access_Other_Users_Sensitive_Info";
        public const string Access_Other_Users_Sensitive_Info_Description = "Access_Other_Users_Sensitive_Info_Description";
        public const string Access_Rights = "Access_Rights";
        /// <summary>
        /// Activated and Active are separate keys with separate values. A path built from "Active"
        /// matches only a property named exactly that, never "Activated", because binding paths are
        /// not prefix matches.
        /// </summary>
        public const string Activated = "Activated";
        public const string Active = "Active";
        /// <summary>
        /// Keys that differ only in word order, such as Admin_Of_Region_And_Office and
        /// Admin_Office_And_Region below, are unrelated strings. A lookup by one never matches the
        /// other.
        /// </summary>
        public const string Admin_Folder_Structures = "Admin_Folder_Structures";
        public const string Admin_Has_Access_To_Administrate_Folder_Structures = "Admin_Has_Access_To_Administrate_Folder_Structures";
        public const string Admin_Has_Right_To_Create_Template_Company = "Admin_Has_Right_To_Create_Template_Company";
        public const string Admin_Of_Region_And_Office = "Admin_Of_Region_And_Office";
        public const string Admin_Office_And_Region = "Admin_Office_And_Region";
        public const string Administrate_Folder_Structure = "Administrate_Folder_Structure";
        public const string Administration_Of_Folder_Structures = "Administration_Of_Folder_Structures";
        /// <summary>
        /// Many keys read as whole sentences. Length makes no difference to PropertyPath. A name
        /// made only of letters, digits and underscores, with no dots, brackets or parentheses, is
        /// parsed as a single one-step property path however long it is.
        /// </summary>
        public const string Administrator_Can_Not_Change_Office = "Administrator_Can_Not_Change_Office";
        public const string Administrator_Does_Not_Have_Rights_To_Create_Client_Templates = "Administrator_Does_Not_Have_Rights_To_Create_Client_Templates";
        public const string Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins = "Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins";
        public const string Administrator_Has_Rights_To_Admin_Region_And_Office = "Administrator_Has_Rights_To_Admin_Region_And_Office";
        public const string Administrator_Has_Rights_To_Change_Password_On_Other_Admins = "Administrator_Has_Rights_To_Change_Password_On_Other_Admins";
        public const string Administrator_Has_Rights_To_Create_New_Admins = "Administrator_Has_Rights_To_Create_New_Admins";
        public const string Administrator_Has_Rights_To_Edit_Other_Admins = "Administrator_Has_Rights_To_Edit_Other_Admins";
        /// <summary>
        /// No value in this class is display wording. Each is only the key itself, so text shown to
        /// a user must come from wherever these keys are looked up.
        /// </summary>
        public const string Administrator_Is_Client_Therefore_Is_Still_In_Client_List = "Administrator_Is_Client_Therefore_Is_Still_In_Client_List";
        public const string Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_List = "Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_List";
        public const string Administrator_List = "Administrator_List";
        public const string Administrator_With_Name = "Administrator_With_Name";
        public const string Administrators = "Administrators";
        /// <summary>
        /// Agreement and AgreementType show that keys without underscores follow the same rule:
        /// AgreementType holds "AgreementType". Underscores are ordinary identifier characters to
        /// both C# and the WPF path parser.
        /// </summary>
        public const string Agreement = "Agreement";
        public const string AgreementType = "AgreementType";
        public const string Are_You_Sure_You_Want_To_Remove_This_Activity = "Are_You_Sure_You_Want_To_Remove_This_Activity";
        public const string Auditor_Title = "Auditor_Title";
        public const string Auditor_Type = "Auditor_Type";
        public const string Available_Fields = "Available_Fields";
        public const string Balance_Sheet_Total = "Balance_Sheet_Total";
        public const string Basic_Information = "Basic_Information";
        public const string Can_Not_Remove_Folder_Structure = "Can_Not_Remove_Folder_Structure";
        /// <summary>
        /// Cancel and Cancel_Changes are independent entries. Each constant is a whole name, and
        /// nothing in this class combines, splits or trims keys.
        /// </summary>
        public const string Cancel = "Cancel";
        public const string Cancel_Changes = "Cancel_Changes";
        public const string Category = "Category";
        public const string Change_Access_Type_For_Administrator = "Change_Access_Type_For_Administrator";
        public const string Change_BranchOrganization_On_Administrator = "Change_BranchOrganization_On_Administrator";
        public const string Change_Folder_Name = "Change_Folder_Name";
        public const string Change_Name = "Change_Name";
        public const string Change_Office_For_Administrator = "Change_Office_For_Administrator";
        public const string Change_Password = "Change_Password";
        public const string Change_Password_On_Administrator = "Change_Password_On_Administrator";
        public const string Check_If_Custom_Fields_Has_Been_Added_Removed_In_Database = "Check_If_Custom_Fields_Has_Been_Added_Removed_In_Database";
        /// <summary>
        /// Short keys such as City, Client and Date share one flat list with the long ones, with no
        /// grouping or nesting. The compiler rejects two members with the same name. It would still
        /// accept two members that hold the same text, so take care that every value stays unique
        /// as well.
        /// </summary>
        public const string City = "City";
        public const string Client = "Client";
        public const string Client_Can_Not_Create_Folder_Error = "Client_Can_Not_Create_Folder_Error";
        public const string Client_Name = "Client_Name";
        public const string Client_Name_Error = "Client_Name_Error";
        /// <summary>
        /// Keys containing words like Name, Path or Node are still just names. The "Path" inside a
        /// key's text has nothing to do with the PropertyPath objects built further down.
        /// </summary>
        public const string Client_Name_Node_Name_Was_Not_Found = "Client_Name_Node_Name_Was_Not_Found";
        public const string Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted = "Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted";
        public const string Client_Number = "Client_Number";
        public const string Client_Path_Error = "Client_Path_Error";
        public const string Client_Responsible = "Client_Responsible";
        public const string Comment = "Comment";
        public const string Communication = "Communication";
        public const string Company_Name = "Company_Name";
        public const string Contact_Info = "Contact_Info";
        public const string Contact_Person = "Contact_Person";
        public const string Copy_To = "Copy_To";
        public const string Copy_To_Dialog_Title = "Copy_To_Dialog_Title";
        public const string Could_Not_Remove_Administrator = "Could_Not_Remove_Administrator";
        /// <summary>
        /// Message-like keys such as Could_Not_Save_Due_To_Unknown_Reason carry no formatting or
        /// placeholders in this class. Their value is exactly the member name, with no braces or
        /// arguments.
        /// </summary>
        public const string Could_Not_Save_Due_To_Unknown_Reason = "Could_Not_Save_Due_To_Unknown_Reason";
        public const string Country = "Country";
        public const string Create_Client_Templates = "Create_Client_Templates";
        public const string Create_Folder_In = "Create_Folder_In";
        public const string Create_New = "Create_New";
        public const string Create_New_Administrator = "Create_New_Administrator";
        public const string Create_New_Folder = "Create_New_Folder";
        public const string Create_Template_Company = "Create_Template_Company";
        public const string Current_Admin_Password_Changed = "Current_Admin_Password_Changed";
        /// <summary>
        /// Current_Admin_Password_Changed and the longer key that extends it are two distinct
        /// strings. Both are kept, and each has its own Path property below.
        /// </summary>
        public const string Current_Admin_Password_Changed_Program_Will_Close = "Current_Admin_Password_Changed_Program_Will_Close";
        public const string Current_Name = "Current_Name";
        public const string Custom_Field = "Custom_Field";
        public const string Custom_Fields_Text = "Custom_Fields_Text";
        /// <summary>
        /// Database_Key, like every constant here, is only a lookup name. The class holds no data
        /// beyond these names.
        /// </summary>
        public const string Database_Key = "Database_Key";
        public const string Date = "Date";
        /// <summary>
        /// Date_Format, Date_Time_With_Hours_And_Minutes and Display_Format_Just_Time are key names
        /// only. No date or time formatting happens in this class.
        /// </summary>
        public const string Date_Format = "Date_Format";
        public const string Date_Time_With_Hours_And_Minutes = "Date_Time_With_Hours_And_Minutes";
        public const string Default = "Default";
        public const string Delete_Folder = "Delete_Folder";
        public const string DeleteHistoricalFolders = "DeleteHistoricalFolders";
        public const string Deselect_All = "Deselect_All";
        public const string Display_Format_Just_Time = "Display_Format_Just_Time";
        public const string Do_You_Really_Want_To_Delete_Name = "Do_You_Really_Want_To_Delete_Name";
        /// <summary>
        /// This key has a lowercase "r" in "really", in both the member name and the value, unlike
        /// its neighbours. WPF resolves binding path names case-sensitively. The text must keep
        /// matching the property it targets exactly, including this casing.
        /// </summary>
        public const string Do_You_really_Want_To_Delete_The_Administrator = "Do_You_really_Want_To_Delete_The_Administrator";
        public const string Do_You_Really_Want_To_Update_All_Chosen_Clients = "Do_You_Really_Want_To_Update_All_Chosen_Clients";
        public const string Do_You_Want_To_Cancel_Changes = "Do_You_Want_To_Cancel_Changes";
        public const string Do_You_Want_To_Cancel_The_Running_Update = "Do_You_Want_To_Cancel_The_Running_Update";
        public const string Do_You_Want_To_Delete_The_Folder_Structure_With_Name = "Do_You_Want_To_Delete_The_Folder_Structure_With_Name";
        public const string Do_You_Want_To_Remove_The_Field_From_The_List = "Do_You_Want_To_Remove_The_Field_From_The_List";
        public const string Do_You_Want_To_Save = "Do_You_Want_To_Save";
        public const string Does_Not_Have_Rights = "Does_Not_Have_Rights";
        public const string Duplicate_Office_Operation_Cancelled = "Duplicate_Office_Operation_Cancelled";
        public const string Edit_Other_Administrators = "Edit_Other_Administrators";
        public const string Edit_Penneo_Credentials = "Edit_Penneo_Credentials";
        public const string Email = "Email";
        public const string Email_Type = "Email_Type";
        /// <summary>
        /// Email2 ends in a digit with no underscore. Digits are valid inside identifiers, so
        /// "Email2" still parses as one property name and not as an index or parameter.
        /// </summary>
        public const string Email2 = "Email2";
        public const string Employee_Count_Female = "Employee_Count_Female";
        public const string Employee_Count_Male = "Employee_Count_Male";
        public const string Employee_Number = "Employee_Number";
        public const string End_Date = "End_Date";
        public const string Enter_New_Name = "Enter_New_Name";
        public const string Enter_Some_Text = "Enter_Some_Text";
        public const string Error = "Error";
        public const string Error_Count = "Error_Count";
        public const string Error_List = "Error_List";
        public const string Error_Log_Folder_Structures = "Error_Log_Folder_Structures";
        public const string Error_Message = "Error_Message";
        /// <summary>
        /// A key may be much longer than any on-screen label. There is no length limit on const
        /// strings or on the single-step paths built from them.
        /// </summary>
        public const string Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated = "Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated";
        public const string First_Name = "First_Name";
        public const string Fiscal_Year_Root_Node_Template_Name = "Fiscal_Year_Root_Node_Template_Name";
        public const string Fiscal_Year_Type = "Fiscal_Year_Type";
        public const string Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_Deleted = "Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_Deleted";
        public const string Folder_Name = "Folder_Name";
        public const string Folder_Structure = "Folder_Structure";
        public const string Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates = "Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates";
        public const string Folder_Structure_With_Name = "Folder_Structure_With_Name";
        public const string Folders_Under_Documents = "Folders_Under_Documents";
        public const string Folders_Under_Year_Folders = "Folders_Under_Year_Folders";
        public const string From = "From";
        /// <summary>
        /// Head_Quarter and the later Headquartered_Office_Can_Not_Be_Deleted split the word
        /// differently. They are unrelated strings, and neither is matched by searching for the
        /// other.
        /// </summary>
        public const string Head_Quarter = "Head_Quarter";
        public const string Header = "Header";
        public const string Headquartered_Office_Can_Not_Be_Deleted = "Headquartered_Office_Can_Not_Be_Deleted";
        public const string Homepage = "Homepage";
        public const string If_Unsuccessful_Creation = "If_Unsuccessful_Creation";
        public const string If_Unsuccessful_Delete = "If_Unsuccessful_Delete";
        public const string If_Unsuccessful_Rename = "If_Unsuccessful_Rename";
        public const string Ignored = "Ignored";
        public const string Ignored_Count = "Ignored_Count";
        public const string Industry_SNI = "Industry_SNI";
        public const string Information_About_Tax_Office_Could_Not_Be_Loaded = "Information_About_Tax_Office_Could_Not_Be_Loaded";
        public const string Invalid_Name = "Invalid_Name";
        public const string Invoice_Address = "Invoice_Address";
        /// <summary>
        /// Invoice_Address_Row_1 and Invoice_Address_Row_1_Header are separate keys, and so are the
        /// Row_2 pair. A binding on the row key never reaches the header key, even though one name
        /// starts with the other.
        /// </summary>
        public const string Invoice_Address_Row_1 = "Invoice_Address_Row_1";
        public const string Invoice_Address_Row_1_Header = "Invoice_Address_Row_1_Header";
        public const string Invoice_Address_Row_2 = "Invoice_Address_Row_2";
        public const string Invoice_Address_Row_2_Header = "Invoice_Address_Row_2_Header";
        public const string Invoice_City = "Invoice_City";
        public const string Invoice_Country = "Invoice_Country";
        public const string Invoice_Postal_Address_Header = "Invoice_Postal_Address_Header";
        public const string Issued_By = "Issued_By";
        public const string Item_Was_Not_Found_In_Database = "Item_Was_Not_Found_In_Database";
        /// <summary>
        /// This key's value is spelled exactly as its member name, with "Klient" at the front.
        /// Matching depends only on that exact text.
        /// </summary>
        public const string Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected = "Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected";
        public const string Last_Changed = "Last_Changed";
        public const string Last_Name = "Last_Name";
        public const string Last_Updated = "Last_Updated";
        public const string Lists = "Lists";
        public const string Log_File_Could_Not_Be_Found_In_Path = "Log_File_Could_Not_Be_Found_In_Path";
        public const string Main_Client = "Main_Client";
        public const string Main_Office_Header_Column_Title = "Main_Office_Header_Column_Title";
        public const string Mass_Mail = "Mass_Mail";
        public const string Merge_Administrator = "Merge_Administrator";
        public const string Miscellaneous = "Miscellaneous";
        public const string Missing_Log_File = "Missing_Log_File";
        /// <summary>
        /// MNE_Number has an underscore after "MNE". The next key,
        /// MNENumber_Can_Only_Consist_Of_X_Characters, has none. These are different strings, and a
        /// lookup by one spelling never finds the other.
        /// </summary>
        public const string MNE_Number = "MNE_Number";
        public const string MNENumber_Can_Only_Consist_Of_X_Characters = "MNENumber_Can_Only_Consist_Of_X_Characters";
        public const string Mobile = "Mobile";
        public const string Move_To = "Move_To";
        public const string Move_To_Dialog_Title = "Move_To_Dialog_Title";
        /// <summary>
        /// MyDialog follows the same rule as every other entry: its value is "MyDialog".
        /// </summary>
        public const string MyDialog = "MyDialog";
        public const string Name = "Name";
        public const string Named_Administrator_Could_Not_Be_Found_In_Database = "Named_Administrator_Could_Not_Be_Found_In_Database";
        public const string Named_Person_Could_Not_Be_Found_In_Database = "Named_Person_Could_Not_Be_Found_In_Database";
        public const string New = "New";
        public const string New_Activity = "New_Activity";
        public const string New_Administrator = "New_Administrator";
        public const string New_Folder = "New_Folder";
        public const string New_Folder_Structure = "New_Folder_Structure";
        public const string New_Password = "New_Password";
        public const string No_Clients_Has_This_Folder_Connected = "No_Clients_Has_This_Folder_Connected";
        public const string Number_Of_Clients_Has_This_Template_Connected = "Number_Of_Clients_Has_This_Template_Connected";
        public const string Number_Of_Clients_Have_This_Folder_Structure = "Number_Of_Clients_Have_This_Folder_Structure";
        public const string Office = "Office";
        public const string Office_Could_Not_Be_Removed_Is_In_Use = "Office_Could_Not_Be_Removed_Is_In_Use";
        public const string Officies_Dialog_Title = "Officies_Dialog_Title";
        public const string OK = "OK";
        public const string Only_One_Folder_Structure_Can_Be_Set_As_Default = "Only_One_Folder_Structure_Can_Be_Set_As_Default";
        public const string Path_Was_Not_Found_And_Can_Not_Be_Changed = "Path_Was_Not_Found_And_Can_Not_Be_Changed";
        /// <summary>
        /// The next four keys share a common prefix. Two of them end in "With_Colon", but the colon
        /// named there appears nowhere in the key text itself. The value is still only letters and
        /// underscores, so it parses as a plain property name.
        /// </summary>
        public const string Penneo_Password_With_Colon = "Penneo_Password_With_Colon";
        public const string Penneo_Profile_Description = "Penneo_Profile_Description";
        public const string Penneo_Profile_Details = "Penneo_Profile_Details";
        public const string Penneo_UserName_With_Colon = "Penneo_UserName_With_Colon";
        public const string Person = "Person";
        public const string Phone_1 = "Phone_1";
        public const string Phone_2 = "Phone_2";
        public const string Please_Wait_Performing_Changes = "Please_Wait_Performing_Changes";
        public const string Postal_Address = "Postal_Address";
        /// <summary>
        /// Postal_Address_1, Postal_Address_Row_1 and Postal_Address_Row_1_Header are three
        /// unrelated keys despite their similar names. Pick the exact one the target property uses.
        /// </summary>
        public const string Postal_Address_1 = "Postal_Address_1";
        public const string Postal_Address_2 = "Postal_Address_2";
        public const string Postal_Address_City = "Postal_Address_City";
        public const string Postal_Address_Country = "Postal_Address_Country";
        public const string Postal_Address_Postal_Code = "Postal_Address_Postal_Code";
        public const string Postal_Address_Row_1 = "Postal_Address_Row_1";
        public const string Postal_Address_Row_1_Header = "Postal_Address_Row_1_Header";
        public const string Postal_Address_Row_2 = "Postal_Address_Row_2";
        public const string Postal_Address_Row_2_Header = "Postal_Address_Row_2_Header";
        /// <summary>
        /// Postal_City, Postal_City_Header and Postal_Address_City also coexist as distinct
        /// entries. Each has its own Path property further down.
        /// </summary>
        public const string Postal_City = "Postal_City";
        public const string Postal_City_Header = "Postal_City_Header";
        public const string Postal_Code = "Postal_Code";
        public const string Postal_Country_Header = "Postal_Country_Header";
        public const string Postal_Postal_Address_Header = "Postal_Postal_Address_Header";
        public const string Power_Of_Attorney = "Power_Of_Attorney";
        public const string Priority = "Priority";
        public const string Private_Person_SSN = "Private_Person_SSN";
        public const string Public_Limited_Company = "Public_Limited_Company";
        public const string Queued = "Queued";
        public const string Received_Email = "Received_Email";
        /// <summary>
        /// Region_Could_Not_Be_Removed_Exist_Regions and Regions are separate keys. The longer name
        /// containing "Regions" does not link the two in any way.
        /// </summary>
        public const string Region_Could_Not_Be_Removed_Exist_Regions = "Region_Could_Not_Be_Removed_Exist_Regions";
        public const string Regions = "Regions";
        public const string Registration_Date = "Registration_Date";
        public const string Remove = "Remove";
        public const string Remove_Activity = "Remove_Activity";
        public const string Remove_Administrator = "Remove_Administrator";
        public const string Remove_All = "Remove_All";
        /// <summary>
        /// The value keeps the spelling "Adminstrator" exactly as the member name has it. It must
        /// match the target property's name character for character to bind.
        /// </summary>
        public const string Remove_Current_Adminstrator_Ctrl_Del = "Remove_Current_Adminstrator_Ctrl_Del";
        public const string Remove_Folder = "Remove_Folder";
        public const string Remove_Folder_Structure = "Remove_Folder_Structure";
        public const string Remove_From_List = "Remove_From_List";
        public const string Remove_Office = "Remove_Office";
        public const string Remove_Region = "Remove_Region";
        public const string Remove_The_Administrator = "Remove_The_Administrator";
        public const string Removed_Fields = "Removed_Fields";
        public const string RenameHistoricalFolders = "RenameHistoricalFolders";
        public const string Repeat_Password = "Repeat_Password";
        public const string Respite_Type = "Respite_Type";
        /// <summary>
        /// Right_Click_... and Rightclick_... below spell the same idea two ways. They are
        /// different strings and match different targets.
        /// </summary>
        public const string Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_Structure = "Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_Structure";
        public const string Rightclick_Field_To_Access_Menu = "Rightclick_Field_To_Access_Menu";
        public const string Run = "Run";
        public const string Runs_Update_Without_Saving_To_Database = "Runs_Update_Without_Saving_To_Database";
        public const string Save = "Save";
        public const string Save_Current_Administrator_Ctrl_S = "Save_Current_Administrator_Ctrl_S";
        public const string Select_All = "Select_All";
        public const string Selected_Fields = "Selected_Fields";
        public const string Sent_Email = "Sent_Email";
        public const string Short_Clock = "Short_Clock";
        public const string Show_Expired_Power_Of_Attorneys = "Show_Expired_Power_Of_Attorneys";
        public const string Signature = "Signature";
        public const string Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log = "Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log";
        public const string Start_Date = "Start_Date";
        public const string Status = "Status";
        /// <summary>
        /// The Stock_A and Stock_B keys form two parallel sets of three: Count, Quote_Value and
        /// Votes. Each of the six is an independent entry with its own Path property.
        /// </summary>
        public const string Stock_A_Count = "Stock_A_Count";
        public const string Stock_A_Quote_Value = "Stock_A_Quote_Value";
        public const string Stock_A_Votes = "Stock_A_Votes";
        public const string Stock_B_Count = "Stock_B_Count";
        public const string Stock_B_Quote_Value = "Stock_B_Quote_Value";
        public const string Stock_B_Votes = "Stock_B_Votes";
        public const string Tax_Office = "Tax_Office";
        public const string The_Folder_Already_Exists = "The_Folder_Already_Exists";
        public const string The_Folder_And_Its_Sub_Folders_Will_Be_Removed = "The_Folder_And_Its_Sub_Folders_Will_Be_Removed";
        public const string The_Folder_Name_Already_Exists = "The_Folder_Name_Already_Exists";
        /// <summary>
        /// The three "The_Following_Folder_Will_Be_..." keys differ only in their verb. Each holds
        /// its full name as text.
        /// </summary>
        public const string The_Following_Folder_Will_Be_Created_On_The_Following = "The_Following_Folder_Will_Be_Created_On_The_Following";
        public const string The_Following_Folder_Will_Be_Removed_On_The_Following = "The_Following_Folder_Will_Be_Removed_On_The_Following";
        public const string The_Following_Folder_Will_Be_Renamed_On_The_Following = "The_Following_Folder_Will_Be_Renamed_On_The_Following";
        public const string The_Node_Could_Not_Be_Renamed = "The_Node_Could_Not_Be_Renamed";
        public const string There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First = "There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First";
        public const string There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted = "There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted";
        public const string There_Are_Regions_With_Same_Name_Operation_Cancelled = "There_Are_Regions_With_Same_Name_Operation_Cancelled";
        /// <summary>
        /// Like every entry, this key's value is just its own name. Nothing in this class changes
        /// at runtime.
        /// </summary>
        public const string This_Value_Can_Not_Be_Edited_In_Application_Yet = "This_Value_Can_Not_Be_Edited_In_Application_Yet";
        public const string To = "To";
        public const string Total = "Total";
        public const string Total_Count = "Total_Count";
        public const string TradeOrganization = "TradeOrganization";
        public const string Turn_Over = "Turn_Over";
        public const string Type = "Type";
        public const string Update_Client_Group = "Update_Client_Group";
        public const string Update_Is_Running = "Update_Is_Running";
        public const string Validate = "Validate";
        public const string Visiting_Address = "Visiting_Address";
        /// <summary>
        /// The Visiting_ keys repeat the same pattern as the Postal_ keys: numbered address lines,
        /// Row lines, Row headers, city and country. Each combination is its own constant, and none
        /// of the pairs is derived from another.
        /// </summary>
        public const string Visiting_Address_1 = "Visiting_Address_1";
        public const string Visiting_Address_2 = "Visiting_Address_2";
        public const string Visiting_Address_City = "Visiting_Address_City";
        public const string Visiting_Address_Country = "Visiting_Address_Country";
        public const string Visiting_Address_Postal_Code = "Visiting_Address_Postal_Code";
        public const string Visiting_Address_Row_1 = "Visiting_Address_Row_1";
        public const string Visiting_Address_Row_1_Header = "Visiting_Address_Row_1_Header";
        public const string Visiting_Address_Row_2 = "Visiting_Address_Row_2";
        public const string Visiting_Address_Row_2_Header = "Visiting_Address_Row_2_Header";
        public const string Visiting_City = "Visiting_City";
        public const string Visiting_Country = "Visiting_Country";
        public const string Visiting_Postal_Address_Header = "Visiting_Postal_Address_Header";
        /// <summary>
        /// Last constant in the list. The Path properties below follow the same order. A new key
        /// belongs in both lists, usually at the same alphabetical position.
        /// </summary>
        public const string You_Dont_Have_Right_To_Save_Changes_On_Admin = "You_Dont_Have_Right_To_Save_Changes_On_Admin";

        /// <summary>
        /// Each Path getter builds a new PropertyPath on every read. Two reads of
        /// ResourceManagerPath return two different objects that are not reference-equal. Compare
        /// paths by their Path text if needed. Traced: ResourceManager holds "ResourceManager", so
        /// the returned object's Path is "ResourceManager" and it has no path parameters.
        /// </summary>
        public static PropertyPath ResourceManagerPath
        {
            get
            {
                // The single string argument selects the PropertyPath(string, params object[])
                // constructor with an empty parameter array. The string overload wins because a
                // string argument converts exactly to a string parameter. The text is then parsed
                // as a property path.
                return new PropertyPath(ResourceManager);
            }
        }
        /// <summary>
        /// Same pattern as ResourceManagerPath, with Culture as its source. Reading it returns a
        /// path whose text is "Culture".
        /// </summary>
        public static PropertyPath CulturePath
        {
            get
            {
                return new PropertyPath(Culture);
            }
        }
        /// <summary>
        /// PropertyPath.Path can be assigned, but a caller that changes it affects only the
        /// instance it holds. The next read of this property builds a new path from the unchanged
        /// constant.
        /// </summary>
        public static PropertyPath Access_Other_Users_Sensitive_InfoPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Access_Other_Users_Sensitive_Info);
            }
        }
        /// <summary>
        /// If a binding using this path has a source with no property of this name, WPF does not
        /// throw. It writes a binding error to the trace output, and the target takes its fallback
        /// or default value.
        /// </summary>
        public static PropertyPath Access_Other_Users_Sensitive_Info_DescriptionPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Access_Other_Users_Sensitive_Info_Description);
            }
        }
        /// <summary>
        /// Both the constants and these static properties can be reached from XAML through
        /// x:Static. The constants give a string, and the properties give a PropertyPath object.
        /// </summary>
        public static PropertyPath Access_RightsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Access_Rights);
            }
        }
        /// <summary>
        /// Returns a path for "Activated". It is unrelated to ActivePath below, since each getter
        /// reads only its own constant.
        /// </summary>
        public static PropertyPath ActivatedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Activated);
            }
        }
        public static PropertyPath ActivePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Active);
            }
        }
        /// <summary>
        /// Each getter in this block reads exactly one constant and has no other inputs, so its
        /// result depends on nothing but that constant's text.
        /// </summary>
        public static PropertyPath Admin_Folder_StructuresPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Admin_Folder_Structures);
            }
        }
        public static PropertyPath Admin_Has_Access_To_Administrate_Folder_StructuresPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Admin_Has_Access_To_Administrate_Folder_Structures);
            }
        }
        /// <summary>
        /// A single-step path like this one names one property on the binding source. It has no
        /// sub-properties and no indexer, because the text contains no dots or brackets.
        /// </summary>
        public static PropertyPath Admin_Has_Right_To_Create_Template_CompanyPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Admin_Has_Right_To_Create_Template_Company);
            }
        }
        public static PropertyPath Admin_Of_Region_And_OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Admin_Of_Region_And_Office);
            }
        }
        public static PropertyPath Admin_Office_And_RegionPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Admin_Office_And_Region);
            }
        }
        public static PropertyPath Administrate_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrate_Folder_Structure);
            }
        }
        public static PropertyPath Administration_Of_Folder_StructuresPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administration_Of_Folder_Structures);
            }
        }
        public static PropertyPath Administrator_Can_Not_Change_OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Can_Not_Change_Office);
            }
        }
        /// <summary>
        /// However long the constant's text is, the path built here still has a single step. Length
        /// never splits a name into more steps; only dots or brackets in the text would.
        /// </summary>
        public static PropertyPath Administrator_Does_Not_Have_Rights_To_Create_Client_TemplatesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Does_Not_Have_Rights_To_Create_Client_Templates);
            }
        }
        public static PropertyPath Administrator_Has_Right_To_Change_Access_Rights_On_Other_AdminsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Has_Right_To_Change_Access_Rights_On_Other_Admins);
            }
        }
        public static PropertyPath Administrator_Has_Rights_To_Admin_Region_And_OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Has_Rights_To_Admin_Region_And_Office);
            }
        }
        public static PropertyPath Administrator_Has_Rights_To_Change_Password_On_Other_AdminsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Has_Rights_To_Change_Password_On_Other_Admins);
            }
        }
        public static PropertyPath Administrator_Has_Rights_To_Create_New_AdminsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Has_Rights_To_Create_New_Admins);
            }
        }
        public static PropertyPath Administrator_Has_Rights_To_Edit_Other_AdminsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Has_Rights_To_Edit_Other_Admins);
            }
        }
        /// <summary>
        /// Same construction as its neighbours. The resulting Path text is the whole constant,
        /// "Administrator_Is_Client_Therefore_Is_Still_In_Client_List", unchanged.
        /// </summary>
        public static PropertyPath Administrator_Is_Client_Therefore_Is_Still_In_Client_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Is_Client_Therefore_Is_Still_In_Client_List);
            }
        }
        public static PropertyPath Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_Is_Functionary_Therefore_Is_Still_In_Functionary_List);
            }
        }
        public static PropertyPath Administrator_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_List);
            }
        }
        public static PropertyPath Administrator_With_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrator_With_Name);
            }
        }
        public static PropertyPath AdministratorsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Administrators);
            }
        }
        public static PropertyPath AgreementPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Agreement);
            }
        }
        /// <summary>
        /// Built from AgreementType, which has no underscore. Parsing is the same as for
        /// underscored names.
        /// </summary>
        public static PropertyPath AgreementTypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.AgreementType);
            }
        }
        public static PropertyPath Are_You_Sure_You_Want_To_Remove_This_ActivityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Are_You_Sure_You_Want_To_Remove_This_Activity);
            }
        }
        public static PropertyPath Auditor_TitlePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Auditor_Title);
            }
        }
        public static PropertyPath Auditor_TypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Auditor_Type);
            }
        }
        public static PropertyPath Available_FieldsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Available_Fields);
            }
        }
        public static PropertyPath Balance_Sheet_TotalPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Balance_Sheet_Total);
            }
        }
        public static PropertyPath Basic_InformationPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Basic_Information);
            }
        }
        public static PropertyPath Can_Not_Remove_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Can_Not_Remove_Folder_Structure);
            }
        }
        /// <summary>
        /// CancelPath and Cancel_ChangesPath below each wrap their own constant. Neither getter
        /// reads the other's value.
        /// </summary>
        public static PropertyPath CancelPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Cancel);
            }
        }
        public static PropertyPath Cancel_ChangesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Cancel_Changes);
            }
        }
        public static PropertyPath CategoryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Category);
            }
        }
        public static PropertyPath Change_Access_Type_For_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Access_Type_For_Administrator);
            }
        }
        public static PropertyPath Change_BranchOrganization_On_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_BranchOrganization_On_Administrator);
            }
        }
        public static PropertyPath Change_Folder_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Folder_Name);
            }
        }
        public static PropertyPath Change_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Name);
            }
        }
        public static PropertyPath Change_Office_For_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Office_For_Administrator);
            }
        }
        public static PropertyPath Change_PasswordPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Password);
            }
        }
        public static PropertyPath Change_Password_On_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Change_Password_On_Administrator);
            }
        }
        /// <summary>
        /// Every getter here allocates on each access. A caller that reads the same path many times
        /// can keep the returned object instead of reading the property again.
        /// </summary>
        public static PropertyPath Check_If_Custom_Fields_Has_Been_Added_Removed_In_DatabasePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Check_If_Custom_Fields_Has_Been_Added_Removed_In_Database);
            }
        }
        public static PropertyPath CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.City);
            }
        }
        public static PropertyPath ClientPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client);
            }
        }
        public static PropertyPath Client_Can_Not_Create_Folder_ErrorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Can_Not_Create_Folder_Error);
            }
        }
        public static PropertyPath Client_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Name);
            }
        }
        public static PropertyPath Client_Name_ErrorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Name_Error);
            }
        }
        public static PropertyPath Client_Name_Node_Name_Was_Not_FoundPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Name_Node_Name_Was_Not_Found);
            }
        }
        public static PropertyPath Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_DeletedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Name_There_Are_Files_Under_Folder_And_Can_Not_Be_Deleted);
            }
        }
        /// <summary>
        /// Path text "Client_Number". A source object needs a property with exactly that name for a
        /// binding built from this path to resolve.
        /// </summary>
        public static PropertyPath Client_NumberPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Number);
            }
        }
        public static PropertyPath Client_Path_ErrorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Path_Error);
            }
        }
        public static PropertyPath Client_ResponsiblePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Client_Responsible);
            }
        }
        public static PropertyPath CommentPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Comment);
            }
        }
        public static PropertyPath CommunicationPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Communication);
            }
        }
        public static PropertyPath Company_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Company_Name);
            }
        }
        public static PropertyPath Contact_InfoPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Contact_Info);
            }
        }
        public static PropertyPath Contact_PersonPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Contact_Person);
            }
        }
        public static PropertyPath Copy_ToPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Copy_To);
            }
        }
        public static PropertyPath Copy_To_Dialog_TitlePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Copy_To_Dialog_Title);
            }
        }
        public static PropertyPath Could_Not_Remove_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Could_Not_Remove_Administrator);
            }
        }
        /// <summary>
        /// Same construction again. The message-like name still yields a plain one-step path,
        /// "Could_Not_Save_Due_To_Unknown_Reason".
        /// </summary>
        public static PropertyPath Could_Not_Save_Due_To_Unknown_ReasonPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Could_Not_Save_Due_To_Unknown_Reason);
            }
        }
        public static PropertyPath CountryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Country);
            }
        }
        public static PropertyPath Create_Client_TemplatesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_Client_Templates);
            }
        }
        public static PropertyPath Create_Folder_InPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_Folder_In);
            }
        }
        public static PropertyPath Create_NewPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_New);
            }
        }
        public static PropertyPath Create_New_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_New_Administrator);
            }
        }
        public static PropertyPath Create_New_FolderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_New_Folder);
            }
        }
        public static PropertyPath Create_Template_CompanyPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Create_Template_Company);
            }
        }
        public static PropertyPath Current_Admin_Password_ChangedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Current_Admin_Password_Changed);
            }
        }
        /// <summary>
        /// This getter wraps the longer of the two password-changed keys. The shorter one has its
        /// own getter just above, and each returns only its own text.
        /// </summary>
        public static PropertyPath Current_Admin_Password_Changed_Program_Will_ClosePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Current_Admin_Password_Changed_Program_Will_Close);
            }
        }
        public static PropertyPath Current_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Current_Name);
            }
        }
        public static PropertyPath Custom_FieldPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Custom_Field);
            }
        }
        public static PropertyPath Custom_Fields_TextPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Custom_Fields_Text);
            }
        }
        public static PropertyPath Database_KeyPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Database_Key);
            }
        }
        /// <summary>
        /// The path text is the constant's value, "Date". The name "Date" is not treated as a date
        /// in any way here.
        /// </summary>
        public static PropertyPath DatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Date);
            }
        }
        public static PropertyPath Date_FormatPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Date_Format);
            }
        }
        public static PropertyPath Date_Time_With_Hours_And_MinutesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Date_Time_With_Hours_And_Minutes);
            }
        }
        public static PropertyPath DefaultPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Default);
            }
        }
        public static PropertyPath Delete_FolderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Delete_Folder);
            }
        }
        public static PropertyPath DeleteHistoricalFoldersPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.DeleteHistoricalFolders);
            }
        }
        public static PropertyPath Deselect_AllPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Deselect_All);
            }
        }
        public static PropertyPath Display_Format_Just_TimePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Display_Format_Just_Time);
            }
        }
        public static PropertyPath Do_You_Really_Want_To_Delete_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Really_Want_To_Delete_Name);
            }
        }
        /// <summary>
        /// Mirrors the lowercase-"r" constant. The property name keeps that casing too, so code
        /// referring to it must write Do_You_really_Want_To_Delete_The_AdministratorPath exactly.
        /// </summary>
        public static PropertyPath Do_You_really_Want_To_Delete_The_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_really_Want_To_Delete_The_Administrator);
            }
        }
        public static PropertyPath Do_You_Really_Want_To_Update_All_Chosen_ClientsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Really_Want_To_Update_All_Chosen_Clients);
            }
        }
        public static PropertyPath Do_You_Want_To_Cancel_ChangesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Want_To_Cancel_Changes);
            }
        }
        public static PropertyPath Do_You_Want_To_Cancel_The_Running_UpdatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Want_To_Cancel_The_Running_Update);
            }
        }
        public static PropertyPath Do_You_Want_To_Delete_The_Folder_Structure_With_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Want_To_Delete_The_Folder_Structure_With_Name);
            }
        }
        public static PropertyPath Do_You_Want_To_Remove_The_Field_From_The_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Want_To_Remove_The_Field_From_The_List);
            }
        }
        public static PropertyPath Do_You_Want_To_SavePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Do_You_Want_To_Save);
            }
        }
        public static PropertyPath Does_Not_Have_RightsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Does_Not_Have_Rights);
            }
        }
        public static PropertyPath Duplicate_Office_Operation_CancelledPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Duplicate_Office_Operation_Cancelled);
            }
        }
        public static PropertyPath Edit_Other_AdministratorsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Edit_Other_Administrators);
            }
        }
        public static PropertyPath Edit_Penneo_CredentialsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Edit_Penneo_Credentials);
            }
        }
        public static PropertyPath EmailPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Email);
            }
        }
        public static PropertyPath Email_TypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Email_Type);
            }
        }
        /// <summary>
        /// Path text "Email2". The trailing digit is part of the name, not an index or parameter.
        /// </summary>
        public static PropertyPath Email2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Email2);
            }
        }
        public static PropertyPath Employee_Count_FemalePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Employee_Count_Female);
            }
        }
        public static PropertyPath Employee_Count_MalePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Employee_Count_Male);
            }
        }
        public static PropertyPath Employee_NumberPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Employee_Number);
            }
        }
        public static PropertyPath End_DatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.End_Date);
            }
        }
        public static PropertyPath Enter_New_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Enter_New_Name);
            }
        }
        public static PropertyPath Enter_Some_TextPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Enter_Some_Text);
            }
        }
        public static PropertyPath ErrorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Error);
            }
        }
        public static PropertyPath Error_CountPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Error_Count);
            }
        }
        public static PropertyPath Error_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Error_List);
            }
        }
        public static PropertyPath Error_Log_Folder_StructuresPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Error_Log_Folder_Structures);
            }
        }
        public static PropertyPath Error_MessagePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Error_Message);
            }
        }
        /// <summary>
        /// The constant used here is one of the longest keys. Its whole text is passed to
        /// PropertyPath as-is.
        /// </summary>
        public static PropertyPath Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_UpdatedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Field_Name_Has_Been_Removed_From_Database_And_Can_Not_Be_Updated);
            }
        }
        public static PropertyPath First_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.First_Name);
            }
        }
        public static PropertyPath Fiscal_Year_Root_Node_Template_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Fiscal_Year_Root_Node_Template_Name);
            }
        }
        public static PropertyPath Fiscal_Year_TypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Fiscal_Year_Type);
            }
        }
        public static PropertyPath Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_DeletedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folder_Is_A_Fiscal_Year_Folder_And_Can_Not_Be_Deleted);
            }
        }
        public static PropertyPath Folder_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folder_Name);
            }
        }
        public static PropertyPath Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folder_Structure);
            }
        }
        public static PropertyPath Folder_Structure_Has_Been_Removed_From_The_Following_Client_TemplatesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folder_Structure_Has_Been_Removed_From_The_Following_Client_Templates);
            }
        }
        public static PropertyPath Folder_Structure_With_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folder_Structure_With_Name);
            }
        }
        public static PropertyPath Folders_Under_DocumentsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folders_Under_Documents);
            }
        }
        public static PropertyPath Folders_Under_Year_FoldersPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Folders_Under_Year_Folders);
            }
        }
        public static PropertyPath FromPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.From);
            }
        }
        /// <summary>
        /// Wraps Head_Quarter. The later Headquartered_Office_Can_Not_Be_Deleted key has a separate
        /// getter and a separate value.
        /// </summary>
        public static PropertyPath Head_QuarterPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Head_Quarter);
            }
        }
        public static PropertyPath HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Header);
            }
        }
        public static PropertyPath Headquartered_Office_Can_Not_Be_DeletedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Headquartered_Office_Can_Not_Be_Deleted);
            }
        }
        public static PropertyPath HomepagePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Homepage);
            }
        }
        public static PropertyPath If_Unsuccessful_CreationPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.If_Unsuccessful_Creation);
            }
        }
        public static PropertyPath If_Unsuccessful_DeletePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.If_Unsuccessful_Delete);
            }
        }
        public static PropertyPath If_Unsuccessful_RenamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.If_Unsuccessful_Rename);
            }
        }
        public static PropertyPath IgnoredPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Ignored);
            }
        }
        public static PropertyPath Ignored_CountPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Ignored_Count);
            }
        }
        public static PropertyPath Industry_SNIPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Industry_SNI);
            }
        }
        public static PropertyPath Information_About_Tax_Office_Could_Not_Be_LoadedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Information_About_Tax_Office_Could_Not_Be_Loaded);
            }
        }
        public static PropertyPath Invalid_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invalid_Name);
            }
        }
        public static PropertyPath Invoice_AddressPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Address);
            }
        }
        /// <summary>
        /// Invoice_Address_Row_1Path and Invoice_Address_Row_1_HeaderPath return paths to two
        /// different names. A binding built from one never shows the other's property.
        /// </summary>
        public static PropertyPath Invoice_Address_Row_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Address_Row_1);
            }
        }
        public static PropertyPath Invoice_Address_Row_1_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Address_Row_1_Header);
            }
        }
        public static PropertyPath Invoice_Address_Row_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Address_Row_2);
            }
        }
        public static PropertyPath Invoice_Address_Row_2_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Address_Row_2_Header);
            }
        }
        public static PropertyPath Invoice_CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_City);
            }
        }
        public static PropertyPath Invoice_CountryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Country);
            }
        }
        public static PropertyPath Invoice_Postal_Address_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Invoice_Postal_Address_Header);
            }
        }
        public static PropertyPath Issued_ByPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Issued_By);
            }
        }
        public static PropertyPath Item_Was_Not_Found_In_DatabasePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Item_Was_Not_Found_In_Database);
            }
        }
        /// <summary>
        /// Wraps the key that starts with "Klient". The path text matches the constant exactly.
        /// </summary>
        public static PropertyPath Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_ConnectedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Klient_Name_Path_There_Is_Already_A_Folder_With_The_Name_It_Will_Be_Connected);
            }
        }
        public static PropertyPath Last_ChangedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Last_Changed);
            }
        }
        public static PropertyPath Last_NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Last_Name);
            }
        }
        public static PropertyPath Last_UpdatedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Last_Updated);
            }
        }
        public static PropertyPath ListsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Lists);
            }
        }
        public static PropertyPath Log_File_Could_Not_Be_Found_In_PathPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Log_File_Could_Not_Be_Found_In_Path);
            }
        }
        public static PropertyPath Main_ClientPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Main_Client);
            }
        }
        public static PropertyPath Main_Office_Header_Column_TitlePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Main_Office_Header_Column_Title);
            }
        }
        public static PropertyPath Mass_MailPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Mass_Mail);
            }
        }
        public static PropertyPath Merge_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Merge_Administrator);
            }
        }
        public static PropertyPath MiscellaneousPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Miscellaneous);
            }
        }
        public static PropertyPath Missing_Log_FilePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Missing_Log_File);
            }
        }
        /// <summary>
        /// MNE_NumberPath wraps the underscored spelling. The next getter wraps "MNENumber_..."
        /// with no underscore after "MNE".
        /// </summary>
        public static PropertyPath MNE_NumberPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.MNE_Number);
            }
        }
        public static PropertyPath MNENumber_Can_Only_Consist_Of_X_CharactersPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.MNENumber_Can_Only_Consist_Of_X_Characters);
            }
        }
        public static PropertyPath MobilePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Mobile);
            }
        }
        public static PropertyPath Move_ToPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Move_To);
            }
        }
        public static PropertyPath Move_To_Dialog_TitlePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Move_To_Dialog_Title);
            }
        }
        /// <summary>
        /// Returns a path whose text is "MyDialog", built the same way as every other getter in the
        /// class.
        /// </summary>
        public static PropertyPath MyDialogPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.MyDialog);
            }
        }
        public static PropertyPath NamePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Name);
            }
        }
        public static PropertyPath Named_Administrator_Could_Not_Be_Found_In_DatabasePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Named_Administrator_Could_Not_Be_Found_In_Database);
            }
        }
        public static PropertyPath Named_Person_Could_Not_Be_Found_In_DatabasePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Named_Person_Could_Not_Be_Found_In_Database);
            }
        }
        public static PropertyPath NewPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New);
            }
        }
        public static PropertyPath New_ActivityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New_Activity);
            }
        }
        public static PropertyPath New_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New_Administrator);
            }
        }
        public static PropertyPath New_FolderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New_Folder);
            }
        }
        public static PropertyPath New_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New_Folder_Structure);
            }
        }
        public static PropertyPath New_PasswordPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.New_Password);
            }
        }
        public static PropertyPath No_Clients_Has_This_Folder_ConnectedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.No_Clients_Has_This_Folder_Connected);
            }
        }
        public static PropertyPath Number_Of_Clients_Has_This_Template_ConnectedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Number_Of_Clients_Has_This_Template_Connected);
            }
        }
        public static PropertyPath Number_Of_Clients_Have_This_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Number_Of_Clients_Have_This_Folder_Structure);
            }
        }
        public static PropertyPath OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Office);
            }
        }
        public static PropertyPath Office_Could_Not_Be_Removed_Is_In_UsePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Office_Could_Not_Be_Removed_Is_In_Use);
            }
        }
        public static PropertyPath Officies_Dialog_TitlePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Officies_Dialog_Title);
            }
        }
        public static PropertyPath OKPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.OK);
            }
        }
        public static PropertyPath Only_One_Folder_Structure_Can_Be_Set_As_DefaultPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Only_One_Folder_Structure_Can_Be_Set_As_Default);
            }
        }
        public static PropertyPath Path_Was_Not_Found_And_Can_Not_Be_ChangedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Path_Was_Not_Found_And_Can_Not_Be_Changed);
            }
        }
        /// <summary>
        /// First of the four getters for the shared-prefix keys. Each wraps its own constant. The
        /// colon named in two of them is not present in the path text.
        /// </summary>
        public static PropertyPath Penneo_Password_With_ColonPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Penneo_Password_With_Colon);
            }
        }
        public static PropertyPath Penneo_Profile_DescriptionPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Penneo_Profile_Description);
            }
        }
        public static PropertyPath Penneo_Profile_DetailsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Penneo_Profile_Details);
            }
        }
        public static PropertyPath Penneo_UserName_With_ColonPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Penneo_UserName_With_Colon);
            }
        }
        public static PropertyPath PersonPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Person);
            }
        }
        public static PropertyPath Phone_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Phone_1);
            }
        }
        public static PropertyPath Phone_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Phone_2);
            }
        }
        public static PropertyPath Please_Wait_Performing_ChangesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Please_Wait_Performing_Changes);
            }
        }
        public static PropertyPath Postal_AddressPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address);
            }
        }
        /// <summary>
        /// Postal_Address_1Path and Postal_Address_Row_1Path further down are different paths built
        /// from different constants.
        /// </summary>
        public static PropertyPath Postal_Address_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_1);
            }
        }
        public static PropertyPath Postal_Address_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_2);
            }
        }
        public static PropertyPath Postal_Address_CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_City);
            }
        }
        public static PropertyPath Postal_Address_CountryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Country);
            }
        }
        public static PropertyPath Postal_Address_Postal_CodePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Postal_Code);
            }
        }
        public static PropertyPath Postal_Address_Row_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Row_1);
            }
        }
        public static PropertyPath Postal_Address_Row_1_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Row_1_Header);
            }
        }
        public static PropertyPath Postal_Address_Row_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Row_2);
            }
        }
        public static PropertyPath Postal_Address_Row_2_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Address_Row_2_Header);
            }
        }
        /// <summary>
        /// Postal_CityPath and Postal_Address_CityPath above wrap separate keys. Neither is derived
        /// from the other.
        /// </summary>
        public static PropertyPath Postal_CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_City);
            }
        }
        public static PropertyPath Postal_City_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_City_Header);
            }
        }
        public static PropertyPath Postal_CodePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Code);
            }
        }
        public static PropertyPath Postal_Country_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Country_Header);
            }
        }
        public static PropertyPath Postal_Postal_Address_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Postal_Postal_Address_Header);
            }
        }
        public static PropertyPath Power_Of_AttorneyPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Power_Of_Attorney);
            }
        }
        public static PropertyPath PriorityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Priority);
            }
        }
        public static PropertyPath Private_Person_SSNPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Private_Person_SSN);
            }
        }
        public static PropertyPath Public_Limited_CompanyPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Public_Limited_Company);
            }
        }
        public static PropertyPath QueuedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Queued);
            }
        }
        public static PropertyPath Received_EmailPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Received_Email);
            }
        }
        public static PropertyPath Region_Could_Not_Be_Removed_Exist_RegionsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Region_Could_Not_Be_Removed_Exist_Regions);
            }
        }
        public static PropertyPath RegionsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Regions);
            }
        }
        public static PropertyPath Registration_DatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Registration_Date);
            }
        }
        public static PropertyPath RemovePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove);
            }
        }
        public static PropertyPath Remove_ActivityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Activity);
            }
        }

        /// <summary>
        /// After the blank line, the getters carry on in the same order as the constants.
        /// </summary>
        public static PropertyPath Remove_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Administrator);
            }
        }
        public static PropertyPath Remove_AllPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_All);
            }
        }
        /// <summary>
        /// Wraps the constant spelled "Adminstrator". The property name keeps the same spelling, so
        /// callers must use it exactly.
        /// </summary>
        public static PropertyPath Remove_Current_Adminstrator_Ctrl_DelPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Current_Adminstrator_Ctrl_Del);
            }
        }
        public static PropertyPath Remove_FolderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Folder);
            }
        }
        public static PropertyPath Remove_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Folder_Structure);
            }
        }
        public static PropertyPath Remove_From_ListPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_From_List);
            }
        }
        public static PropertyPath Remove_OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Office);
            }
        }
        public static PropertyPath Remove_RegionPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_Region);
            }
        }
        public static PropertyPath Remove_The_AdministratorPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Remove_The_Administrator);
            }
        }
        public static PropertyPath Removed_FieldsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Removed_Fields);
            }
        }
        public static PropertyPath RenameHistoricalFoldersPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.RenameHistoricalFolders);
            }
        }
        public static PropertyPath Repeat_PasswordPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Repeat_Password);
            }
        }
        public static PropertyPath Respite_TypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Respite_Type);
            }
        }
        /// <summary>
        /// This getter and Rightclick_Field_To_Access_MenuPath below wrap the two differently
        /// spelled right-click keys, each with its own text.
        /// </summary>
        public static PropertyPath Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_StructurePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Right_Click_On_Folder_To_Change_Or_Remove_Folder_From_Folder_Structure);
            }
        }
        public static PropertyPath Rightclick_Field_To_Access_MenuPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Rightclick_Field_To_Access_Menu);
            }
        }
        public static PropertyPath RunPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Run);
            }
        }
        public static PropertyPath Runs_Update_Without_Saving_To_DatabasePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Runs_Update_Without_Saving_To_Database);
            }
        }
        public static PropertyPath SavePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Save);
            }
        }
        /// <summary>
        /// Like the other getters, this allocates a new path on every read and caches nothing.
        /// </summary>
        public static PropertyPath Save_Current_Administrator_Ctrl_SPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Save_Current_Administrator_Ctrl_S);
            }
        }
        public static PropertyPath Select_AllPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Select_All);
            }
        }
        public static PropertyPath Selected_FieldsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Selected_Fields);
            }
        }
        public static PropertyPath Sent_EmailPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Sent_Email);
            }
        }
        public static PropertyPath Short_ClockPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Short_Clock);
            }
        }
        public static PropertyPath Show_Expired_Power_Of_AttorneysPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Show_Expired_Power_Of_Attorneys);
            }
        }
        public static PropertyPath SignaturePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Signature);
            }
        }
        public static PropertyPath Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_LogPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Some_Errors_Occured_When_Processing_Folders_Do_You_Want_To_See_Error_Log);
            }
        }
        public static PropertyPath Start_DatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Start_Date);
            }
        }
        public static PropertyPath StatusPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Status);
            }
        }
        /// <summary>
        /// First of the six stock getters, one per constant: A and B, each with Count, Quote_Value
        /// and Votes.
        /// </summary>
        public static PropertyPath Stock_A_CountPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_A_Count);
            }
        }
        public static PropertyPath Stock_A_Quote_ValuePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_A_Quote_Value);
            }
        }
        public static PropertyPath Stock_A_VotesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_A_Votes);
            }
        }
        public static PropertyPath Stock_B_CountPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_B_Count);
            }
        }
        public static PropertyPath Stock_B_Quote_ValuePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_B_Quote_Value);
            }
        }
        public static PropertyPath Stock_B_VotesPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Stock_B_Votes);
            }
        }
        public static PropertyPath Tax_OfficePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Tax_Office);
            }
        }
        public static PropertyPath The_Folder_Already_ExistsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Folder_Already_Exists);
            }
        }
        public static PropertyPath The_Folder_And_Its_Sub_Folders_Will_Be_RemovedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Folder_And_Its_Sub_Folders_Will_Be_Removed);
            }
        }
        public static PropertyPath The_Folder_Name_Already_ExistsPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Folder_Name_Already_Exists);
            }
        }
        /// <summary>
        /// The three "The_Following_Folder_Will_Be_..." getters differ only in which constant they
        /// read.
        /// </summary>
        public static PropertyPath The_Following_Folder_Will_Be_Created_On_The_FollowingPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Following_Folder_Will_Be_Created_On_The_Following);
            }
        }
        public static PropertyPath The_Following_Folder_Will_Be_Removed_On_The_FollowingPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Following_Folder_Will_Be_Removed_On_The_Following);
            }
        }
        public static PropertyPath The_Following_Folder_Will_Be_Renamed_On_The_FollowingPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Following_Folder_Will_Be_Renamed_On_The_Following);
            }
        }
        public static PropertyPath The_Node_Could_Not_Be_RenamedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.The_Node_Could_Not_Be_Renamed);
            }
        }
        public static PropertyPath There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_FirstPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.There_Are_Clients_That_Have_The_Folder_Structure_Disconnect_First);
            }
        }
        public static PropertyPath There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_DeletedPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.There_Are_Connected_Client_To_Folder_And_Can_Therefore_Not_Be_Deleted);
            }
        }
        public static PropertyPath There_Are_Regions_With_Same_Name_Operation_CancelledPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.There_Are_Regions_With_Same_Name_Operation_Cancelled);
            }
        }
        /// <summary>
        /// Path text "This_Value_Can_Not_Be_Edited_In_Application_Yet". The getter itself does
        /// nothing beyond building the path.
        /// </summary>
        public static PropertyPath This_Value_Can_Not_Be_Edited_In_Application_YetPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.This_Value_Can_Not_Be_Edited_In_Application_Yet);
            }
        }
        public static PropertyPath ToPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.To);
            }
        }
        public static PropertyPath TotalPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Total);
            }
        }
        public static PropertyPath Total_CountPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Total_Count);
            }
        }
        public static PropertyPath TradeOrganizationPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.TradeOrganization);
            }
        }
        public static PropertyPath Turn_OverPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Turn_Over);
            }
        }
        public static PropertyPath TypePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Type);
            }
        }
        public static PropertyPath Update_Client_GroupPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Update_Client_Group);
            }
        }
        public static PropertyPath Update_Is_RunningPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Update_Is_Running);
            }
        }
        public static PropertyPath ValidatePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Validate);
            }
        }
        /// <summary>
        /// Start of the Visiting_ getters. They follow the same pattern as the Postal_ ones, with
        /// one getter per constant.
        /// </summary>
        public static PropertyPath Visiting_AddressPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address);
            }
        }
        public static PropertyPath Visiting_Address_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_1);
            }
        }
        public static PropertyPath Visiting_Address_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_2);
            }
        }
        public static PropertyPath Visiting_Address_CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_City);
            }
        }
        public static PropertyPath Visiting_Address_CountryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Country);
            }
        }
        public static PropertyPath Visiting_Address_Postal_CodePath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Postal_Code);
            }
        }
        public static PropertyPath Visiting_Address_Row_1Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Row_1);
            }
        }
        /// <summary>
        /// The Row_1 header and Row_1 line getters for visiting addresses return paths to two
        /// different names.
        /// </summary>
        public static PropertyPath Visiting_Address_Row_1_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Row_1_Header);
            }
        }
        public static PropertyPath Visiting_Address_Row_2Path
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Row_2);
            }
        }
        public static PropertyPath Visiting_Address_Row_2_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Address_Row_2_Header);
            }
        }
        public static PropertyPath Visiting_CityPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_City);
            }
        }
        public static PropertyPath Visiting_CountryPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Country);
            }
        }
        public static PropertyPath Visiting_Postal_Address_HeaderPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.Visiting_Postal_Address_Header);
            }
        }
        /// <summary>
        /// Last getter in the class. It wraps the final constant, and its path text is
        /// "You_Dont_Have_Right_To_Save_Changes_On_Admin".
        /// </summary>
        public static PropertyPath You_Dont_Have_Right_To_Save_Changes_On_AdminPath
        {
            get
            {
                return new PropertyPath(ResourcesAdministratorMetadata.You_Dont_Have_Right_To_Save_Changes_On_Admin);
            }
        }
    }
}
