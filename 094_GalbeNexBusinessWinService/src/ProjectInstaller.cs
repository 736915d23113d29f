/*
 * Registers the service to run under LocalSystem with automatic start when installed.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace GalbeNex.Business.WinService
{
    [RunInstaller(true)]
    public partial class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            InitializeComponent();
        }
    }
}
