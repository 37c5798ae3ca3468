/*
 * Entry point Revit calls at startup. It stores itself in the static Instance, records the folder
 * its assembly loaded from, and keeps the Application that Revit passes as sender once
 * initialization finishes.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using System.IO;
using System.Reflection;

namespace RvLiveCoordinates
{
    public class App : IExternalApplication
    {
        public static App Instance;

        public string Directory;

        public Application Application;

        public Result OnStartup(UIControlledApplication application)
        {
            Instance = this;
            Directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Application stays null until ApplicationInitialized fires.
            application.ControlledApplication.ApplicationInitialized += (sender, e) => Application = (Application)sender;
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application) => Result.Succeeded;
    }
}
