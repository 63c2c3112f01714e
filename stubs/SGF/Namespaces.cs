// Stand-in for the SGF library's namespaces that the project imports but takes nothing from.
namespace SGF.Asset
{
    internal static class Imported
    {
    }
}

namespace SGF.Pattern
{
    internal static class Imported
    {
    }
}

namespace SGF.Pattern.Event
{
    internal static class Imported
    {
    }
}

namespace SGF.Unity
{
    internal static class Imported
    {
    }
}
