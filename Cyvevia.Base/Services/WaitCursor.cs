using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Cyvevia.Base.Services
{
    /// <summary>
    /// Shows the wait cursor while work runs. Each StartTracking returns a token; the cursor is
    /// shown while at least one token is unfinished. Where no WPF is at hand (no running
    /// application, e.g. under Mono) the work simply runs.
    /// </summary>
    public class WaitCursor
    {
        private static readonly WaitCursor instance = new WaitCursor();
        private readonly HashSet<Guid> running = new HashSet<Guid>();
        private readonly object sync = new object();

        public static WaitCursor Instance
        {
            get { return instance; }
        }

        /// <summary>Runs the action under the wait cursor.</summary>
        public static void Use(Action action, object owner = null)
        {
            var token = Instance.StartTracking();
            try
            {
                action();
            }
            finally
            {
                Instance.Finished(token);
            }
        }

        public Guid StartTracking(object owner = null, string message = null, int level = 0)
        {
            var token = Guid.NewGuid();
            lock (sync)
            {
                running.Add(token);
                if (running.Count == 1) TrySetCursor(true);
            }
            return token;
        }

        public void Finished(Guid token)
        {
            lock (sync)
            {
                if (running.Remove(token) && running.Count == 0) TrySetCursor(false);
            }
        }

        public bool IsBusy
        {
            get { lock (sync) return running.Count > 0; }
        }

        private static void TrySetCursor(bool busy)
        {
            try
            {
                SetCursor(busy);
            }
            catch (Exception)
            {
                // No WPF here (e.g. under Mono): the work runs without a cursor.
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void SetCursor(bool busy)
        {
            var app = System.Windows.Application.Current;
            if (app == null) return;
            app.Dispatcher.Invoke(new Action(() => Mouse.OverrideCursor = busy ? Cursors.Wait : null));
        }
    }
}
