// Stand-in for the runtime's task namespace, which BLBehaviourLibraryNPC.cs names in a using
// line. Nothing of it is used, so it is declared empty.
namespace Behave.Runtime.Tasks
{
}
