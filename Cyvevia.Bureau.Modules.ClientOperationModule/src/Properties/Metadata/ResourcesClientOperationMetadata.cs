/*
 * Defines string keys whose values are spelled exactly like their identifiers, and pairs them with
 * get-only properties that wrap each key in a WPF PropertyPath for places that take one, such as
 * bindings. Every constant from ResourceManager to Year has a property named after it plus Path,
 * built from that constant when read; resourceMan and resourceCulture have none. Nothing is stored
 * beyond compile-time constants, so there is no shared state and no call order to keep. After the
 * first four constants, both lists run in the same alphabetical order with case ignored, so a key
 * and its property sit at matching positions.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Properties.Metadata
{
    /// <summary>
    /// Static and made only of const fields and get-only static properties, so it is never
    /// instantiated and nothing in it changes at run time; callers reach each member through the
    /// type, as in ResourcesClientOperationMetadata.Year or
    /// ResourcesClientOperationMetadata.YearPath.
    /// </summary>
    public static class ResourcesClientOperationMetadata
    {
        /// <summary>
        /// resourceMan and resourceCulture are the only keys that begin with a lowercase letter and
        /// the only ones with no Path property below. C# identifiers and these literals are
        /// case-sensitive, so resourceMan and ResourceManager are unrelated keys with different
        /// values, not two spellings of one.
        /// </summary>
        public const string resourceMan = "resourceMan";
        public const string resourceCulture = "resourceCulture";
        /// <summary>
        /// ResourceManager and Culture lead the main list out of alphabetical order; from
        /// Activate_Inactivate_Check_Point through Year the keys are sorted as if every letter were
        /// lowercased, and the Path properties repeat that order, so a new key and its property
        /// each belong at the matching slot.
        /// </summary>
        public const string ResourceManager = "ResourceManager";
        public const string Culture = "Culture";
        /// <summary>
        /// Each literal matches its identifier character for character, so
        /// nameof(Activate_Inactivate_Check_Point) returns the same text as the constant. Callers
        /// receive the literal, not the identifier: renaming an identifier updates references such
        /// as its Path getter but leaves the literal holding the old text, and the two then
        /// disagree until the literal is edited as well.
        /// </summary>
        public const string Activate_Inactivate_Check_Point = "Activate_Inactivate_Check_Point";
        /// <summary>
        /// As const fields, these values are copied into every calling assembly when it compiles,
        /// so changing a literal here reaches other assemblies only after they are rebuilt. Being
        /// constants, the keys can also serve as attribute arguments and switch case labels, where
        /// a static property could not.
        /// </summary>
        public const string Active = "Active";
        /// <summary>
        /// Active and Active_Header_For_OperationTab share a prefix but are separate exact strings;
        /// one key starting another has no effect on either. The same holds for Assignment and its
        /// longer form, Check_Point_Name and
        /// Check_Point_Name_Could_Not_Be_Removed_It_Is_System_Defined, and Operation against
        /// Operation_Type_Name_Already_Exists and Operation_Types.
        /// </summary>
        public const string Active_Header_For_OperationTab = "Active_Header_For_OperationTab";
        public const string Add_Command_On_Operation_Type = "Add_Command_On_Operation_Type";
        public const string Add_Command_To_Check_Point = "Add_Command_To_Check_Point";
        public const string Administrate_Assignment_Types = "Administrate_Assignment_Types";
        /// <summary>
        /// Casing inside a key is kept as written, as with the lowercase t in
        /// Administrate_Operation_types; its property is Administrate_Operation_typesPath, made by
        /// appending Path to the identifier without changing any letter.
        /// </summary>
        public const string Administrate_Operation_types = "Administrate_Operation_types";
        public const string Administrate_Types_For_Operations_And_Check_Points = "Administrate_Types_For_Operations_And_Check_Points";
        public const string Administrator = "Administrator";
        /// <summary>
        /// These keys, like Edit_Operations_All_Clients and Edit_Operations_Own_Clients further
        /// down, come as All and Own variants that share every word but one; each variant is its
        /// own constant with its own Path property, and nothing here links a pair.
        /// </summary>
        public const string Administrator_Has_Access_To_Admin_Of_Operation_Types = "Administrator_Has_Access_To_Admin_Of_Operation_Types";
        public const string Administrator_Has_Right_To_Edit_Operations_On_All_Clients = "Administrator_Has_Right_To_Edit_Operations_On_All_Clients";
        public const string Administrator_Has_Right_To_Edit_Operations_On_Own_Clients = "Administrator_Has_Right_To_Edit_Operations_On_Own_Clients";
        public const string Already_Coworker = "Already_Coworker";
        public const string Assignment = "Assignment";
        public const string Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It = "Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It";
        /// <summary>
        /// A key that is a prefix of another sorts first, so BureauTime_ArticleNr_ToolTip follows
        /// BureauTime_ArticleNr; likewise Edit_Operations_All_Clients follows Edit_Operation and
        /// Periodized_As_Calendar_Year follows Period.
        /// </summary>
        public const string BureauTime_ArticleNr = "BureauTime_ArticleNr";
        public const string BureauTime_ArticleNr_ToolTip = "BureauTime_ArticleNr_ToolTip";
        public const string Can_InActivate_Checkpoint = "Can_InActivate_Checkpoint";
        public const string Can_Not_Change_Only_One_Per_Period_Clients_Has_This_Operation = "Can_Not_Change_Only_One_Per_Period_Clients_Has_This_Operation";
        /// <summary>
        /// This key precedes Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation
        /// because, after the shared Period, an underscore (0x5F) meets a lowercase i (0x69) and is
        /// lower; underscores therefore sort before every letter in this list.
        /// </summary>
        public const string Can_Not_Change_The_Period_Of_The_Operation_Type_Clients_Has_This_Operation = "Can_Not_Change_The_Period_Of_The_Operation_Type_Clients_Has_This_Operation";
        public const string Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation = "Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation";
        public const string Can_Not_Inactivate_TimeTracked_OperationType = "Can_Not_Inactivate_TimeTracked_OperationType";
        /// <summary>
        /// Can_Not_remove_Operation_That_Is_In_Use keeps its lowercase r yet sorts after
        /// Can_Not_Inactivate_TimeTracked_OperationType, since letters are compared without case
        /// and i comes before r; Cancel_Changes follows it because Can_ has an underscore where
        /// Canc has c.
        /// </summary>
        public const string Can_Not_remove_Operation_That_Is_In_Use = "Can_Not_remove_Operation_That_Is_In_Use";
        public const string Cancel_Changes = "Cancel_Changes";
        public const string Cancel_Edit = "Cancel_Edit";
        public const string Change_Period_On_Operation_Type = "Change_Period_On_Operation_Type";
        public const string Change_To_Inactive_Operation_Type = "Change_To_Inactive_Operation_Type";
        /// <summary>
        /// Near-identical keys stay distinct: Change_Value_Of_Periodized_On_Calendar_Year,
        /// Periodized_As_Calendar_Year and
        /// Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation differ in single words
        /// such as On and As, so the exact constant must be picked rather than one that reads
        /// alike.
        /// </summary>
        public const string Change_Value_Of_Only_One_Instance_Per_Period = "Change_Value_Of_Only_One_Instance_Per_Period";
        public const string Change_Value_Of_Periodized_On_Calendar_Year = "Change_Value_Of_Periodized_On_Calendar_Year";
        public const string Check_Point_Name = "Check_Point_Name";
        public const string Check_Point_Name_Could_Not_Be_Removed_It_Is_System_Defined = "Check_Point_Name_Could_Not_Be_Removed_It_Is_System_Defined";
        public const string Check_Points = "Check_Points";
        /// <summary>
        /// Checkpoint_Type_Name_Already_Exists comes after Check_Points: at the sixth character an
        /// underscore (0x5F) meets p (0x70), so the underscore form is first.
        /// </summary>
        public const string Checkpoint_Type_Name_Already_Exists = "Checkpoint_Type_Name_Already_Exists";
        public const string Choose_Administrator_For_Operation = "Choose_Administrator_For_Operation";
        public const string Choose_Bureau_Fields_For_Parameters = "Choose_Bureau_Fields_For_Parameters";
        /// <summary>
        /// Choose_Co_Worker_For_X sits before Choose_Command for the same reason, Co_ against Com,
        /// and the trailing X belongs to the identifier, so its property is
        /// Choose_Co_Worker_For_XPath.
        /// </summary>
        public const string Choose_Co_Worker_For_X = "Choose_Co_Worker_For_X";
        public const string Choose_Command = "Choose_Command";
        public const string ClientOperationsViewModel_EditOperationExecute_Redigera_moment = "ClientOperationsViewModel_EditOperationExecute_Redigera_moment";
        public const string Close_Operation = "Close_Operation";
        public const string Co_Workers = "Co_Workers";
        public const string Command = "Command";
        public const string Completed = "Completed";
        public const string Connected_To_Event = "Connected_To_Event";
        public const string Copy_Of_Operation = "Copy_Of_Operation";
        public const string Copy_Operation = "Copy_Operation";
        public const string Delete_Operation = "Delete_Operation";
        public const string Description = "Description";
        public const string Do_You_Really_Wnat_To_Remove_The_Assignment = "Do_You_Really_Wnat_To_Remove_The_Assignment";
        public const string Do_You_Want_To_Cancel_Changes = "Do_You_Want_To_Cancel_Changes";
        public const string Do_You_Want_To_Create_A_Copy_Of_The_operation = "Do_You_Want_To_Create_A_Copy_Of_The_operation";
        public const string Do_You_Want_To_Create_A_New_Check_Point = "Do_You_Want_To_Create_A_New_Check_Point";
        public const string Do_You_Want_To_Create_A_New_Operation_Type = "Do_You_Want_To_Create_A_New_Operation_Type";
        public const string Do_You_Want_To_Delete_The_Operation = "Do_You_Want_To_Delete_The_Operation";
        /// <summary>
        /// Do_You_want_To_Remove_The_Check_Point, with a lowercase w, sorts between this key and
        /// Do_You_Want_To_Remove_The_Operation_Name: Want and want are equal once case is ignored,
        /// so the order is settled at _To_P against _To_R, then Check against Operation.
        /// </summary>
        public const string Do_You_Want_To_Propagate_Change_To_The_Other_Periods_For_Ckeck_Point = "Do_You_Want_To_Propagate_Change_To_The_Other_Periods_For_Ckeck_Point";
        public const string Do_You_want_To_Remove_The_Check_Point = "Do_You_want_To_Remove_The_Check_Point";
        public const string Do_You_Want_To_Remove_The_Operation_Name = "Do_You_Want_To_Remove_The_Operation_Name";
        public const string Do_You_Want_To_Save_The_Operation = "Do_You_Want_To_Save_The_Operation";
        public const string Edit_Operation = "Edit_Operation";
        public const string Edit_Operations_All_Clients = "Edit_Operations_All_Clients";
        public const string Edit_Operations_Own_Clients = "Edit_Operations_Own_Clients";
        public const string End_Date = "End_Date";
        public const string Enter_Administrator = "Enter_Administrator";
        public const string Error = "Error";
        public const string Estimated = "Estimated";
        public const string Finished = "Finished";
        /// <summary>
        /// FirstName, LastName and Name are three separate keys with distinct values; none is built
        /// from another.
        /// </summary>
        public const string FirstName = "FirstName";
        public const string Inherited_From_Operation_Responsible = "Inherited_From_Operation_Responsible";
        public const string IsTimeRegistered = "IsTimeRegistered";
        public const string LastName = "LastName";
        public const string MakeTimeRegistration = "MakeTimeRegistration";
        public const string Name = "Name";
        public const string New_Check_Point = "New_Check_Point";
        public const string New_Operation = "New_Operation";
        public const string New_Operation_Type = "New_Operation_Type";
        public const string No_Assignment = "No_Assignment";
        public const string Not_Period_Bound_Operations = "Not_Period_Bound_Operations";
        public const string Only_One_Instance_Per_Period = "Only_One_Instance_Per_Period";
        public const string Open = "Open";
        public const string Operation = "Operation";
        public const string Operation_Type_Name_Already_Exists = "Operation_Type_Name_Already_Exists";
        public const string Operation_Types = "Operation_Types";
        public const string Override_Responsible_On_All_Operations_And_Checkpoints = "Override_Responsible_On_All_Operations_And_Checkpoints";
        public const string Parameters_Used_When_Starting_Program = "Parameters_Used_When_Starting_Program";
        public const string Period = "Period";
        public const string Periodized_As_Calendar_Year = "Periodized_As_Calendar_Year";
        public const string Remove_Assignment = "Remove_Assignment";
        public const string Remove_Check_Point = "Remove_Check_Point";
        public const string Remove_Command_From_Check_Point = "Remove_Command_From_Check_Point";
        public const string Remove_Command_From_Operation_Type = "Remove_Command_From_Operation_Type";
        public const string Remove_Operation = "Remove_Operation";
        public const string Responsible = "Responsible";
        public const string Save_Operation = "Save_Operation";
        public const string Show_Active_Operations = "Show_Active_Operations";
        public const string Show_All_Years = "Show_All_Years";
        public const string Show_Own_Operations = "Show_Own_Operations";
        public const string Signature = "Signature";
        public const string Start_Date = "Start_Date";
        /// <summary>
        /// Each value is the key text itself, not displayable content: Support_Movie_Url holds the
        /// string Support_Movie_Url, not an address, and Support_Movie_Text holds
        /// Support_Movie_Text.
        /// </summary>
        public const string Support_Movie_Text = "Support_Movie_Text";
        public const string Support_Movie_Url = "Support_Movie_Url";
        public const string TimeView_Operation_Include_Dates = "TimeView_Operation_Include_Dates";
        public const string To_Do = "To_Do";
        public const string ToDo = "ToDo";
        public const string UnClose_Operation = "UnClose_Operation";
        public const string Want_To_Delete_The_Command_From_Check_Point = "Want_To_Delete_The_Command_From_Check_Point";
        public const string Work_Types = "Work_Types";
        /// <summary>
        /// Year closes the list; there are 110 constants here and 108 Path properties, one for
        /// every constant except resourceMan and resourceCulture.
        /// </summary>
        public const string Year = "Year";

        /// <summary>
        /// Each Path getter calls new PropertyPath with its constant on every read and caches
        /// nothing, so two reads of ResourceManagerPath give two different objects whose Path text
        /// is the same, ResourceManager. Code that checks whether two of these name the same path
        /// should compare their Path strings, since reference equality fails even for one property
        /// read twice.
        /// </summary>
        public static System.Windows.PropertyPath ResourceManagerPath
        {
            get { return new System.Windows.PropertyPath(ResourceManager); }
        }
        /// <summary>
        /// Property names are always the constant's identifier with Path appended: Culture gives
        /// CulturePath. No resourceManPath or resourceCulturePath exists, so those two keys can
        /// only be used as plain strings.
        /// </summary>
        public static System.Windows.PropertyPath CulturePath
        {
            get { return new System.Windows.PropertyPath(Culture); }
        }
        /// <summary>
        /// From here the properties follow the constants one for one in the same order, so
        /// ActivePath comes after Activate_Inactivate_Check_PointPath just as Active comes after
        /// Activate_Inactivate_Check_Point; the shared order makes a key without its property easy
        /// to spot.
        /// </summary>
        public static System.Windows.PropertyPath Activate_Inactivate_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Activate_Inactivate_Check_Point); }
        }
        public static System.Windows.PropertyPath ActivePath
        {
            get { return new System.Windows.PropertyPath(Active); }
        }
        public static System.Windows.PropertyPath Active_Header_For_OperationTabPath
        {
            get { return new System.Windows.PropertyPath(Active_Header_For_OperationTab); }
        }
        public static System.Windows.PropertyPath Add_Command_On_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(Add_Command_On_Operation_Type); }
        }
        public static System.Windows.PropertyPath Add_Command_To_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Add_Command_To_Check_Point); }
        }
        public static System.Windows.PropertyPath Administrate_Assignment_TypesPath
        {
            get { return new System.Windows.PropertyPath(Administrate_Assignment_Types); }
        }
        public static System.Windows.PropertyPath Administrate_Operation_typesPath
        {
            get { return new System.Windows.PropertyPath(Administrate_Operation_types); }
        }
        public static System.Windows.PropertyPath Administrate_Types_For_Operations_And_Check_PointsPath
        {
            get { return new System.Windows.PropertyPath(Administrate_Types_For_Operations_And_Check_Points); }
        }
        public static System.Windows.PropertyPath AdministratorPath
        {
            get { return new System.Windows.PropertyPath(Administrator); }
        }
        public static System.Windows.PropertyPath Administrator_Has_Access_To_Admin_Of_Operation_TypesPath
        {
            get { return new System.Windows.PropertyPath(Administrator_Has_Access_To_Admin_Of_Operation_Types); }
        }
        public static System.Windows.PropertyPath Administrator_Has_Right_To_Edit_Operations_On_All_ClientsPath
        {
            get { return new System.Windows.PropertyPath(Administrator_Has_Right_To_Edit_Operations_On_All_Clients); }
        }
        public static System.Windows.PropertyPath Administrator_Has_Right_To_Edit_Operations_On_Own_ClientsPath
        {
            get { return new System.Windows.PropertyPath(Administrator_Has_Right_To_Edit_Operations_On_Own_Clients); }
        }
        public static System.Windows.PropertyPath Already_CoworkerPath
        {
            get { return new System.Windows.PropertyPath(Already_Coworker); }
        }
        public static System.Windows.PropertyPath AssignmentPath
        {
            get { return new System.Windows.PropertyPath(Assignment); }
        }
        /// <summary>
        /// Every key contains only letters and underscores, which are legal in identifiers, so each
        /// PropertyPath names one property with no dot steps, indexers or parentheses; this getter,
        /// for example, yields a single-step path naming
        /// Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It. A key containing a dot
        /// or bracket would change how the path is parsed.
        /// </summary>
        public static System.Windows.PropertyPath Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_ItPath
        {
            get { return new System.Windows.PropertyPath(Assignment_Can_Not_Be_Deleted_There_Are_Operations_That_Use_It); }
        }
        public static System.Windows.PropertyPath BureauTime_ArticleNrPath
        {
            get { return new System.Windows.PropertyPath(BureauTime_ArticleNr); }
        }
        public static System.Windows.PropertyPath BureauTime_ArticleNr_ToolTipPath
        {
            get { return new System.Windows.PropertyPath(BureauTime_ArticleNr_ToolTip); }
        }
        public static System.Windows.PropertyPath Can_InActivate_CheckpointPath
        {
            get { return new System.Windows.PropertyPath(Can_InActivate_Checkpoint); }
        }
        public static System.Windows.PropertyPath Can_Not_Change_Only_One_Per_Period_Clients_Has_This_OperationPath
        {
            get { return new System.Windows.PropertyPath(Can_Not_Change_Only_One_Per_Period_Clients_Has_This_Operation); }
        }
        public static System.Windows.PropertyPath Can_Not_Change_The_Period_Of_The_Operation_Type_Clients_Has_This_OperationPath
        {
            get { return new System.Windows.PropertyPath(Can_Not_Change_The_Period_Of_The_Operation_Type_Clients_Has_This_Operation); }
        }
        public static System.Windows.PropertyPath Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_OperationPath
        {
            get { return new System.Windows.PropertyPath(Can_Not_Change_The_Periodized_Calendar_Year_Clients_Has_Operation); }
        }
        public static System.Windows.PropertyPath Can_Not_Inactivate_TimeTracked_OperationTypePath
        {
            get { return new System.Windows.PropertyPath(Can_Not_Inactivate_TimeTracked_OperationType); }
        }
        /// <summary>
        /// The getter refers to its constant by identifier, so deleting a constant fails
        /// compilation here at once instead of leaving a stale string; the path text keeps the
        /// lowercase r of Can_Not_remove_Operation_That_Is_In_Use.
        /// </summary>
        public static System.Windows.PropertyPath Can_Not_remove_Operation_That_Is_In_UsePath
        {
            get { return new System.Windows.PropertyPath(Can_Not_remove_Operation_That_Is_In_Use); }
        }
        public static System.Windows.PropertyPath Cancel_ChangesPath
        {
            get { return new System.Windows.PropertyPath(Cancel_Changes); }
        }
        public static System.Windows.PropertyPath Cancel_EditPath
        {
            get { return new System.Windows.PropertyPath(Cancel_Edit); }
        }
        public static System.Windows.PropertyPath Change_Period_On_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(Change_Period_On_Operation_Type); }
        }
        public static System.Windows.PropertyPath Change_To_Inactive_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(Change_To_Inactive_Operation_Type); }
        }
        public static System.Windows.PropertyPath Change_Value_Of_Only_One_Instance_Per_PeriodPath
        {
            get { return new System.Windows.PropertyPath(Change_Value_Of_Only_One_Instance_Per_Period); }
        }
        public static System.Windows.PropertyPath Change_Value_Of_Periodized_On_Calendar_YearPath
        {
            get { return new System.Windows.PropertyPath(Change_Value_Of_Periodized_On_Calendar_Year); }
        }
        public static System.Windows.PropertyPath Check_Point_NamePath
        {
            get { return new System.Windows.PropertyPath(Check_Point_Name); }
        }
        public static System.Windows.PropertyPath Check_Point_Name_Could_Not_Be_Removed_It_Is_System_DefinedPath
        {
            get { return new System.Windows.PropertyPath(Check_Point_Name_Could_Not_Be_Removed_It_Is_System_Defined); }
        }
        public static System.Windows.PropertyPath Check_PointsPath
        {
            get { return new System.Windows.PropertyPath(Check_Points); }
        }
        public static System.Windows.PropertyPath Checkpoint_Type_Name_Already_ExistsPath
        {
            get { return new System.Windows.PropertyPath(Checkpoint_Type_Name_Already_Exists); }
        }
        public static System.Windows.PropertyPath Choose_Administrator_For_OperationPath
        {
            get { return new System.Windows.PropertyPath(Choose_Administrator_For_Operation); }
        }
        public static System.Windows.PropertyPath Choose_Bureau_Fields_For_ParametersPath
        {
            get { return new System.Windows.PropertyPath(Choose_Bureau_Fields_For_Parameters); }
        }
        /// <summary>
        /// The name reads as X plus Path only because the constant already ends in X; the path text
        /// is Choose_Co_Worker_For_X.
        /// </summary>
        public static System.Windows.PropertyPath Choose_Co_Worker_For_XPath
        {
            get { return new System.Windows.PropertyPath(Choose_Co_Worker_For_X); }
        }
        public static System.Windows.PropertyPath Choose_CommandPath
        {
            get { return new System.Windows.PropertyPath(Choose_Command); }
        }
        public static System.Windows.PropertyPath ClientOperationsViewModel_EditOperationExecute_Redigera_momentPath
        {
            get { return new System.Windows.PropertyPath(ClientOperationsViewModel_EditOperationExecute_Redigera_moment); }
        }
        public static System.Windows.PropertyPath Close_OperationPath
        {
            get { return new System.Windows.PropertyPath(Close_Operation); }
        }
        public static System.Windows.PropertyPath Co_WorkersPath
        {
            get { return new System.Windows.PropertyPath(Co_Workers); }
        }
        public static System.Windows.PropertyPath CommandPath
        {
            get { return new System.Windows.PropertyPath(Command); }
        }
        public static System.Windows.PropertyPath CompletedPath
        {
            get { return new System.Windows.PropertyPath(Completed); }
        }
        public static System.Windows.PropertyPath Connected_To_EventPath
        {
            get { return new System.Windows.PropertyPath(Connected_To_Event); }
        }
        /// <summary>
        /// Copy_Of_OperationPath precedes Copy_OperationPath as their constants do, since Of and Op
        /// part at f against p.
        /// </summary>
        public static System.Windows.PropertyPath Copy_Of_OperationPath
        {
            get { return new System.Windows.PropertyPath(Copy_Of_Operation); }
        }
        public static System.Windows.PropertyPath Copy_OperationPath
        {
            get { return new System.Windows.PropertyPath(Copy_Operation); }
        }
        public static System.Windows.PropertyPath Delete_OperationPath
        {
            get { return new System.Windows.PropertyPath(Delete_Operation); }
        }
        public static System.Windows.PropertyPath DescriptionPath
        {
            get { return new System.Windows.PropertyPath(Description); }
        }
        public static System.Windows.PropertyPath Do_You_Really_Wnat_To_Remove_The_AssignmentPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Really_Wnat_To_Remove_The_Assignment); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Cancel_ChangesPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Cancel_Changes); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Create_A_Copy_Of_The_operationPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Create_A_Copy_Of_The_operation); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Create_A_New_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Create_A_New_Check_Point); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Create_A_New_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Create_A_New_Operation_Type); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Delete_The_OperationPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Delete_The_Operation); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Propagate_Change_To_The_Other_Periods_For_Ckeck_PointPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Propagate_Change_To_The_Other_Periods_For_Ckeck_Point); }
        }
        /// <summary>
        /// This property sits in the same slot as its constant, between the Propagate and
        /// Remove_The_Operation_Name properties, and its path text keeps the lowercase w.
        /// </summary>
        public static System.Windows.PropertyPath Do_You_want_To_Remove_The_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Do_You_want_To_Remove_The_Check_Point); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Remove_The_Operation_NamePath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Remove_The_Operation_Name); }
        }
        public static System.Windows.PropertyPath Do_You_Want_To_Save_The_OperationPath
        {
            get { return new System.Windows.PropertyPath(Do_You_Want_To_Save_The_Operation); }
        }
        public static System.Windows.PropertyPath Edit_OperationPath
        {
            get { return new System.Windows.PropertyPath(Edit_Operation); }
        }
        public static System.Windows.PropertyPath Edit_Operations_All_ClientsPath
        {
            get { return new System.Windows.PropertyPath(Edit_Operations_All_Clients); }
        }
        public static System.Windows.PropertyPath Edit_Operations_Own_ClientsPath
        {
            get { return new System.Windows.PropertyPath(Edit_Operations_Own_Clients); }
        }
        public static System.Windows.PropertyPath End_DatePath
        {
            get { return new System.Windows.PropertyPath(End_Date); }
        }
        public static System.Windows.PropertyPath Enter_AdministratorPath
        {
            get { return new System.Windows.PropertyPath(Enter_Administrator); }
        }
        /// <summary>
        /// ErrorPath builds its path from the key text Error, not from any message; for every
        /// property the path is the key itself, so whatever the path is resolved against must
        /// expose a property of exactly that name.
        /// </summary>
        public static System.Windows.PropertyPath ErrorPath
        {
            get { return new System.Windows.PropertyPath(Error); }
        }
        public static System.Windows.PropertyPath EstimatedPath
        {
            get { return new System.Windows.PropertyPath(Estimated); }
        }
        public static System.Windows.PropertyPath FinishedPath
        {
            get { return new System.Windows.PropertyPath(Finished); }
        }
        public static System.Windows.PropertyPath FirstNamePath
        {
            get { return new System.Windows.PropertyPath(FirstName); }
        }
        public static System.Windows.PropertyPath Inherited_From_Operation_ResponsiblePath
        {
            get { return new System.Windows.PropertyPath(Inherited_From_Operation_Responsible); }
        }
        /// <summary>
        /// Keys without underscores, such as IsTimeRegistered and MakeTimeRegistration below, are
        /// wrapped the same way; the path text is exactly the identifier, here IsTimeRegistered.
        /// </summary>
        public static System.Windows.PropertyPath IsTimeRegisteredPath
        {
            get { return new System.Windows.PropertyPath(IsTimeRegistered); }
        }
        public static System.Windows.PropertyPath LastNamePath
        {
            get { return new System.Windows.PropertyPath(LastName); }
        }
        public static System.Windows.PropertyPath MakeTimeRegistrationPath
        {
            get { return new System.Windows.PropertyPath(MakeTimeRegistration); }
        }
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(Name); }
        }
        public static System.Windows.PropertyPath New_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(New_Check_Point); }
        }
        public static System.Windows.PropertyPath New_OperationPath
        {
            get { return new System.Windows.PropertyPath(New_Operation); }
        }
        public static System.Windows.PropertyPath New_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(New_Operation_Type); }
        }
        public static System.Windows.PropertyPath No_AssignmentPath
        {
            get { return new System.Windows.PropertyPath(No_Assignment); }
        }
        public static System.Windows.PropertyPath Not_Period_Bound_OperationsPath
        {
            get { return new System.Windows.PropertyPath(Not_Period_Bound_Operations); }
        }
        public static System.Windows.PropertyPath Only_One_Instance_Per_PeriodPath
        {
            get { return new System.Windows.PropertyPath(Only_One_Instance_Per_Period); }
        }
        public static System.Windows.PropertyPath OpenPath
        {
            get { return new System.Windows.PropertyPath(Open); }
        }
        public static System.Windows.PropertyPath OperationPath
        {
            get { return new System.Windows.PropertyPath(Operation); }
        }
        public static System.Windows.PropertyPath Operation_Type_Name_Already_ExistsPath
        {
            get { return new System.Windows.PropertyPath(Operation_Type_Name_Already_Exists); }
        }
        public static System.Windows.PropertyPath Operation_TypesPath
        {
            get { return new System.Windows.PropertyPath(Operation_Types); }
        }
        public static System.Windows.PropertyPath Override_Responsible_On_All_Operations_And_CheckpointsPath
        {
            get { return new System.Windows.PropertyPath(Override_Responsible_On_All_Operations_And_Checkpoints); }
        }
        public static System.Windows.PropertyPath Parameters_Used_When_Starting_ProgramPath
        {
            get { return new System.Windows.PropertyPath(Parameters_Used_When_Starting_Program); }
        }
        public static System.Windows.PropertyPath PeriodPath
        {
            get { return new System.Windows.PropertyPath(Period); }
        }
        /// <summary>
        /// Periodized_As_Calendar_YearPath follows PeriodPath because the key Period is a prefix of
        /// Periodized_As_Calendar_Year, mirroring the constant order.
        /// </summary>
        public static System.Windows.PropertyPath Periodized_As_Calendar_YearPath
        {
            get { return new System.Windows.PropertyPath(Periodized_As_Calendar_Year); }
        }
        public static System.Windows.PropertyPath Remove_AssignmentPath
        {
            get { return new System.Windows.PropertyPath(Remove_Assignment); }
        }
        public static System.Windows.PropertyPath Remove_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Remove_Check_Point); }
        }
        public static System.Windows.PropertyPath Remove_Command_From_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Remove_Command_From_Check_Point); }
        }
        public static System.Windows.PropertyPath Remove_Command_From_Operation_TypePath
        {
            get { return new System.Windows.PropertyPath(Remove_Command_From_Operation_Type); }
        }
        public static System.Windows.PropertyPath Remove_OperationPath
        {
            get { return new System.Windows.PropertyPath(Remove_Operation); }
        }
        public static System.Windows.PropertyPath ResponsiblePath
        {
            get { return new System.Windows.PropertyPath(Responsible); }
        }
        public static System.Windows.PropertyPath Save_OperationPath
        {
            get { return new System.Windows.PropertyPath(Save_Operation); }
        }
        public static System.Windows.PropertyPath Show_Active_OperationsPath
        {
            get { return new System.Windows.PropertyPath(Show_Active_Operations); }
        }
        public static System.Windows.PropertyPath Show_All_YearsPath
        {
            get { return new System.Windows.PropertyPath(Show_All_Years); }
        }
        public static System.Windows.PropertyPath Show_Own_OperationsPath
        {
            get { return new System.Windows.PropertyPath(Show_Own_Operations); }
        }
        public static System.Windows.PropertyPath SignaturePath
        {
            get { return new System.Windows.PropertyPath(Signature); }
        }
        public static System.Windows.PropertyPath Start_DatePath
        {
            get { return new System.Windows.PropertyPath(Start_Date); }
        }
        public static System.Windows.PropertyPath Support_Movie_TextPath
        {
            get { return new System.Windows.PropertyPath(Support_Movie_Text); }
        }
        public static System.Windows.PropertyPath Support_Movie_UrlPath
        {
            get { return new System.Windows.PropertyPath(Support_Movie_Url); }
        }
        public static System.Windows.PropertyPath TimeView_Operation_Include_DatesPath
        {
            get { return new System.Windows.PropertyPath(TimeView_Operation_Include_Dates); }
        }
        public static System.Windows.PropertyPath To_DoPath
        {
            get { return new System.Windows.PropertyPath(To_Do); }
        }
        public static System.Windows.PropertyPath ToDoPath
        {
            get { return new System.Windows.PropertyPath(ToDo); }
        }
        public static System.Windows.PropertyPath UnClose_OperationPath
        {
            get { return new System.Windows.PropertyPath(UnClose_Operation); }
        }
        public static System.Windows.PropertyPath Want_To_Delete_The_Command_From_Check_PointPath
        {
            get { return new System.Windows.PropertyPath(Want_To_Delete_The_Command_From_Check_Point); }
        }
        public static System.Windows.PropertyPath Work_TypesPath
        {
            get { return new System.Windows.PropertyPath(Work_Types); }
        }
        /// <summary>
        /// YearPath is the last property and, like the rest, never passes null or an empty string,
        /// since every constant is a nonempty literal; each read returns a fresh path whose text is
        /// Year.
        /// </summary>
        public static System.Windows.PropertyPath YearPath
        {
            get { return new System.Windows.PropertyPath(Year); }
        }
    }
}
