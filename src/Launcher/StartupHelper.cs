/*
 * Sets up WinForms rendering, builds the Main form and, only if its constructor doesn't throw
 * CaughtAndHandledException, attaches its idle handler and runs the message loop on it.
 */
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
            Main main = null;

            // Both settings must come before any window is created, so they precede constructing
            // Main.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                main = new Main();
            }
            catch (CaughtAndHandledException)
            {
                main = null;
            }

            // Reaching here with null means startup failed and was already handled, so the
            // application exits silently.
            if (main != null)
            {
                Application.Idle += new EventHandler(main.OnIdle);

                Application.Run(main);
            }
		}
	}
}
