/*
 * Holds only Convert and ConvertBack as same-named constants, with no ProvideValue entry.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters.Metadata
{
  public static class StartDateEndDateStringConverterMetadata
  {
    public const string Convert = "Convert";
    public const string ConvertBack = "ConvertBack";
  }
}
