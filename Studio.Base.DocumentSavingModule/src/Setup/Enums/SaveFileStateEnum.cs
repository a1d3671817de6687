/*
 * Names the three outcomes a save-to-storage call can report.
 */
namespace Studio.Base.DocumentSavingModule.Setup.Enums
{
    public enum SaveFileStateEnum
    {
        FileSaveSuccess,
        FileSaveFailed,
        FileSaveSuccessOnlyCopied
    }
}
