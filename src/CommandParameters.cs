/*
 * Groups what a remote command needs: command text, timeout in seconds, interactive flag,
 * credentials and chosen computer names.
 */
using System.Collections.Generic;

namespace Remote_Commander
{
    public struct CommandParameters
    {
        public string remoteCommand { get; set; }
        public int timeoutSeconds { get; set; }
        public bool interactiveCommand { get; set; }
        public string domainUsername { get; set; }
        public string password { get; set; }
        public List<string> selectedComputers { get; set; }

    }
}
