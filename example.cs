// Plays Revit's part only: starts the add-in, raises Revit's initialized event, opens the add-in's shared parameters.
#:project src
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using RvLiveCoordinates;
using SharedParameterFiles;

var ui = new UIControlledApplication();
new App().OnStartup(ui);
ui.ControlledApplication.Initialize(new Application { SharedParametersFilename = args.FirstOrDefault() });
var file = SharedParameterFileManager.OpenSharedParameters(out var orig);
Console.WriteLine($"Opened {file.Filename}, replacing {orig}");
