/*
 * Shared constants for the importer, including the default invoice number of one.
 */
namespace TimeViewImporter.Constants
{
    public static class Constant
    {
        public const string TimeViewSuperAdminName = "timeviewadmin";
        public const string TimeViewSuperAdminPassword = "password";

        public const int DefaultInvoiceNumber = 1;
    }
}
