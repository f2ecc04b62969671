using System;
using System.Linq;
using Behave.Runtime;
using NSubstitute;
using Xunit;

/// <summary>
/// What the game asks of each library: a tree by type, the type of a tree, and which ids are
/// actions or decorators.
/// </summary>
public class LibraryTests
{
	[Fact]
	public void EveryTreeTypeBuildsATreeThatTypeMapsBack()
	{
		RecordingAgent agent = new RecordingAgent();
		BABehaviourLibrary_BehaviourImpl blueprint = Substitute.For<BABehaviourLibrary_BehaviourImpl>();
		RoundTrip<BLBehaviourLibrary.TreeType>(type => BLBehaviourLibrary.InstantiateTree(type, agent), BLBehaviourLibrary.Type);
		RoundTrip<BLBehaviourLibrary.TreeType>(type => BLBehaviourLibrary.InstantiateTree(type, blueprint), BLBehaviourLibrary.Type);
		RoundTrip<BLBehaviourLibraryNPC.TreeType>(type => BLBehaviourLibraryNPC.InstantiateTree(type, agent), BLBehaviourLibraryNPC.Type);
		RoundTrip<BLBehaviourLibraryPets.TreeType>(type => BLBehaviourLibraryPets.InstantiateTree(type, agent), BLBehaviourLibraryPets.Type);
	}

	[Fact]
	public void IsActionAndIsDecoratorAcceptExactlyTheirEnumsRange()
	{
		Ranges<BLBehaviourLibrary.ActionType>(BLBehaviourLibrary.IsAction);
		Ranges<BLBehaviourLibrary.DecoratorType>(BLBehaviourLibrary.IsDecorator);
		Ranges<BLBehaviourLibraryNPC.ActionType>(BLBehaviourLibraryNPC.IsAction);
		Ranges<BLBehaviourLibraryNPC.DecoratorType>(BLBehaviourLibraryNPC.IsDecorator);
		Ranges<BLBehaviourLibraryPets.ActionType>(BLBehaviourLibraryPets.IsAction);
		Ranges<BLBehaviourLibraryPets.DecoratorType>(BLBehaviourLibraryPets.IsDecorator);
	}

	/// <summary>
	/// Each type but Unknown builds a tree named after it (its first '_' as '/') that Type maps
	/// back; Unknown builds none, and Type(null) is Unknown.
	/// </summary>
	private static void RoundTrip<T>(Func<T, Tree> instantiate, Func<Tree, T> type) where T : struct, Enum
	{
		foreach (T treeType in Enum.GetValues<T>())
		{
			Tree tree = instantiate(treeType);
			if (treeType.ToString() == "Unknown")
			{
				Assert.Null(tree);
				Assert.Equal(treeType, type(null));
				continue;
			}
			Assert.Equal(treeType, type(tree));
			string name = treeType.ToString();
			int split = name.IndexOf('_');
			Assert.Equal(name.Substring(0, split) + "/" + name.Substring(split + 1), tree.Name);
		}
	}

	private static void Ranges<T>(Func<int, bool> accepts) where T : struct, Enum
	{
		int[] ids = Enum.GetValues<T>().Select(id => Convert.ToInt32(id)).ToArray();
		Assert.True(accepts(ids.Min()));
		Assert.True(accepts(ids.Max()));
		Assert.False(accepts(ids.Min() - 1));
		Assert.False(accepts(ids.Max() + 1));
	}
}
