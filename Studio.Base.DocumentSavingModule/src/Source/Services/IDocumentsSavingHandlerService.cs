/*
 * Declares an authorization-capable service whose one member returns an untyped default view.
 */
using Cyvevia.Bureau.Base.Services.Authorization;

namespace Studio.Base.DocumentSavingModule.Source.Services
{
    public interface IDocumentsSavingHandlerService : IAuthorizationCapable
    {
        object ReturnDefaultView();
    }
}
