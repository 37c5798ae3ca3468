/*
 * Tests for category comparison by id and for opening the shared parameter file that sits beside
 * the add-in. They run App startup and the stub's initialization event by hand.
 */
#:package xunit.v3@4.0.3
#:project ../src
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RvLiveCoordinates;
using SharedParameterFiles;
using Xunit;

public class AddInTests
{
    [Fact]
    public void CategoriesCompareById()
    {
        var comparer = new CategoryIdComparer();
        var categories = new[] { 1, 1, 2 }.Select(id => new Category { Id = new ElementId(id) });

        Assert.Equal(2, categories.Distinct(comparer).Count());
        // Two null categories are expected to compare unequal.
        Assert.False(comparer.Equals(null, null));
    }

    [Fact]
    public void OpensTheBundledSharedParameters()
    {
        var ui = new UIControlledApplication();
        new App().OnStartup(ui);
        // Application is set only once this raises ApplicationInitialized; old.txt need not exist.
        ui.ControlledApplication.Initialize(new Application { SharedParametersFilename = "old.txt" });
        // The folder is swapped after startup, so SharedParameters.txt is expected in this
        // temporary folder.
        App.Instance.Directory = Directory.CreateTempSubdirectory().FullName;
        var file = Path.Combine(App.Instance.Directory, "SharedParameters.txt");

        // The first call should create the file starting with *META, point Revit at it, and hand
        // back the previous filename in orig.
        Assert.Equal(file, SharedParameterFileManager.OpenSharedParameters(out var orig).Filename);
        Assert.Equal("old.txt", orig);
        Assert.Equal(file, App.Instance.Application.SharedParametersFilename);
        Assert.StartsWith("*META", File.ReadAllText(file));

        // The appended text surviving the next open shows an existing file is kept, and orig is
        // then the bundled path itself.
        File.AppendAllText(file, "edit");
        Assert.Equal(file, SharedParameterFileManager.OpenSharedParameters(out orig).Filename);
        Assert.Equal(file, orig);
        Assert.EndsWith("edit", File.ReadAllText(file));
        Assert.Equal(file, SharedParameterFileManager.GetSharedParameterFilePath());
    }
}
