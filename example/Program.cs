using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// Plays the game engine's part: builds a tree by type from one of the libraries, hands it an
/// agent that prints every call it gets, and ticks it.
/// Usage: &lt;Library&gt; &lt;TreeType&gt; [ticks] [Name=Failure|Running ...]
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		if (args.Length < 2)
		{
			return Fail("usage: <BehaviourLibrary|NPC|Pets> <TreeType> [ticks] [Name=Failure|Running ...]");
		}
		Library library = Library.Named(args[0]);
		if (library == null)
		{
			return Fail("unknown library: " + args[0]);
		}
		if (Array.IndexOf(Enum.GetNames(library.TreeType), args[1]) < 0)
		{
			return Fail("unknown tree type of " + args[0] + ": " + args[1]);
		}
		int ticks = 10;
		int first = 2;
		if (args.Length > 2 && int.TryParse(args[2], out int count))
		{
			ticks = count;
			first = 3;
		}
		ExampleAgent agent = new ExampleAgent(library);
		for (int i = first; i < args.Length; i++)
		{
			string[] answer = args[i].Split('=');
			BehaveResult result;
			if (answer.Length != 2 || !Enum.TryParse(answer[1], out result))
			{
				return Fail("an answer is Name=Failure or Name=Running: " + args[i]);
			}
			agent.Answers[answer[0]] = result;
		}

		Tree tree = library.InstantiateTree(Enum.Parse(library.TreeType, args[1]), agent);
		if (tree == null)
		{
			return Fail("the library builds no tree for " + args[1]);
		}
		for (int tick = 1; tick <= ticks; tick++)
		{
			Console.WriteLine("tick " + tick + ":");
			Console.WriteLine("tick " + tick + " -> " + tree.Tick(agent, tree, null));
		}
		Console.WriteLine("Type(tree) = " + library.Type(tree));
		return 0;
	}

	private static int Fail(string message)
	{
		Console.Error.WriteLine(message);
		return 1;
	}
}

/// <summary>
/// What the engine needs of one library.
/// </summary>
public class Library
{
	public System.Type TreeType;
	public System.Type ActionType;
	public System.Type DecoratorType;
	public Func<object, IAgent, Tree> InstantiateTree;
	public Func<Tree, object> Type;
	public Func<int, bool> IsAction;
	public Func<int, bool> IsDecorator;

	public static Library Named(string name)
	{
		switch (name)
		{
		case "BehaviourLibrary":
			return Of<BLBehaviourLibrary.TreeType>(typeof(BLBehaviourLibrary.ActionType), typeof(BLBehaviourLibrary.DecoratorType),
				BLBehaviourLibrary.InstantiateTree, BLBehaviourLibrary.Type, BLBehaviourLibrary.IsAction, BLBehaviourLibrary.IsDecorator);
		case "NPC":
			return Of<BLBehaviourLibraryNPC.TreeType>(typeof(BLBehaviourLibraryNPC.ActionType), typeof(BLBehaviourLibraryNPC.DecoratorType),
				BLBehaviourLibraryNPC.InstantiateTree, BLBehaviourLibraryNPC.Type, BLBehaviourLibraryNPC.IsAction, BLBehaviourLibraryNPC.IsDecorator);
		case "Pets":
			return Of<BLBehaviourLibraryPets.TreeType>(typeof(BLBehaviourLibraryPets.ActionType), typeof(BLBehaviourLibraryPets.DecoratorType),
				BLBehaviourLibraryPets.InstantiateTree, BLBehaviourLibraryPets.Type, BLBehaviourLibraryPets.IsAction, BLBehaviourLibraryPets.IsDecorator);
		default:
			return null;
		}
	}

	private static Library Of<T>(System.Type actionType, System.Type decoratorType, Func<T, IAgent, Tree> instantiateTree,
		Func<Tree, T> type, Func<int, bool> isAction, Func<int, bool> isDecorator) where T : struct, Enum
	{
		return new Library
		{
			TreeType = typeof(T),
			ActionType = actionType,
			DecoratorType = decoratorType,
			InstantiateTree = (treeType, agent) => instantiateTree((T)treeType, agent),
			Type = tree => type(tree),
			IsAction = isAction,
			IsDecorator = isDecorator,
		};
	}
}

/// <summary>
/// A plain agent: prints each call a tree makes on it, and answers Success unless the command
/// line names another answer for that action or decorator.
/// </summary>
public class ExampleAgent : IAgent
{
	public readonly Dictionary<string, BehaveResult> Answers = new Dictionary<string, BehaveResult>();
	private readonly Library library;

	public ExampleAgent(Library library)
	{
		this.library = library;
	}

	public BehaveResult Tick(Tree sender)
	{
		string name = NameOf(sender);
		BehaveResult answer;
		if (!Answers.TryGetValue(name, out answer))
		{
			answer = BehaveResult.Success;
		}
		Console.WriteLine("  " + sender.Name + ": tick " + name + Parameters(sender) + " -> " + answer);
		return answer;
	}

	public void Reset(Tree sender)
	{
		Console.WriteLine("  " + sender.Name + ": reset " + NameOf(sender) + Parameters(sender));
	}

	public int SelectTopPriority(Tree sender, params int[] IDs)
	{
		Console.WriteLine("  " + sender.Name + ": select from " + string.Join(", ", IDs) + " -> " + IDs[0]);
		return IDs[0];
	}

	/// <summary>
	/// Bound by name when the tree is built (ReflectForwards), in place of Tick for Wait.
	/// </summary>
	public BehaveResult TickWaitAction(Tree sender)
	{
		Console.WriteLine("  TickWaitAction hook called");
		return Tick(sender);
	}

	/// <summary>
	/// The action or decorator name of the id the tree is on; a stand-in tree reaches the agent
	/// with no id, and is named by itself.
	/// </summary>
	private string NameOf(Tree sender)
	{
		int id = sender.ActiveID;
		if (id == -1)
		{
			return "stand-in tree " + (sender.ActiveReferenceTree ?? sender).Name;
		}
		if (library.IsAction(id))
		{
			return Enum.GetName(library.ActionType, id);
		}
		if (library.IsDecorator(id))
		{
			return Enum.GetName(library.DecoratorType, id);
		}
		return id.ToString();
	}

	private static string Parameters(Tree sender)
	{
		if (sender.ActiveID == -1)
		{
			return string.Empty;
		}
		return " (\"" + sender.ActiveStringParameter + "\", " + sender.ActiveFloatParameter + ")";
	}
}
