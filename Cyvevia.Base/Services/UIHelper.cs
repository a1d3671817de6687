using System.Windows.Threading;

namespace Cyvevia.Base.Services
{
    public static class UIHelper
    {
        /// <summary>
        /// Pushes a nested dispatcher frame that ends once queued work at Render priority has run,
        /// so pending UI updates happen inside a long synchronous loop.
        /// </summary>
        public static void AllowUIToUpdate()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Render, new DispatcherOperationCallback(delegate
            {
                frame.Continue = false;
                return null;
            }), null);
            Dispatcher.PushFrame(frame);
        }
    }
}
