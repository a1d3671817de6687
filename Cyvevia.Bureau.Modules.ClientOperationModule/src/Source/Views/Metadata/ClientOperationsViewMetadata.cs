/*
 * Holds a constant with the name of the ScrollViewer_OnScrollChanged handler, so that string is
 * defined in one place.
 */
#region

using System;

#endregion

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views.Metadata
{
    public static class ClientOperationsViewMetadata
    {
        public const String ScrollViewer_OnScrollChanged = "ScrollViewer_OnScrollChanged";

    }
}
