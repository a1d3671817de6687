namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// A key/value setting of the bureau; the keys are listed in SettingKeys.
    /// </summary>
    public class Setting
    {
        public int Id { get; set; }

        public string Key { get; set; }

        public string Value { get; set; }
    }
}
