/*
 * String name constants for deleting operation types, plus a WPF PropertyPath built from one of
 * them.
 */
namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl.Metadata
{
    using System.Windows;

    public static class DeleteOperationTypeServiceMetadata
    {
        /// <summary>
        /// These two constants differ only by letter case, so case-insensitive comparisons treat
        /// them as equal.
        /// </summary>
        public const string container = "container";
        public const string Container = "Container";

        public const string DeleteOperationType = "DeleteOperationType";
        public const string PersonHasOperationType = "PersonHasOperationType";
        public const string DeleteOperationTypeOnPerson = "DeleteOperationTypeOnPerson";

        public static PropertyPath ContainerPath
        {
            get
            {
                // Each read builds a new PropertyPath from the capitalized Container constant, not
                // the lowercase one.
                return new PropertyPath(Container);
            }
        }
    }
}
