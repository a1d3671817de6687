namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// Which transit-folder files the scanning screen shows, from the narrowest to the widest: the
    /// user's own, the user's main office, the user's offices, all. The screen names them Mine,
    /// Office, MyOffices and All, the counts User, MainOffice, MyOffices and Any: each pair is one
    /// value.
    /// </summary>
    public enum DocumentSavingFilter
    {
        User = 0,
        Mine = User,
        MainOffice = 1,
        Office = MainOffice,
        MyOffices = 2,
        Any = 3,
        All = Any
    }
}
