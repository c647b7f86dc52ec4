using System;
using System.Windows.Forms;

using DVDVideoSoft.AppFx;
using FreeVideoFlipAndRotate;

namespace Launcher
{
	static class StartupHelper
	{
		internal static void StartApplication()
		{
            Main m = null;

            if (true)
            {
                // Must precede any window creation.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                try
                {
                    m = new Main();
                }
                catch (CaughtAndHandledException)
                {
                    m = null;
                }

                // Creation failed with the handled exception, so the tool exits quietly without
                // running a window.
                if (m != null)
                {
                    // Hooked before Run so the idle handler sees the first idle pass.
                    Application.Idle += new EventHandler(m.OnIdle);

                    Application.Run(m);
                }
            }
		}
	}
}
