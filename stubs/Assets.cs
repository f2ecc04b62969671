// Stand-in for the behaviour assets' namespace, which BTBehaviourLibraryPetsT36.cs names in a
// using line. Nothing of it is used, so it is declared empty.
namespace Behave.Assets
{
}
