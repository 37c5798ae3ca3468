// Stand-in for the part of Revit's API that the add-in calls: Revit itself does not run here.
using System;
using System.IO;

namespace Autodesk.Revit.DB
{
    public record ElementId(int IntegerValue);

    public class Category
    {
        public ElementId Id { get; init; }
    }

    public record DefinitionFile(string Filename);
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application
    {
        public string SharedParametersFilename { get; set; }

        /// <summary>
        /// This only checks that the file exists and reads none of it, unlike Revit, which parses
        /// the shared parameter definitions in the file.
        /// </summary>
        public DB.DefinitionFile OpenSharedParameterFile() =>
            File.Exists(SharedParametersFilename) ? new DB.DefinitionFile(SharedParametersFilename) : null;
    }

    public class ControlledApplication
    {
        public event EventHandler ApplicationInitialized;

        public void Initialize(Application application) => ApplicationInitialized?.Invoke(application, EventArgs.Empty);
    }
}

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    public class UIControlledApplication
    {
        public ApplicationServices.ControlledApplication ControlledApplication { get; } = new();
    }
}
