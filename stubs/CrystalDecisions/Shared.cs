// Stand-in for CrystalDecisions.Shared: the suite only names the namespace in a using directive.
namespace CrystalDecisions.Shared
{
}
