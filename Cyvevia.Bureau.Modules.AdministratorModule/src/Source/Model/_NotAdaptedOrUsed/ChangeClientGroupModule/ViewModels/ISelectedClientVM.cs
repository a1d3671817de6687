/*
 * Defines one selected-client row. Its properties are get-only and bound: id, name, two emails,
 * comment, a nullable last-updated time, selection and status. Four tag methods mark the row
 * succeeded, failed, pending or ignored, and only TagAsFailed carries a message.
 */
using System;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels
{
    public interface ISelectedClientVM
    {
        IBoundProperty<DateTime?> LastUpdatedB { get; }
        IBoundProperty<string> CommentB { get; }
        IBoundProperty<bool> IsSelectedB { get; }
        IBoundProperty<int> ClientIdB { get; }
        IBoundProperty<string> NameB { get; }
        IBoundProperty<string> StatusB { get; }
        IBoundProperty<string> EmailB { get; }
        IBoundProperty<string> Email2B { get; }

        void TagAsSucceeded();
        void TagAsFailed(string message);
        void TagAsPending();
        void TagAsIgnored();
    }
}
