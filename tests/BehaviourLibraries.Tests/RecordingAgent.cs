using System;
using System.Collections.Generic;
using Behave.Runtime;

/// <summary>
/// One call that a tree made on its agent, with what the tree showed the agent at that moment.
/// </summary>
public class AgentCall
{
	public string Kind;
	public string Name;
	public string Text;
	public float Number;
	public bool TickActive;
	public Tree Sender;
	public Tree Reference;

	public override string ToString()
	{
		return Kind + " " + Name;
	}
}

/// <summary>
/// A plain IAgent, as the game hands one to a tree: it records every call and answers Success,
/// or the answer set for that action or decorator name.
/// </summary>
public class RecordingAgent : IAgent
{
	public readonly List<AgentCall> Calls = new List<AgentCall>();
	public readonly Dictionary<string, BehaveResult> Answers = new Dictionary<string, BehaveResult>();
	public int Choice;
	public Action<Tree> DuringTick;

	public BehaveResult Tick(Tree sender)
	{
		AgentCall call = Record("Tick", sender);
		if (DuringTick != null)
		{
			DuringTick(sender);
		}
		BehaveResult answer;
		return Answers.TryGetValue(call.Name, out answer) ? answer : BehaveResult.Success;
	}

	public void Reset(Tree sender)
	{
		Record("Reset", sender);
	}

	public int SelectTopPriority(Tree sender, params int[] IDs)
	{
		return IDs[Choice];
	}

	public List<string> Ticks()
	{
		return Calls.FindAll(call => call.Kind == "Tick").ConvertAll(call => call.Name);
	}

	private AgentCall Record(string kind, Tree sender)
	{
		AgentCall call = new AgentCall
		{
			Kind = kind,
			Name = NameOf(sender),
			Text = sender.ActiveStringParameter,
			Number = sender.ActiveFloatParameter,
			TickActive = sender.TickActive,
			Sender = sender,
			Reference = sender.ActiveReferenceTree,
		};
		Calls.Add(call);
		return call;
	}

	/// <summary>
	/// The ActionType or DecoratorType name of the id the tree is on; a stand-in tree, which
	/// has no ids, is named by itself.
	/// </summary>
	private static string NameOf(Tree sender)
	{
		int id = sender.ActiveID;
		if (id == -1)
		{
			return (sender.ActiveReferenceTree ?? sender).Name;
		}
		System.Type actions = sender.LibraryActions;
		if (Enum.IsDefined(actions, id))
		{
			return Enum.GetName(actions, id);
		}
		return Enum.GetName(actions.DeclaringType.GetNestedType("DecoratorType"), id);
	}
}
