using System.Linq;
using Cyvevia.Base.Services.DialogService;
using Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose
{
    /// <summary>
    /// Registering a screen for the close guard, asking all registered screens, and the default
    /// questions a screen asks when it has unsaved changes.
    /// </summary>
    public static class GuardedCloseExtensions
    {
        /// <summary>Registers the screen in the container; CloseAll asks every registered one.</summary>
        public static void RegisterForGuardOnClose(this IGuardedClose guarded, IUnityContainer container)
        {
            container.RegisterInstance(typeof(IGuardedClose), guarded.GetType().FullName + "#" + guarded.GetHashCode(), guarded);
        }

        /// <summary>Asks each registered screen to close; false as soon as one refuses.</summary>
        public static bool CloseAll(this IUnityContainer container)
        {
            return container.ResolveAll<IGuardedClose>().ToList().All(x => x.Close());
        }

        public static DialogProvider.MessageBox.YesNoCancelDialogResult DefaultGuardedCloseSaveQuestion(this IGuardedClose guarded, string screenName)
        {
            return DialogProvider.MessageBox.YesNoCancel.Show(
                string.Format("{0} has unsaved changes. Do you want to save them before closing?", screenName),
                screenName, DialogProvider.MessageBox.YesNoCancelDialogResult.Yes, DialogServiceIconEnum.Question);
        }

        public static DialogProvider.MessageBox.YesNoDialogResult DefaultGuardedCloseCantSaveQuestion(this IGuardedClose guarded, string screenName)
        {
            return DialogProvider.MessageBox.YesNo.Show(
                string.Format("{0} has changes that cannot be saved. Close anyway and lose them?", screenName),
                screenName, DialogProvider.MessageBox.YesNoDialogResult.No, DialogServiceIconEnum.Warning);
        }
    }
}
