/*
 * Reads connection strings from the application's configuration. One property returns the single
 * entry left after two named entries are excluded, and the other returns every entry keyed by
 * name. Both query ConfigurationManager afresh on each call and cache nothing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Xml;

namespace dev.core.utils.web
{
    public static class ConfigurationHelper
    {
        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <value>
        /// The connection string default.
        /// </value>
        /// <exception cref="System.Exception"></exception>
        public static String ConnectionStringDefault
        {
            get
            {
                // Both sides are lowered, so the two excluded names match in any letter case;
                // every other entry is a candidate.
                IEnumerable<ConnectionStringSettings> query =
                    from p in ConfigurationManager.ConnectionStrings.OfType<ConnectionStringSettings>()
                    where p.Name.ToLower() != "SqlWebEventProvider.connectionString".ToLower()
                        && p.Name.ToLower() != "LocalSqlServer".ToLower()
                    select p;
                // Exactly one candidate must remain. For example, entries LocalSqlServer and Main
                // leave only Main, whose string is returned; adding a second named entry throws.
                if (query.Count() > 0)
                {
                    if (query.Count() == 1)
                    {
                        return query.First().ConnectionString;
                    }
                    else
                    {
                        // No order decides between two or more candidates, so more than one is
                        // treated as an error.
                        throw new Exception("configuration.connectionStrings too many connections");
                    }
                }
                else
                {
                    throw new Exception("configuration.connectionStrings collection is empty");
                }
            }
        }

        /// <summary>
        /// Gets the connection strings.
        /// </summary>
        /// <value>
        /// The connection strings.
        /// </value>
        /// <exception cref="System.IO.IOException"></exception>
        /// <exception cref="System.ArgumentNullException"></exception>
        /// <exception cref="System.Configuration.ConfigurationErrorsException"></exception>
        /// <exception cref="System.Security.SecurityException"></exception>
        /// <exception cref="System.Xml.XmlException"></exception>
        public static Dictionary<string, string> ConnectionStrings
        {
            get
            {
                // Unlike ConnectionStringDefault, nothing is excluded here, so entries such as
                // LocalSqlServer appear too.
                return
                    ConfigurationManager.ConnectionStrings
                        .OfType<ConnectionStringSettings>()
                        .ToDictionary(
                            p => p.Name,
                            p => p.ConnectionString);
            }
        }
    }
}
