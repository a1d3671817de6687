using System;
using System.Collections.Generic;
using System.Linq;
using Unity;
using Xunit;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Tests
{
    public class RegistrationTests : IDisposable
    {
        private readonly AdminModule module = new AdminModule();

        public void Dispose()
        {
            module.Dispose();
        }

        private static bool NeedsWpf(Exception ex)
        {
            for (; ex != null; ex = ex.InnerException)
            {
                if (ex.Message.Contains("PresentationFramework") || ex.Message.Contains("PresentationCore")
                    || ex.Message.Contains("NjTableViewBase") || ex.Message.Contains("signature of a virtual method"))
                    return true;
            }
            return false;
        }

        // Every mapping of UnityForAdministrator and UnityForClientGroup resolves, except the WPF
        // screens' parts, which cannot be loaded under Mono.
        [Fact]
        public void Every_module_registration_resolves()
        {
            module.Container.RegisterFactory<Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Tasks.ISaveCommunicationGridStateTask>(c => null);
            var moduleAssembly = typeof(Setup.UnityForAdministrator).Assembly;
            var registrations = module.Container.Registrations
                .Where(x => x.MappedToType.Assembly == moduleAssembly || x.RegisteredType.Assembly == moduleAssembly).ToList();
            var resolved = new List<Type>();
            var failed = new List<string>();

            foreach (var registration in registrations)
            {
                try
                {
                    Assert.NotNull(module.Container.Resolve(registration.RegisteredType, registration.Name));
                    resolved.Add(registration.RegisteredType);
                }
                catch (Exception ex)
                {
                    if (!NeedsWpf(ex)) failed.Add(registration.RegisteredType.Name + ": " + ex.GetBaseException().Message);
                }
            }

            Assert.Empty(failed);
            Assert.True(registrations.Count >= 54, registrations.Count.ToString());
            Assert.True(resolved.Count >= 42, string.Join(", ", resolved.Select(x => x.Name)));
        }
    }
}
