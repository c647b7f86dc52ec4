/*
 * Sets up the application host whenever an instance is built: because IsReady returns true, the
 * constructor runs ApplicationHost.Loader.Initialize before InitializeInstance, then starts the
 * title empty.
 */
namespace Bootstrap
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    internal partial class Bootstrapper
    {
        public Bootstrapper()
        {
            if (IsReady())
            {
                ReleaseResources();
            }
            InitializeInstance(this);
            title = "";
        }
        
        internal static void ReleaseResources()
        {
            ApplicationHost.Loader.Initialize();
        }
        internal static bool IsReady()
        {
            return true;
        }
        internal static bool IsDebugMode()
        {
            return false;
        }
        public string GetTitle()
        {
            return (string)title;
        }
        public void SetTitle(string value)
        {
            title = value;
        }

        /// <summary>
        /// Held as object; GetTitle casts it back to string, so only strings belong here.
        /// </summary>
        object title;
    }
}
