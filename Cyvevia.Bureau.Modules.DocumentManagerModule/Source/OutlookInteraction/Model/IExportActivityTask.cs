using System;

namespace Cyvevia.Bureau.Modules.DocumentManagerModule.Source.OutlookInteraction.Model
{
    /// <summary>
    /// Hands an activity to the user's calendar program (Outlook) as an appointment.
    /// </summary>
    public interface IExportActivityTask
    {
        void Do(object owner, DateTime start, int? clientId, string subject, string text);
    }
}
