/*
 * Ensures shared parameter files exist in App.Instance.Directory, extracting them from embedded
 * assembly resources when missing. OpenSharedParameters also points the Revit application at its
 * file, opens it, and returns the previous file name through orig.
 */
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using RvLiveCoordinates;
using Localization;
using System.IO;
using System.Reflection;

namespace SharedParameterFiles
{
    public class SharedParameterFileManager
    {
        public static DefinitionFile OpenSharedParameters(out string orig)
        {
            var directory = App.Instance.Directory;
            Application app = App.Instance.Application;

            // Captured before the setting is overwritten below; otherwise the previous value would
            // be lost.
            orig = app.SharedParametersFilename;

            var file = Path.Combine(directory, StringTable.GetString147());

            if (!File.Exists(file))
            {
                var resource = StringTable.GetString148();
                ExtractResourceToFile(resource, file);
            }

            // Set the file name.
            app.SharedParametersFilename = file;

            return app.OpenSharedParameterFile();
        }



        public static string GetSharedParameterFilePath()
        {
            var fileName = StringTable.GetString149();

            var file = Path.Combine(App.Instance.Directory, fileName);

            if (!File.Exists(file))
            {
                // The resource name is a prefix followed by the same file name used on disk.
                var resource = $"{StringTable.GetString150()}{fileName}";

                ExtractResourceToFile(resource, file);
            }

            return file;
        }



        public static void ExtractResourceToFile(string resourceName, string file)
        {
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            using (FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create truncates any existing file before the resource bytes are copied
                // in.
                stream.CopyTo(fileStream);
            }
        }

    }
}
