/*
 * Windows service shell. Building the service initializes the engine and registration loop,
 * OnStart starts the socket and engine, and OnStop does nothing.
 */
using System.ServiceProcess;
using System.Configuration.Install;

namespace GalbeNex.OCRService
{
    public partial class OCRService : ServiceBase
    {
        public OCRService()
        {
            InitializeComponent();
            ABBYYOCRService.Instance.Initialize();
        }

        protected override void OnStart(string[] args)
        {
            ABBYYOCRService.Instance.Start();
        }

        protected override void OnStop()
        {
        }
    }
}
