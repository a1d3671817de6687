namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The bureau's own company details, as an office presents them.
    /// </summary>
    public class BureauInformation
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
