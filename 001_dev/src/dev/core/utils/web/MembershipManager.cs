/*
 * Builds SQL Server membership and role providers, and a profile provider when enabled, for one
 * application and connection. It then writes them through reflection into the private static
 * fields of Membership, Roles and ProfileManager, so those static ASP.NET classes use them as
 * their default providers. Provider names come from a hash of the application name and connection
 * text, so a second manager for the same pair adds no duplicate to the provider collections but
 * still replaces the default provider. The public methods check their arguments and forward to the
 * provider instances held in fields.
 */
using System; 
using System.Linq; 
using System.Reflection; 
using System.Security.Cryptography; 
using System.Text;
using System.Web; 
using System.Web.Security; 
using System.Configuration; 
using System.Configuration.Provider; 
using System.Web.Profile; 
using System.Collections.Specialized; 
using dev.core.utils.crypto;
 
namespace dev.core.utils.web 
{ 
    /// MembershipManager helps to enable membership, role & profile support for ASP.NET applications. 
    public class MembershipManager : IDisposable 
    {
        /// <summary>
        /// The constructor applies these once. The hash choice, e-mail uniqueness and password
        /// rules configure the membership provider, and the profile flag and names decide whether a
        /// profile provider exists and which properties it handles.
        /// </summary>
        public class MembershipOptions
        {
            public bool useSHA256HashAlgorithm { get; set; }
            public bool requiresUniqueEmail { get; set; }
            public int minRequiredPasswordLength { get; set; }
            public int minRequiredNonalphanumericCharacters { get; set; }
            public string passwordStrengthRegularExpression { get; set; }
            public int? passwordExpiresAfterDays { get; set; }
            public bool useProfileProvider { get; set; }
            public string[] profileProperties { get; set; }
        }

        /// <summary>
        /// Builds a new collection on every read, declaring each name in profileProperties as a
        /// string property with provider-specific serialization and AllowAnonymous false. With
        /// profiles off or no names it is empty.
        /// </summary>
        private SettingsPropertyCollection _properties
        {
            get
            {
                var entry = new SettingsAttributeDictionary();
                entry.Add("AllowAnonymous", false);
                SettingsPropertyCollection properties;
                properties = new SettingsPropertyCollection();
                if (_options.useProfileProvider && _options.profileProperties != null)
                {
                    _options.profileProperties.ToList().ForEach(p =>
                    {
                        properties.Add(new SettingsProperty(p, typeof(string), null, false, "", SettingsSerializeAs.ProviderSpecific, entry, false, true));
                    });
                }
                return properties;
            }
        }

        /// <summary>
        /// Providers created by the constructor. _profile stays null unless useProfileProvider is
        /// set.
        /// </summary>
        SqlMembershipProvider _membership;
        SqlRoleProvider _roles;
        SqlProfileProvider _profile;
        MembershipOptions _options;

        /// Constructor. 
        /// Usually a connection string or name on config file. 
        /// An application name. Used to uniquely identify each user for each application. And it is also used to generate unique provider names. 
        /// The ASP.NET Membership Options. 
        public MembershipManager(string nameOrConnectionString, string applicationName, MembershipOptions options)
        {
            // All argument checks run before any static field is written.
            if (string.IsNullOrWhiteSpace(nameOrConnectionString))
                throw new ArgumentNullException("nameOrConnectionString");
            if (string.IsNullOrWhiteSpace(applicationName))
                throw new ArgumentNullException("applicationName");
            if (options == null)
                throw new ArgumentNullException("options");

            _options = options;

            // Try to find the connection string in the web.config first. 
            string name;
            // name receives the configuration entry name when the text is read as one; otherwise
            // the full text goes to the providers as a raw connection string.
            var isConnectionStringName = ParseNameOrConnectionString(nameOrConnectionString, out name);

            // Generates an unique name base on app name & connection string. 
            var provider_name_generator = string.Format("{0}|{1}", applicationName, nameOrConnectionString);
            // The same application name and connection text always give the same digest. For
            // example, "shop|MyDb" yields one fixed hex prefix for MembershipProvider,
            // RoleProvider and ProfileProvider, which lets the duplicate checks below recognize an
            // earlier registration.
            var provider_hash = Cryptography.ToHex(Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, Encoding.ASCII.GetBytes(provider_name_generator)));

            #region SqlMembershipProvider

            {
                var provider_name = provider_hash + "MembershipProvider";
                 
                var providerParams = new NameValueCollection();
 
                if (isConnectionStringName)
                {
                    providerParams.Add("connectionStringName", name);
                }
                else
                {
                    providerParams.Add("connectionString", nameOrConnectionString);
                }
 
                // Passwords are stored hashed and cannot be read back, so retrieval stays off.
                // Resets stay on without a security answer, which ResetPassword relies on when it
                // passes null.
                providerParams.Add("enablePasswordRetrieval", "false");
                providerParams.Add("enablePasswordReset", "true");
                providerParams.Add("requiresQuestionAndAnswer", "false");
                providerParams.Add("applicationName", applicationName);
                providerParams.Add("requiresUniqueEmail", options.requiresUniqueEmail ? "true" : "false");
                providerParams.Add("passwordFormat", "Hashed");
                providerParams.Add("name", provider_name);
                 
                if (!string.IsNullOrEmpty(options.passwordStrengthRegularExpression))
                {
                    providerParams.Add("passwordStrengthRegularExpression", options.passwordStrengthRegularExpression);
                }
 
                // Options left unset reach the provider as "0" for both counts.
                providerParams.Add("minRequiredPasswordLength", options.minRequiredPasswordLength.ToString());
                providerParams.Add("minRequiredNonalphanumericCharacters", options.minRequiredNonalphanumericCharacters.ToString());
 
                // Initializes the membership provider. 
                _membership = new SqlMembershipProvider();
                // Initialize must run before the instance is published, since the provider takes
                // all its settings from providerParams here.
                _membership.Initialize(provider_name, providerParams);

                // Use reflection to initialize Membership. 
                var bindings = BindingFlags.NonPublic | BindingFlags.Static;
                // Each named private static field must exist in the loaded System.Web. GetField
                // returns null for an unknown name, and the following SetValue then throws.
                var t_m = typeof(Membership);
 
                // Avoids flushing Membership settings. 
                t_m.GetField("s_Initialized", bindings).SetValue(null, true);
                t_m.GetField("s_InitializedDefaultProvider", bindings).SetValue(null, true);
                t_m.GetField("s_InitializeException", bindings).SetValue(null, null);
 
                // Replaces the hash & provider properties. 
                t_m.GetField("s_HashAlgorithmType", bindings).SetValue(null, options.useSHA256HashAlgorithm ? "SHA256" : "SHA1");
                // Together with the previous line, this sets the hash algorithm to SHA256 when
                // useSHA256HashAlgorithm is set and to SHA1 otherwise.
                t_m.GetField("s_HashAlgorithmFromConfig", bindings).SetValue(null, true);
                // The default provider is replaced even when a provider of this name is already
                // registered, so the newest instance becomes Membership.Provider.
                t_m.GetField("s_Provider", bindings).SetValue(null, _membership);
 
                // Adds new provider.
                var o_mc = t_m.GetField("s_Providers", bindings).GetValue(null) as MembershipProviderCollection ?? new MembershipProviderCollection();
                // A collection that has been frozen with SetReadOnly cannot take new entries. So
                // the code copies the other providers into a new collection, appends this one,
                // freezes it and swaps the field; a null field starts from an empty collection.
                var providers = o_mc.OfType<MembershipProvider>();
                // If the name is already present, for example after an earlier manager for the
                // same application and connection, the collection keeps the earlier instance.
                if (providers.Where(p => p.Name == provider_name).Count() == 0)
                {
                    var mc = new MembershipProviderCollection();
                    foreach (MembershipProvider p in providers.Where(p => p.Name != provider_name))
                    {
                        mc.Add(p);
                    }
                    mc.Add(_membership);
                    mc.SetReadOnly();

                    t_m.GetField("s_Providers", bindings).SetValue(null, mc);
                }
            }
 
            #endregion 
 
            #region SqlRoleProvider

            {
                // Same steps as for membership; the role provider needs only the connection and
                // the application name.
                var provider_name = provider_hash + "RoleProvider";
                 
                var providerParams = new NameValueCollection();
                 
                if (isConnectionStringName)
                {
                    providerParams.Add("connectionStringName", name);
                }
                else
                {
                    providerParams.Add("connectionString", nameOrConnectionString);
                }
 
                providerParams.Add("applicationName", applicationName);
 
                _roles = new SqlRoleProvider();
                _roles.Initialize(provider_name, providerParams);

                // Use reflection to store the new provider. 
                var bindings = BindingFlags.NonPublic | BindingFlags.Static;
                var t_r = typeof(Roles);
 
                // Avoids flushing Roles settings. 
                t_r.GetField("s_Initialized", bindings).SetValue(null, true);
                t_r.GetField("s_InitializedDefaultProvider", bindings).SetValue(null, true);
                t_r.GetField("s_InitializeException", bindings).SetValue(null, null);
                // Sets the private enabled flag so Roles treats role management as on.
                t_r.GetField("s_Enabled", bindings).SetValue(null, true);
                t_r.GetField("s_Provider", bindings).SetValue(null, _roles);
 
                // Adds new provider.
                var o_rc = t_r.GetField("s_Providers", bindings).GetValue(null) as RoleProviderCollection ?? new RoleProviderCollection();
                var providers = o_rc.OfType<RoleProvider>();
                if (providers.Where(p => p.Name == provider_name).Count() == 0)
                {
                    var mc = new RoleProviderCollection();
                    foreach (RoleProvider p in providers.Where(p => p.Name != provider_name))
                    {
                        mc.Add(p);
                    }
                    mc.Add(_roles);
                    mc.SetReadOnly();

                    t_r.GetField("s_Providers", bindings).SetValue(null, mc);
                }
            }

            #endregion

            #region SqlProfileProvider
 
            // Skipped when profiles are off, leaving _profile null. The profile methods test the
            // same option before using it.
            if (options.useProfileProvider)
            {
                var profile_name = provider_hash + "ProfileProvider";
                 
                var providerParams = new NameValueCollection(); 
                if (isConnectionStringName)
                {
                    providerParams.Add("connectionStringName", name);
                }
                else
                {
                    providerParams.Add("connectionString", nameOrConnectionString);
                }
                providerParams.Add("applicationName", applicationName);

                _profile = new SqlProfileProvider();
                _profile.Initialize(profile_name, providerParams);

                // Use reflection to store the new provider. 
                var bindings = BindingFlags.NonPublic | BindingFlags.Static;
                var t_p = typeof(ProfileManager);
                // Avoids flushing Profile settings. 
                t_p.GetField("s_Initialized", bindings).SetValue(null, true);
                t_p.GetField("s_InitializeDefaultProvider", bindings).SetValue(null, true);
                t_p.GetField("s_Enabled", bindings).SetValue(null, true);
                t_p.GetField("s_Provider", bindings).SetValue(null, _profile);
                // Adds new provider.
                var o_pc = t_p.GetField("s_Providers", bindings).GetValue(null) as ProfileProviderCollection ?? new ProfileProviderCollection();
                var providers = o_pc.OfType<ProfileProvider>();
                if (providers.Where(p => p.Name == profile_name).Count() == 0)
                {
                    var mc = new ProfileProviderCollection();
                    foreach (ProfileProvider p in providers.Where(p => p.Name != profile_name))
                    {
                        mc.Add(p);
                    }
                    mc.Add(_profile);
                    mc.SetReadOnly();

                    t_p.GetField("s_Providers", bindings).SetValue(null, mc);
                }
            }

            #endregion Profile
        }

        /// <summary>
        /// Returns true with name set when the text names a configuration entry, and false with
        /// name null for a raw connection string. "MyDb" has no '=' and gives true with "MyDb".
        /// "name = MyDb" gives true with "MyDb". "Server=a;Database=b" has two '=' signs and gives
        /// false. "Server=a" has one '=' but its key is not name, so it gives false.
        /// </summary>
        bool ParseNameOrConnectionString(string nameOrConnectionString, out string name)
        {
            var equalSignPos = nameOrConnectionString.IndexOf('=');
            // No equal-sign in the string, assuming to be a name. 
            if (equalSignPos < 0)
            {
                name = nameOrConnectionString;
                return true;
            }
            // With more than one equal-sign in the string, assuming to be a connection string. 
            if (nameOrConnectionString.IndexOf('=', equalSignPos + 1) >= 0)
            {
                name = null;
                return false;
            }
            // With name=value string, assuming to be a name. 
            if (nameOrConnectionString.Substring(0, equalSignPos).Trim().Equals("name", StringComparison.OrdinalIgnoreCase))
            {
                name = nameOrConnectionString.Substring(equalSignPos + 1).Trim();
                return true;
            }
            // With illegal string found, assuming to be a connection string. 
            name = null;
            return false;
        }

        /// Access user passwords and functions. 
        public string ResetPassword(string username)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            // A null answer is accepted because requiresQuestionAndAnswer is false. The provider
            // returns the newly generated password.
            return _membership.ResetPassword(username, null);
        }

        public void ChangePassword(string username, string old_password, string new_password)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            if (string.IsNullOrWhiteSpace(old_password))
                throw new ArgumentNullException("old_password");
            if (string.IsNullOrWhiteSpace(new_password))
                throw new ArgumentNullException("new_password");
            // A false result, such as for a wrong old password, is turned into an exception
            // instead of being returned.
            if (!_membership.ChangePassword(username, old_password, new_password))
            {
                throw new System.UnauthorizedAccessException();
            }
        }

        public bool ValidateUser(string username, string password)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            if (string.IsNullOrWhiteSpace(password))
                throw new ArgumentNullException("password");
            return _membership.ValidateUser(username, password);
        }

        public bool ExistsUser(string username)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            // Passing false for userIsOnline means the lookup does not update the user's activity
            // time.
            return _membership.GetUser(username, false) != null;
        }

        public Guid? ConvertKeyFromUser(string username)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            // Null when the user does not exist or the stored key is not a Guid.
            return _membership.GetUser(username, false)?.ProviderUserKey as Guid?;
        }

        public string ConvertKeyToUser(Guid userkey)
        {
            // Null when no user has this key.
            return _membership.GetUser(userkey, false)?.UserName;
        }

        public string[] GetUsers()
        {
            int total_records;
            // A single page of int.MaxValue records starting at page 0 fetches every user in one
            // call; the total count is discarded.
            return _membership.GetAllUsers(0, int.MaxValue, out total_records).OfType<MembershipUser>().Select(p=>p.UserName).ToArray();
        }

        public string[] GetAllRoles()
        {
            return _roles.GetAllRoles();
        }

        public string[] GetRolesForUser(string username)
        {
            return _roles.GetRolesForUser(username);
        }

        public string[] GetUsersInRole(string role)
        {
            if (string.IsNullOrWhiteSpace(role))
                throw new ArgumentNullException("role");
            return _roles.GetUsersInRole(role);
        }

        public bool IsUserInRole(string username, string role)
        {
            return _roles.IsUserInRole(username, role);
        }

        /// <summary>
        /// Loads all declared profile values for the user and returns the named one, or null when
        /// profiles are off or no properties are declared. property must be one of
        /// profileProperties, since only those names are loaded.
        /// </summary>
        public object GetProfileValue(string username, string property)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            if (string.IsNullOrWhiteSpace(property))
                throw new ArgumentNullException("property");
            if (_options.useProfileProvider && _options.profileProperties != null)
            {
                // The provider takes the user name and the authenticated flag from this context to
                // locate the profile.
                var context = new SettingsContext();
                context.Add("UserName", username);
                context.Add("IsAuthenticated", true);
                return _profile.GetPropertyValues(context, _properties)[property].PropertyValue;
            }
            else
            {
                return null;
            }
        }

        public T GetProfileValue<T>(string username, string property) 
        {
            // A null result casts only to a reference or nullable T; for a value type it throws.
            return (T)GetProfileValue(username, property);
        }

        public void SetProfileValue(string username, string property, object value)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            if (string.IsNullOrWhiteSpace(property))
                throw new ArgumentNullException("property");
            if (_options.useProfileProvider && _options.profileProperties != null)
            {
                var context = new SettingsContext();
                context.Add("UserName", username);
                context.Add("IsAuthenticated", true);
                // All declared values are loaded, the named one is changed, and the whole
                // collection is written back. With profiles off the method does nothing.
                var o_values = _profile.GetPropertyValues(context, _properties);
                o_values[property].PropertyValue = value;
                _profile.SetPropertyValues(context, o_values);
            }
        }
 
        public void AddUserToRole(string username, string role)
        {
            AddUserToRole(username, new string[] { role });
        }

        /// <summary>
        /// Roles that do not exist yet are created first, because the provider rejects unknown role
        /// names when adding users to roles.
        /// </summary>
        public void AddUserToRole(string username, string[] roles)
        {
            // Creates any missing roles.
            foreach (var r in roles)
            {
                if (!_roles.RoleExists(r))
                {
                    _roles.CreateRole(r);
                }
            }
            _roles.AddUsersToRoles(new string[] { username }, roles);
        }

        public void RemoveUserFromRole(string username, string role)
        {
            RemoveUserFromRole(username, new string[] { role });
        }

        public void RemoveUserFromRole(string username, string[] roles)
        {
            _roles.RemoveUsersFromRoles(new string[] { username }, roles);
        }

        public void CreateUser(string username, string password, string role)
        {
            CreateUser(username, password, new string[] { role });
        }

        public void CreateUser(string username, string password, string[] roles)
        {
            if (string.IsNullOrWhiteSpace(username))
                throw new ArgumentNullException("username");
            if (string.IsNullOrWhiteSpace(password))
                throw new ArgumentNullException("password");
            if(roles == null)
                throw new ArgumentNullException("roles");
            // Creates the user with Application Name. 
            MembershipCreateStatus createStatus;
            // The user name also serves as the e-mail address, so with requiresUniqueEmail the
            // e-mail check follows user names. No question or answer is stored, the account starts
            // approved, and it gets a new Guid as its key.
            _membership.CreateUser(username, password, username, null, null, true, Guid.NewGuid(), out createStatus);
            if (createStatus == MembershipCreateStatus.Success)
            {
                // Roles are assigned only after the user exists, and an empty array skips
                // assignment. If adding roles fails, the created user remains.
                if (roles.Count() > 0)
                {
                    AddUserToRole(username, roles);
                }
            }
            else
            {
                // Fails. 
                throw new MembershipCreateUserException(createStatus);
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Only this instance's references are dropped. The providers stay installed in Membership,
        /// Roles and ProfileManager and keep working through them.
        /// </summary>
        public void Dispose()
        {
            if (_membership != null)
            {
                _membership = null;
            }
            if (_roles != null)
            {
                _roles = null;
            }
            if (_profile != null)
            {
                _profile = null;
            }
        }

        #endregion 
    }
}
