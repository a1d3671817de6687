namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>The program-wide filter of lists: everything, my office, my customers or my company.</summary>
    public enum SystemFilterEnum
    {
        None = 0,
        MyOffice = 1,
        MyCustomers = 2,
        MyCompany = 3
    }
}
