// Stand-in for the application framework the program is built on: the main-window base class
// with its log, language manager and update check, and the exception that startup catches.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DVDVideoSoft.AppFx
{
    public class DvsMain : Form
    {
        public static readonly Logger Log = new Logger();

        protected readonly LocalizationManager locMgr = new LocalizationManager();
        protected readonly UpdateChecker updateChecker = new UpdateChecker();

        public DvsMain()
        {
            locMgr.ReadCurrentCulture();
        }
    }

    public class CaughtAndHandledException : Exception
    {
    }

    // Writes the log to standard error.
    public class Logger
    {
        public bool IsTraceEnabled
        {
            get { return true; }
        }

        public void Info(string message)
        {
            Console.Error.WriteLine("INFO " + message);
        }

        public void Trace(string message)
        {
            Console.Error.WriteLine("TRACE " + message);
        }
    }

    // Keeps the chosen UI culture under the current user's registry key (a file under Mono) and
    // applies a form's resources of that culture to it, its controls and tool strip items by Name.
    public class LocalizationManager
    {
        private const string KeyName = @"Software\FlipAndRotate";

        public void ReadCurrentCulture()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                string culture = key.GetValue("Culture") as string;
                if (culture != null)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                }
            }
        }

        public void WriteCurrentCulture()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue("Culture", Thread.CurrentThread.CurrentUICulture.Name);
            }
        }

        public void ApplyCultureForAll(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            foreach (Form form in Application.OpenForms)
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");
                Apply(resources, form.Controls);
            }
        }

        private static void Apply(ComponentResourceManager resources, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                resources.ApplyResources(control, control.Name);
                Apply(resources, control.Controls);
                if (control is ToolStrip)
                {
                    Apply(resources, ((ToolStrip)control).Items);
                }
            }
        }

        private static void Apply(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                resources.ApplyResources(item, item.Name);
                if (item is ToolStripDropDownItem)
                {
                    Apply(resources, ((ToolStripDropDownItem)item).DropDownItems);
                }
            }
        }
    }

    // Stands in for the update server: the newest version is read from latest-version.txt beside
    // the program (copied from stubs/ at build), so no network is asked.
    public class UpdateChecker
    {
        public void checkForUpdate(bool silent)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "latest-version.txt");
            Version newest = new Version(File.ReadAllText(file).Trim());
            Version current = typeof(UpdateChecker).Assembly.GetName().Version;
            if (newest > current)
            {
                MessageBox.Show("Version " + newest + " is out; this is version " + current + ".");
            }
            else if (!silent)
            {
                MessageBox.Show("This version (" + current + ") is the newest.");
            }
        }
    }
}
