/*
 * The kinds of address a person has: main, invoice or visiting.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum AddressTypeEnum
    {
        MAIN_ADDRESS = 1,
        INVOICE_ADDRESS = 2,
        VISIT_ADDRESS = 3
    }
}
