// Stand-in for the Cassia library (Windows terminal-services sessions), which NuGet here does not
// serve. The project names its namespace in `using` lines and calls none of its members, so the
// namespace is declared here and holds nothing.
namespace Cassia {
}
