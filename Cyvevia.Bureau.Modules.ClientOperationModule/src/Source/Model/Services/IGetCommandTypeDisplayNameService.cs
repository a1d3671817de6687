/*
 * Declares display-name builders in two forms, with and without a parameter name. Each form takes
 * either raw name strings, an OperationType or a CheckPointType.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Services
{
  public interface IGetCommandTypeDisplayNameService
  {
    string GetDisplayNameWithParameterName(string name, string documentTypeName, string parameterName);
    string GetDisplayNameWithParameterName(OperationType operationType);
    string GetDisplayNameWithParameterName(CheckPointType checkPointType);

    string GetDisplayName(string name, string documentTypeName); 
    string GetDisplayName(OperationType operationType);
    string GetDisplayName(CheckPointType checkPointType);
  }
}
