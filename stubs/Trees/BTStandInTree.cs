// Stand-in base for the tree classes that the libraries name but the source lacks. Their nodes,
// ids and parameters are not here, so a stand-in has no nodes: it hands each tick and reset to
// its agent, and owns no action or decorator id.
using Behave.Runtime;

/// <summary>
/// Implements Tree once for every stand-in tree class.
/// </summary>
public abstract class BTStandInTree : Tree
{
	private IAgent activeAgent;
	private object activeData;
	private float lastTickTime;
	private int lastTicked;
	private int lastTickedAction;
	private int lastTickedDecorator;
	private int activeContext;
	private bool tickActive;

	protected BTStandInTree()
	{
		Core.Init();
	}

	protected BTStandInTree(IAgent agent) : this()
	{
		base.Init(agent);
	}

	public override bool TickActive
	{
		get { return tickActive; }
	}

	public override int ActiveContext
	{
		get { return activeContext; }
		set { activeContext = value; }
	}

	public override float Frequency
	{
		get { return 1.0f; }
	}

	public override int ActiveID
	{
		get { return -1; }
	}

	public override string ActiveStringParameter
	{
		get { return string.Empty; }
	}

	public override float ActiveFloatParameter
	{
		get { return 0.0f; }
	}

	public override IAgent ActiveAgent
	{
		get { return activeAgent; }
	}

	public override object ActiveData
	{
		get { return activeData; }
	}

	public override int LastTicked
	{
		get { return lastTicked; }
	}

	public override int LastTickedAction
	{
		get { return lastTickedAction; }
		set
		{
			lastTickedAction = value;
			lastTicked = value;
		}
	}

	public override int LastTickedDecorator
	{
		get { return lastTickedDecorator; }
		set
		{
			lastTickedDecorator = value;
			lastTicked = value;
		}
	}

	public override float LastTickTime
	{
		get { return lastTickTime; }
	}

	public override int ActiveComponent
	{
		get { return -1; }
	}

	public override bool TickInit
	{
		get { return false; }
	}

	public override Tree ActiveReferenceTree
	{
		get { return null; }
	}

	public override int DataSize
	{
		get { return 0; }
	}

	public override bool DebugAvailable
	{
		get { return false; }
	}

	public override byte[] AssetData
	{
		get { return null; }
	}

	public override bool Plugged
	{
		get { return true; }
		set { }
	}

	/// <summary>
	/// Hands the tick to the agent, with sender as the tree it reports to.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Resources.Time;

		BehaveResult result = agent.Tick(sender);

		activeData = null;
		activeAgent = null;
		tickActive = false;
		return result;
	}

	public override void Reset(IAgent agent, Tree sender, object data)
	{
		agent.Reset(sender);
	}

	/// <summary>
	/// No id is this tree's: each is logged and fails, as a generated tree does for an id it
	/// lacks.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		Resources.LogError("Tree evaluation error: Invalid ID: " + id);
		return BehaveResult.Failure;
	}

	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
	}

	public override bool SetInitForward(int id, TickForward init)
	{
		return false;
	}

	public override bool SetTickForward(int id, TickForward tick)
	{
		return false;
	}

	public override bool SetResetForward(int id, ResetForward reset)
	{
		return false;
	}

	public override void ReflectForwards(object target)
	{
	}

	public override void ResetForwards(object target)
	{
	}
}
