namespace Cyvevia.Bureau.Base.Services.Authorization
{
    public static class AuthorizationUtil
    {
        /// <summary>A new right named after the given object; the caller fills in the rest.</summary>
        public static IAuthorizationObject GetAuthorizationObject(string name)
        {
            return new AuthorizationObject { Name = name };
        }

        private class AuthorizationObject : IAuthorizationObject
        {
            public Enums.AuthorizationGroupsEnum GroupName { get; set; }

            public string Name { get; set; }

            public string Description { get; set; }

            public string Key { get; set; }
        }
    }
}
