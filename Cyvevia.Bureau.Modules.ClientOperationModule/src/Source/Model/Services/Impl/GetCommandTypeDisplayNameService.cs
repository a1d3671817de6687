using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services.Impl
{
    /// <summary>
    /// The implementation for displaying proper names for documents or records
    /// </summary>
    public class GetCommandTypeDisplayNameService : IGetCommandTypeDisplayNameService
    {
        /// <summary>
        /// Shows the name of the operation type
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        public string GetDisplayName(OperationType operationType)
        {
            // Without a command there is nothing to name, so null is returned rather than an empty
            // string; callers must allow null.
            if (operationType.Command == null)
            {
                return null;
            }
            // Assumes every command carries a command type; a null one throws here.
            CommandType commandType = operationType.Command.CommandType;
            return GetDisplayName(commandType.Name, commandType.DocumentTypeName);
        }
        /// <summary>
        /// Shows the name of the command type of the checkpoint type
        /// </summary>
        /// <param name="checkPointType"></param>
        /// <returns></returns>
        public string GetDisplayName(CheckPointType checkPointType)
        {
            if (checkPointType.Command == null)
            {
                return null;
            }
            CommandType commandType = checkPointType.Command.CommandType;
            return GetDisplayName(commandType.Name, commandType.DocumentTypeName);
        }
        /// <summary>
        /// Shows the names of documents, records or checkpoint in a given format
        /// </summary>
        /// <param name="name"></param>
        /// <param name="documentTypeName"></param>
        /// <returns></returns>
        public string GetDisplayName(string name, string documentTypeName)
        {
            // Example: name "Edit" with document type "Letter" gives "Edit - " followed by the
            // Open resource text and " Letter"; an empty document type gives just "Edit".
            if (string.IsNullOrEmpty(documentTypeName))
            {
                // Formatting a null name yields an empty string here, not null.
                return string.Format("{0}", name);
            }
            return string.Format("{0} - {1} {2}", name, ResourcesClientOperation.Open, documentTypeName);
        }
        /// <summary>
        /// Shows the names of documents, records or checkpoint with its parameters in a given format
        /// </summary>
        /// <param name="operationType"></param>
        /// <returns></returns>
        public string GetDisplayNameWithParameterName(OperationType operationType)
        {
            // Same rule as GetDisplayName: no command gives null, not an empty name.
            if (operationType.Command == null)
            {
                return null;
            }
            CommandType commandType = operationType.Command.CommandType;
            return GetDisplayNameWithParameterName(commandType.Name, commandType.DocumentTypeName, commandType.ParameterName);
        }
        /// <summary>
        /// Shows the Names of Records or command parameters in a given order
        /// </summary>
        /// <param name="checkPointType"></param>
        /// <returns></returns>
        public string GetDisplayNameWithParameterName(CheckPointType checkPointType)
        {
            if (checkPointType.Command == null)
            {
                return null;
            }
            CommandType commandType = checkPointType.Command.CommandType;
            return GetDisplayNameWithParameterName(commandType.Name, commandType.DocumentTypeName, commandType.ParameterName);
        }
        /// <summary>
        /// Shows the display name with the parameter name in a given format
        /// </summary>
        /// <param name="name"></param>
        /// <param name="documentTypeName"></param>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        public string GetDisplayNameWithParameterName(string name, string documentTypeName, string parameterName)
        {
            // Example: "Edit" with parameter "Page" becomes "Edit (Page)"; a null or empty
            // parameter adds nothing and returns the plain display name.
            string displayName = GetDisplayName(name, documentTypeName);

            if (!string.IsNullOrEmpty(parameterName))
            {
                return string.Format("{0} ({1})", displayName, parameterName);
            }

            return GetDisplayName(name, documentTypeName);
        }
    }
}
