/*
 * Installer found through RunInstaller. Its designer part registers the service as automatic-start
 * under LocalSystem.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace GalbeNex.OCRService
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
