using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using System.IO;
using System.Reflection;

namespace RvLiveCoordinates
{
    public class App : IExternalApplication
    {
        public static App Ec;

        public string J;

        public Application M;

        public Result OnStartup(UIControlledApplication application)
        {
            Ec = this;
            J = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            application.ControlledApplication.ApplicationInitialized += (sender, e) => M = (Application)sender;
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application) => Result.Succeeded;
    }
}
