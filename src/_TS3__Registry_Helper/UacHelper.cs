using System;
using System.Security.Principal;

namespace _TS3__Registry_Helper
{
    public static class UacHelper
    {
        /// <summary>
        /// True when the process runs with administrator rights; under Mono that is root.
        /// </summary>
        public static bool IsProcessElevated
        {
            get
            {
                return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            }
        }
    }
}
