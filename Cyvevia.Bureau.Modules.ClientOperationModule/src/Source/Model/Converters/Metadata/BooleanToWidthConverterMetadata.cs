/*
 * Provides Convert, ConvertBack and ProvideValue as constants, each one equal to its name, for
 * BooleanToWidthConverter.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Converters.Metadata
{
  public static class BooleanToWidthConverterMetadata
  {
    public const string Convert = "Convert";
    public const string ConvertBack = "ConvertBack";
    public const string ProvideValue = "ProvideValue";
  }
}
