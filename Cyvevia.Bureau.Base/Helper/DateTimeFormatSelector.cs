namespace Cyvevia.Bureau.Base.Helper
{
    /// <summary>
    /// A named choice of date formats: Name is shown, Value lists the exact formats accepted.
    /// </summary>
    public class DateTimeFormatSelector
    {
        public string Name { get; set; }

        public string[] Value { get; set; }
    }
}
