// Stand-in for the game engine's namespace, which BTBehaviourLibraryT9.cs, T31.cs and T41.cs name
// in a using line; the engine is the host program that loads these libraries. Nothing of it is
// used, so it is declared empty.
namespace UnityEngine
{
}
