// Stand-in for the CPF UI framework (not served): application start and main loop, without drawing.
using System;
using CPF.Controls;
using CPF.Drawing;

namespace CPF.Platform
{
    public static class Application
    {
        /// <summary>Checks that a platform is given for the OS this process runs on.</summary>
        public static void Initialize(params (OperatingSystemType os, RuntimePlatform platform, DrawingFactory drawing)[] platforms)
        {
            OperatingSystemType current = OperatingSystem.IsWindows() ? OperatingSystemType.Windows
                : OperatingSystem.IsMacOS() ? OperatingSystemType.OSX : OperatingSystemType.Linux;
            foreach (var p in platforms)
            {
                if (p.os == current)
                {
                    return;
                }
            }
            throw new PlatformNotSupportedException(current.ToString());
        }

        /// <summary>Shows the main window and returns when it is closed.</summary>
        public static void Run(Window main)
        {
            main.Show();
            main.WaitClosed();
        }
    }
}
