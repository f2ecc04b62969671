// Stand-in for the game engine's namespace, which T9, T31 and T41 name in a using line; the engine is the host that loads these libraries.
// Nothing of it is used, so it is declared empty.
namespace UnityEngine
{
}
