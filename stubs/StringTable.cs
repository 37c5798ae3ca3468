// Stand-in for the add-in's hidden string table: it decodes nothing and returns only the names this
// build chose for its own bundled shared parameter file.
namespace Localization
{
    public static class StringTable
    {
        public static string GetString147() => "SharedParameters.txt";

        public static string GetString148() => GetString150() + GetString149();

        public static string GetString149() => GetString147();

        public static string GetString150() => "RvLiveCoordinates.";
    }
}
