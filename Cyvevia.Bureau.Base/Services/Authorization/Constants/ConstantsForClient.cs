namespace Cyvevia.Bureau.Base.Services.Authorization.Constants
{
    /// <summary>Keys of the client module's rights.</summary>
    public static class ConstantsForClient
    {
        /// <summary>The right to administrate the template companies (client templates).</summary>
        public const string AuthAdministrateTemplateCompanies = "BEEA090A-8F1E-492A-A868-17971D16AA05";
    }
}
