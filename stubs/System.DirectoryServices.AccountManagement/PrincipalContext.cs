// Replacement for the outside library System.DirectoryServices.AccountManagement, which Mono lacks: only the
// members that Remote_Commander calls, doing their work as LDAP searches through System.DirectoryServices.
using System.Collections.Generic;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Domain = 1
    }

    public class PrincipalContext
    {
        /// <summary>A host name, or host:port.</summary>
        internal string server;
        internal string namingContext;

        public PrincipalContext(ContextType contextType, string name)
        {
            this.server = name;
            // Reading the root entry contacts the server, and throws when it cannot be contacted.
            SearchResult root = Search("", "(objectClass=*)", SearchScope.Base, "namingContexts")[0];
            this.namingContext = (string)root.Properties["namingContexts"][0];
        }

        /// <summary>The computers and groups under the naming context that the LDAP filter matches.</summary>
        internal List<Principal> Find(string filter)
        {
            return Principals(Search(namingContext, filter, SearchScope.Subtree, "objectClass", "cn", "member"));
        }

        /// <summary>The entry of that distinguished name, when it is a computer or a group.</summary>
        internal List<Principal> Read(string dn)
        {
            return Principals(Search(dn, "(objectClass=*)", SearchScope.Base, "objectClass", "cn", "member"));
        }

        List<Principal> Principals(List<SearchResult> results)
        {
            var principals = new List<Principal>();
            foreach (SearchResult result in results)
            {
                ResultPropertyValueCollection classes = result.Properties["objectClass"];
                Principal principal;
                if (classes.Contains("group"))
                {
                    var group = new GroupPrincipal(this);
                    foreach (string member in result.Properties["member"])
                    {
                        group.members.Add(member);
                    }
                    principal = group;
                }
                else if (classes.Contains("computer"))
                {
                    principal = new ComputerPrincipal(this);
                }
                else
                {
                    continue;
                }
                principal.Name = (string)result.Properties["cn"][0];
                principals.Add(principal);
            }
            return principals;
        }

        internal List<SearchResult> Search(string dn, string filter, SearchScope scope, params string[] properties)
        {
            var results = new List<SearchResult>();
            string path = "LDAP://" + server + (dn == string.Empty ? string.Empty : "/" + dn);
            using (var searcher = new DirectorySearcher(new DirectoryEntry(path), filter, properties, scope))
            {
                foreach (SearchResult result in searcher.FindAll())
                {
                    results.Add(result);
                }
            }
            return results;
        }
    }
}
