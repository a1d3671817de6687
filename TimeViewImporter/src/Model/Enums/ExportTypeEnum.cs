/*
 * Lists the two export sources the export type selection can hold.
 */
namespace TimeViewImporter.Model.Enums
{
    public enum ExportTypeEnum
    {
        FromBureau,
        FromTimeRegFile
    }
}
