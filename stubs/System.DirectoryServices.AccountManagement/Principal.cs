// Replacement for the outside library System.DirectoryServices.AccountManagement, which Mono lacks: only the
// members that Remote_Commander calls, doing their work as LDAP searches through System.DirectoryServices.
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace System.DirectoryServices.AccountManagement
{
    public abstract class Principal
    {
        internal PrincipalContext context;
        /// <summary>The LDAP object class of the entries that this kind of principal stands for.</summary>
        internal string objectClass;

        public string Name { get; set; }
    }

    public class ComputerPrincipal : Principal
    {
        public ComputerPrincipal(PrincipalContext context)
        {
            this.context = context;
            this.objectClass = "computer";
        }
    }

    public class GroupPrincipal : Principal
    {
        /// <summary>The distinguished names of the group's members.</summary>
        internal List<string> members = new List<string>();

        internal GroupPrincipal(PrincipalContext context)
        {
            this.context = context;
            this.objectClass = "group";
        }

        /// <summary>The group whose cn is identityValue, or null when there is none.</summary>
        public static GroupPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            var escaped = new StringBuilder();
            foreach (char c in identityValue)
            {
                escaped.Append("\\*()\0".IndexOf(c) >= 0 ? "\\" + ((int)c).ToString("x2") : c.ToString());
            }
            List<Principal> groups = context.Find("(&(objectClass=group)(cn=" + escaped + "))");
            return groups.Count == 0 ? null : (GroupPrincipal)groups[0];
        }

        /// <summary>The members; when recursive, those of nested groups instead of the groups themselves.</summary>
        public PrincipalSearchResult<Principal> GetMembers(bool recursive)
        {
            var found = new List<Principal>();
            AddMembers(found, recursive, new HashSet<string>());
            return new PrincipalSearchResult<Principal>(found);
        }

        void AddMembers(List<Principal> found, bool recursive, HashSet<string> seen)
        {
            foreach (string dn in members)
            {
                // A member reached twice, through two groups or a cycle, counts once.
                if (!seen.Add(dn))
                {
                    continue;
                }
                foreach (Principal member in context.Read(dn))
                {
                    if (recursive && member is GroupPrincipal)
                    {
                        ((GroupPrincipal)member).AddMembers(found, true, seen);
                    }
                    else
                    {
                        found.Add(member);
                    }
                }
            }
        }
    }

    public class PrincipalSearcher
    {
        readonly Principal queryFilter;

        public PrincipalSearcher(Principal queryFilter)
        {
            this.queryFilter = queryFilter;
        }

        /// <summary>Every entry under the naming context of the query filter's kind.</summary>
        public PrincipalSearchResult<Principal> FindAll()
        {
            return new PrincipalSearchResult<Principal>(queryFilter.context.Find("(objectClass=" + queryFilter.objectClass + ")"));
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>
    {
        readonly List<T> items;

        internal PrincipalSearchResult(List<T> items)
        {
            this.items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
