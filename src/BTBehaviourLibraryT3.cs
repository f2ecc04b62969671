/*
 * Runs a fixed behaviour tree for one agent. Tick enters a root priority node that asks the agent
 * which of two sequences to run, and each sequence steps through leaf actions and a timed
 * decorator, one finished child per tick. Leaves do no work themselves; they call sender.TickAgent
 * and sender.ResetAgent with an action or decorator id. This class's versions of those methods
 * route the call to a delegate set through SetInitForward, SetTickForward or SetResetForward, then
 * to typed methods on a BABehaviourLibrary_BehaviourImpl agent, then to the agent's generic Tick
 * or Reset. Progress between ticks lives in the idx, init and rst fields, and each node resets
 * itself on Success or Failure so it starts fresh next time. A Reset that arrives while a tick is
 * in progress is queued and applied once Tick returns.
 */
using System;
using Behave.Runtime;

public class BTBehaviourLibraryT3 : Tree
{
	#region PRIVATE MEMBERS
	
	/// <summary>
	/// Index of the tree node most recently entered, set through SetActiveComponent; -1 until the
	/// first tick.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// Action or decorator id being dispatched by TickAgent or ResetAgent; it goes back to -1 after
	/// each call, so it is only meaningful during one.
	/// </summary>
	private int activeID = -1;

	/// <summary>
	/// Per-call parameters passed with the leaf id; they are cleared to empty and zero after each
	/// TickAgent and after the fallthrough path of ResetAgent.
	/// </summary>
	private string activeStringParameter = String.Empty;
	private float activeFloatParameter = 0.0f;

	/// <summary>
	/// Agent and data are set only for the span of Tick or Reset and are cleared to null
	/// afterwards.
	/// </summary>
	private IAgent activeAgent = null;
	private object activeData = null;
	private Tree activeReferenceTree = null;

	/// <summary>
	/// Stored as the enum but exposed as an int through ActiveContext; Reset sets it back to
	/// Unknown.
	/// </summary>
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;

	private float lastTickTime = 0.0f;
	/// <summary>
	/// Holds whichever of lastTickedAction or lastTickedDecorator was assigned most recently,
	/// through the setters below.
	/// </summary>
	private int lastTicked = -1;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

	/// <summary>
	/// tickActive is true only inside Tick; resetRequest records a Reset that arrived meanwhile, so
	/// Tick can run it after the tree walk.
	/// </summary>
	private bool tickActive = false;
	private bool resetRequest = false;
	
	/// <summary>
	/// init mirrors the init flag of the latest TickAgent call. The numbered fields are per-node
	/// flags where true means that node's next tick is a fresh start: leaves pass the flag to
	/// TickAgent to request initialisation, and the root re-selects its branch.
	/// </summary>
	private bool init = false;
	private bool init0 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init4 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	private bool init9 = true;

	#endregion

	#region PRIVATE FORWARDS

	/// <summary>
	/// Optional delegates, three per id: one runs when a leaf starts, one runs every tick and one
	/// runs on reset. Null means TickAgent and ResetAgent fall back to the agent's own methods.
	/// </summary>
	private TickForward AIFStop = null; 
	private TickForward ATFStop = null;
	private ResetForward ARFStop = null;
	private TickForward AIFStartAnimation = null; 
	private TickForward ATFStartAnimation = null;
	private ResetForward ARFStartAnimation = null;
	private TickForward AIFRandomRotate = null; 
	private TickForward ATFRandomRotate = null;
	private ResetForward ARFRandomRotate = null;
	private TickForward AIFWalkRandomDir = null; 
	private TickForward ATFWalkRandomDir = null;
	private ResetForward ARFWalkRandomDir = null;
	private TickForward DIFDuration = null; 
	private TickForward DTFDuration = null;
	private ResetForward DRFDuration = null;

	#endregion 

	#region BTBehaviourLibraryT3 FUNCTIONS

	/// <summary>
	/// With reflectAgent true, ReflectForwards binds delegates found on the agent. Core.Init runs
	/// before Init in this constructor.
	/// </summary>
	internal BTBehaviourLibraryT3(IAgent agent, bool reflectAgent) : base()
	{
		Core.Init();

		Init(agent);

		if (reflectAgent == true)
		{
			ReflectForwards(agent);
		}
	}

	internal BTBehaviourLibraryT3(IAgent agent) : this(agent, true) {}

	/// <summary>
	/// A BABehaviourLibrary_BehaviourImpl agent skips reflection, because TickAgent and ResetAgent
	/// already call its typed init, tick and reset methods when no delegate is set.
	/// </summary>
	internal BTBehaviourLibraryT3(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false) {}

	/// <summary>
	/// Parameterless form: it neither calls Init nor binds any forwards.
	/// </summary>
	internal BTBehaviourLibraryT3() : base()
	{
		Core.Init();
	}

	#endregion

	#region PUBLIC PROPERTIES

	public override Type LibraryActions
	{
		get
		{
			return typeof(BLBehaviourLibrary.ActionType);
		}
	}

	public override bool TickActive
	{
	    get { return this.tickActive; }
	}

	/// <summary>
	/// The setter casts any int without checking it against the ContextType members.
	/// </summary>
	public override int ActiveContext
	{
		get { return (int)activeContext; }
		set { activeContext = (BLBehaviourLibrary.ContextType)value; }
	}

	public override float Frequency 
	{
	    get { return 1.0f; }
	}

	public override int ActiveID
	{
	    get { return activeID; }
	}

	public override string ActiveStringParameter
	{
	    get { return activeStringParameter; }
	}

	public override float ActiveFloatParameter
	{
	    get { return activeFloatParameter; }
	}

	public override IAgent ActiveAgent
	{
		get { return this.activeAgent; }
	}

	public override object ActiveData
	{
		get { return this.activeData; }
	}

	public override int LastTicked
	{
	    get { return this.lastTicked; }
	}
	/// <summary>
	/// Both setters also write lastTicked, so LastTicked reports an action id or a decorator id
	/// depending on which was set last; tree leaves call these right after TickAgent.
	/// </summary>
	public override int LastTickedAction
	{
	    get { return (int)this.lastTickedAction; }
		set
		{
			this.lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			this.lastTicked = (int)this.lastTickedAction;
		}
	}

	public override int LastTickedDecorator
	{
	    get { return (int)this.lastTickedDecorator; }
		set
		{
			this.lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
			this.lastTicked = (int)this.lastTickedDecorator;
		}
	}

	public override float LastTickTime
	{
	    get { return this.lastTickTime; }
	}

	public override string Name
	{
		get { return "DECORATION/Wander"; }
	}

	public override string ToString()
	{
		return Name;
	} 

	public override int ActiveComponent
	{
		get { return activeComponent; }
	}

	/// <summary>
	/// Reports the init flag of the most recent TickAgent call; it is not cleared when that call
	/// ends.
	/// </summary>
	public override bool TickInit
	{
	    get { return init; }
	}

	public override Tree ActiveReferenceTree
	{
	    get { return activeReferenceTree; }
	}

	public override int DataSize
	{
		get { return 76; }
	}

	public override bool DebugAvailable
	{
		get { return false; }
	}

	public override byte[] AssetData
	{
		get { return null; }
	}

	/// <summary>
	/// Always reports plugged; the setter ignores any value.
	/// </summary>
	public override bool Plugged
	{
		get { return true; }
		set {}
	}

	#endregion

	#region PRIVATE UTILITY FUNCTIONS

	/// <summary>
	/// Clearing activeReferenceTree keeps it from pointing at a subtree that belonged to the
	/// previously entered node.
	/// </summary>
	private void SetActiveComponent(int id)
	{
		activeComponent = id;
		activeReferenceTree = null;
	}

	#endregion

	#region CONTROL FUNCTIONS

	/// <summary>
	/// The agent and data are visible through ActiveAgent and ActiveData only while Tick0 runs. The
	/// reset check comes after tickActive is cleared; otherwise the queued Reset would queue itself
	/// again instead of running.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		tickActive = true;
		activeAgent = agent;
		activeData = data;

		lastTickTime = Resources.Time;

		BehaveResult result = Tick0(sender);

		activeData = null;
		activeAgent = null;
		tickActive = false;

		if (resetRequest == true)
		{
			Reset(agent, sender, data);
		}

		return result;
	}

	/// <summary>
	/// When called during a tick (tickActive true), this only sets resetRequest and returns, and
	/// Tick calls it again afterwards. Otherwise Reset0 unwinds every node that ran since its last
	/// reset, and the last-ticked and context fields return to Unknown.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		if (tickActive == true)
		{
			resetRequest = true;
			return;
		}

		resetRequest = false;

		activeAgent = agent;
		activeData = data;

		Reset0(sender);

		activeData = null;
		activeAgent = null;

		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	/// <summary>
	/// Runs one leaf or decorator step by id. With init true, the start routine goes first, and a
	/// Failure from it returns Failure at once without the tick routine. For each routine a set
	/// delegate wins; otherwise a BABehaviourLibrary_BehaviourImpl agent's typed method is used.
	/// The tick routine finally falls back to the agent's generic Tick, while a missing start
	/// routine is simply skipped. Action and decorator ids share this one switch, so their integer
	/// values must be distinct for it to compile.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		BehaveResult result = BehaveResult.Failure;

		activeID = id;

		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		switch(id)
		{
		case (int)BLBehaviourLibrary.ActionType.Stop : 
			{
				if (init == true)
				{
					if (AIFStop != null)
					{
						if (AIFStop(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; 
							// This break leaves the whole switch, so result stays Failure and the
							// parameter cleanup below still runs.
							break; 
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && 
							 (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitStopAction(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure; 
						break; 
					}
				}

				if (ATFStop != null)
				{
					result = ATFStop(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickStopAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender); 
				}
			} 
			break;

		case (int)BLBehaviourLibrary.ActionType.StartAnimation : 
			{
				if (init == true)
				{
					if (AIFStartAnimation != null)
					{
						if (AIFStartAnimation(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; 
							break; 
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && 
							 (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitStartAnimationAction(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure; 
						break; 
					}
				}

				if (ATFStartAnimation != null)
				{
					result = ATFStartAnimation(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickStartAnimationAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender); 
				}
			} 
			break;

		case (int)BLBehaviourLibrary.ActionType.RandomRotate : 
			{
				if (init == true)
				{
					if (AIFRandomRotate != null)
					{
						if (AIFRandomRotate(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; 
							break; 
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && 
							 (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitRandomRotateAction(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure; 
						break; 
					}
				}

				if (ATFRandomRotate != null)
				{
					result = ATFRandomRotate(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickRandomRotateAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender); 
				}
			} 
			break;

		case (int)BLBehaviourLibrary.ActionType.WalkRandomDir : 
			{
				if (init == true)
				{
					if (AIFWalkRandomDir != null)
					{
						if (AIFWalkRandomDir(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; 
							break; 
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && 
							 (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure; 
						break; 
					}
				}

				if (ATFWalkRandomDir != null)
				{
					result = ATFWalkRandomDir(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickWalkRandomDirAction(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender); 
				}
			} 
			break;

		case (int)BLBehaviourLibrary.DecoratorType.Duration : 
			{
				if (init == true)
				{
					if (DIFDuration != null)
					{
						if (DIFDuration(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; 
							break; 
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && 
							 (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).InitDurationDecorator(sender) == BehaveResult.Failure)
					{
						result = BehaveResult.Failure; 
						break; 
					}
				}

				if (DTFDuration != null)
				{
					result = DTFDuration(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = (sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).TickDurationDecorator(sender);
				}
				else
				{
					result = sender.ActiveAgent.Tick(sender); 
				}
			} 
			break;

		// Any unknown id, including -1, is logged and fails.
		default :
			Resources.LogError("Tree evaluation error: Invalid ID: " + id); result = BehaveResult.Failure;
			break;
		}

		// Clearing these after dispatch keeps ActiveID and the parameters from describing a call
		// that has already finished.
		activeID = -1;
		activeStringParameter = String.Empty;
		activeFloatParameter = 0.0f;

		return result;
	}

	/// <summary>
	/// A set reset delegate replaces both reset paths: it is called and the method returns at once
	/// with only activeID cleared, skipping the agent's generic Reset. Otherwise a
	/// BABehaviourLibrary_BehaviourImpl agent's typed reset runs, and then sender.ActiveAgent.Reset
	/// runs for every id, unknown ones included.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		switch(id)
		{
		case (int)BLBehaviourLibrary.ActionType.Stop : 
			if (ARFStop != null)
			{
				ARFStop(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetStopAction(sender);
			}
			break;

		case (int)BLBehaviourLibrary.ActionType.StartAnimation : 
			if (ARFStartAnimation != null)
			{
				ARFStartAnimation(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetStartAnimationAction(sender);
			}
			break;

		case (int)BLBehaviourLibrary.ActionType.RandomRotate : 
			if (ARFRandomRotate != null)
			{
				ARFRandomRotate(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetRandomRotateAction(sender);
			}
			break;

		case (int)BLBehaviourLibrary.ActionType.WalkRandomDir : 
			if (ARFWalkRandomDir != null)
			{
				ARFWalkRandomDir(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetWalkRandomDirAction(sender);
			}
			break;

		case (int)BLBehaviourLibrary.DecoratorType.Duration : 
			if (DRFDuration != null)
			{
				DRFDuration(sender);
				activeID = -1;
				return;
			}
			else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
			{
				(sender.ActiveAgent as BABehaviourLibrary_BehaviourImpl).ResetDurationDecorator(sender);
			}
			break;

		default:
			break;
		}

		sender.ActiveAgent.Reset(sender);

		activeID = -1;
		activeStringParameter = String.Empty;
		activeFloatParameter = 0.0f;
	}
	#endregion

	#region ASSIGN TICK/RESET FUNCTIONS
	
	/// <summary>
	/// Each of these three setters stores the delegate for a known id and returns true; an unknown
	/// id changes nothing and returns false. Passing null restores the agent fallback in TickAgent
	/// or ResetAgent.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
		case (int)BLBehaviourLibrary.ActionType.Stop : 
			AIFStop = init; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.StartAnimation : 
			AIFStartAnimation = init; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.RandomRotate : 
			AIFRandomRotate = init; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.WalkRandomDir : 
			AIFWalkRandomDir = init; 
            break; 
		case (int)BLBehaviourLibrary.DecoratorType.Duration : 
			DIFDuration = init; 
            break; 
		default:
            return false; 
		}

        return true;
	}

	public override bool SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
		case (int)BLBehaviourLibrary.ActionType.Stop : 
			ATFStop = tick; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.StartAnimation : 
			ATFStartAnimation = tick; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.RandomRotate : 
			ATFRandomRotate = tick; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.WalkRandomDir : 
			ATFWalkRandomDir = tick; 
            break; 
		case (int)BLBehaviourLibrary.DecoratorType.Duration : 
			DTFDuration = tick; 
            break; 
		default:
            return false; 
		}

        return true;
	}

	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
		case (int)BLBehaviourLibrary.ActionType.Stop : 
			ARFStop = reset; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.StartAnimation : 
			ARFStartAnimation = reset; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.RandomRotate : 
			ARFRandomRotate = reset; 
            break; 
		case (int)BLBehaviourLibrary.ActionType.WalkRandomDir : 
			ARFWalkRandomDir = reset; 
            break; 
		case (int)BLBehaviourLibrary.DecoratorType.Duration : 
			DRFDuration = reset; 
            break; 
		default:
            return false; 
		}

        return true;
	}
	/// <summary>
	/// Pairs each id with the name suffix that the base overload receives; a null target binds
	/// nothing.
	/// </summary>
	public override void ReflectForwards(object target)
	{
		if (target == null) return;

		ReflectForwards(target, (int)BLBehaviourLibrary.ActionType.Stop, "StopAction");
		ReflectForwards(target, (int)BLBehaviourLibrary.ActionType.StartAnimation, "StartAnimationAction");
		ReflectForwards(target, (int)BLBehaviourLibrary.ActionType.RandomRotate, "RandomRotateAction");
		ReflectForwards(target, (int)BLBehaviourLibrary.ActionType.WalkRandomDir, "WalkRandomDirAction");
		ReflectForwards(target, (int)BLBehaviourLibrary.DecoratorType.Duration, "DurationDecorator");
	}
	
	/// <summary>
	/// Passes each of the fifteen delegate fields by reference, along with target, to
	/// Resources.ClearDelegate, so that call may change any of them.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Resources.ClearDelegate<TickForward>(ref AIFStop, target);
		Resources.ClearDelegate<TickForward>(ref ATFStop, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartAnimation, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref AIFRandomRotate, target);
		Resources.ClearDelegate<TickForward>(ref ATFRandomRotate, target);
		Resources.ClearDelegate<ResetForward>(ref ARFRandomRotate, target);
		Resources.ClearDelegate<TickForward>(ref AIFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref ATFWalkRandomDir, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref DIFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DTFDuration, target);
		Resources.ClearDelegate<ResetForward>(ref DRFDuration, target);
	}

	#endregion
	 
	#region TREE FUNCTIONS

	/// <summary>
	/// idx0 records which child the root chose (1 or 5); rst0 marks that the root has been entered
	/// since its last reset.
	/// </summary>
	private int idx0 = 0;
	private bool rst0 = false;
	/// <summary>
	/// Priority node, component 0. Only on a fresh start does it ask the agent's SelectTopPriority
	/// to choose, passing a fixed int array. PriorityOutput1 selects node 1, PriorityOutput2
	/// selects node 5, and anything else fails at once. While the chosen child keeps returning
	/// Running, init0 stays false, so later ticks resume the same child without asking again.
	/// Success or Failure resets the whole root, so the next tick selects afresh.
	/// </summary>
	BehaveResult Tick0(Tree sender)
	{
		rst0 = true;

		SetActiveComponent(0);

        if (init0)
        {
			switch ((BLBehaviourLibrary.PriorityType)(sender.ActiveAgent.SelectTopPriority(sender, new[] {0,1,0,1})))
			{
			case BLBehaviourLibrary.PriorityType.PriorityOutput1: idx0 = 1; break;
			case BLBehaviourLibrary.PriorityType.PriorityOutput2: idx0 = 5; break;
			case BLBehaviourLibrary.PriorityType.Unknown: return BehaveResult.Failure;
			default: return BehaveResult.Failure;
			}
		}

		BehaveResult resultTick = BehaveResult.Failure;

		// If idx0 matches neither child, resultTick stays Failure and the root resets and fails.
		switch (idx0)
		{
			case 1: resultTick = Tick1(sender); break;
			case 5: resultTick = Tick5(sender); break;
		}

		switch (resultTick)
		{
			case BehaveResult.Success: Reset0(sender); return BehaveResult.Success;
			case BehaveResult.Failure: Reset0(sender); return BehaveResult.Failure;
			case BehaveResult.Running: init0 = false; return BehaveResult.Running;
		}

		return BehaveResult.Failure;
	}

	/// <summary>
	/// The rst guard makes this a no-op for a node not entered since its last reset, so resetting
	/// the root only reaches subtrees that actually ran; every Reset method below follows the same
	/// pattern.
	/// </summary>
	void Reset0(Tree sender)
	{
		if (rst0 == false)
		{
			return;
		}

		init0 = true; 
		idx0 = 0; 
        Reset1(sender);
        Reset5(sender);
		rst0 = false;
	}

	/// <summary>
	/// Sequence progress: idx1 is the index of the child to tick next.
	/// </summary>
	private int idx1 = 0;
	private bool rst1 = false;
	/// <summary>
	/// Sequence node 1 ticks node 2 and then node 3, with at most one child finishing per tick.
	/// Example: on tick one, node 2 succeeds, idx1 becomes 1 and Running is returned; on tick two,
	/// node 3 succeeds, idx1 becomes 2, the node resets idx1 to 0 and returns Success. Any child
	/// Failure resets and fails the sequence.
	/// </summary>
	BehaveResult Tick1(Tree sender)
	{
		rst1 = true;

		SetActiveComponent(1);
		BehaveResult resultTick;

		switch (idx1)
		{
			case 0: resultTick = Tick2(sender); break;
			case 1: resultTick = Tick3(sender); break;
			// Reached only if idx1 is out of range; it is treated as a finished sequence.
			default: Reset1(sender); return BehaveResult.Success;
		}

		switch (resultTick)
		{
			case BehaveResult.Success:
                idx1++;
                if (idx1 >= 2)
                { 
                    Reset1(sender); 
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
			case BehaveResult.Failure: Reset1(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	void Reset1(Tree sender)
	{
		if (rst1 == false)
		{
			return;
		}

		idx1 = 0;
        Reset2(sender);
        Reset3(sender);
		rst1 = false;
	}

	/// <summary>
	/// Leaf node 2: StartAnimation with the string parameter swim. Passing init2 asks TickAgent to
	/// run the start routine only on the first tick; init2 stays false while the leaf is Running,
	/// so later ticks continue it.
	/// </summary>
	BehaveResult Tick2(Tree sender)
	{
		rst2 = true;

		SetActiveComponent(2);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.ActionType.StartAnimation, init2, sender, @"swim", 0);
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.StartAnimation;

		init2 = (resultTick == BehaveResult.Running) ? false : true;

		if (resultTick == BehaveResult.Success)
		{
			Reset2(sender);
			return BehaveResult.Success;
		}
		else if (resultTick == BehaveResult.Failure)
		{
			Reset2(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private bool rst2 = false;
	/// <summary>
	/// Only if node 2 ran since its last reset, this sets init2 back to true and resets
	/// StartAnimation through ResetAgent with the same parameters.
	/// </summary>
	void Reset2(Tree sender)
	{
		if (rst2 == false)
		{
			return;
		}

		init2 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.ActionType.StartAnimation, sender, @"swim", 0);
		rst2 = false;
	}

	/// <summary>
	/// Node 3: a Duration decorator with float parameter 1 wrapping leaf node 4, ticked before its
	/// child each time. On decorator Success, the child's result decides: child Success or Failure
	/// resets decorator and child and is returned. On decorator Failure, the node resets and
	/// returns Success, not Failure. While the decorator is Running, the child is ticked too and
	/// reset whenever it finishes, so node 4 restarts on the next tick.
	/// </summary>
	BehaveResult Tick3(Tree sender)
	{
		rst3 = true;

		SetActiveComponent(3);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.DecoratorType.Duration, init3, sender, String.Empty, 1f);
		sender.LastTickedDecorator = (int)BLBehaviourLibrary.DecoratorType.Duration;

		switch (resultTick)
		{
		case BehaveResult.Success: 
			{
				switch (Tick4(sender))
				{
				case BehaveResult.Success: Reset3(sender); return BehaveResult.Success;
				case BehaveResult.Failure: Reset3(sender); return BehaveResult.Failure;
				}

				// The child is still running, so the decorator must not re-initialise on the next
				// tick.
				init3 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure: Reset3(sender); return BehaveResult.Success;
		}

		// Decorator Running: for example, a RandomRotate that succeeds on three ticks in a row is
		// reset after each, so it runs three times while this node stays Running.
		switch (Tick4(sender))
		{
		case BehaveResult.Success: Reset4(sender); break;
		case BehaveResult.Failure: Reset4(sender); break;
		}

		init3 = false;
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the decorator and its child together, the decorator first and the child second.
	/// </summary>
	void Reset3(Tree sender)
	{
		if (rst3 == false)
		{
			return;
		}

		init3 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.DecoratorType.Duration, sender, String.Empty, 1f);
        Reset4(sender);
		rst3 = false;
	}

	private bool rst3 = false;
	/// <summary>
	/// Leaf node 4: RandomRotate with default parameters, with the same init and reset handling as
	/// node 2.
	/// </summary>
	BehaveResult Tick4(Tree sender)
	{
		rst4 = true;

		SetActiveComponent(4);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.ActionType.RandomRotate, init4, sender, String.Empty, 0);
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.RandomRotate;

		init4 = (resultTick == BehaveResult.Running) ? false : true;

		if (resultTick == BehaveResult.Success)
		{
			Reset4(sender);
			return BehaveResult.Success;
		}
		else if (resultTick == BehaveResult.Failure)
		{
			Reset4(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private bool rst4 = false;
	void Reset4(Tree sender)
	{
		if (rst4 == false)
		{
			return;
		}

		init4 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.ActionType.RandomRotate, sender, String.Empty, 0);
		rst4 = false;
	}

	/// <summary>
	/// idx5 is the index of the next child of sequence node 5.
	/// </summary>
	private int idx5 = 0;
	private bool rst5 = false;
	/// <summary>
	/// Sequence node 5 ticks node 6, node 7 and node 9 in order, stepping like node 1 but needing
	/// three successes, so idx5 reaching 3 ends it with Success. Node 8 is reached only through
	/// decorator node 7.
	/// </summary>
	BehaveResult Tick5(Tree sender)
	{
		rst5 = true;

		SetActiveComponent(5);
		BehaveResult resultTick;

		switch (idx5)
		{
			case 0: resultTick = Tick6(sender); break;
			case 1: resultTick = Tick7(sender); break;
			case 2: resultTick = Tick9(sender); break;
			default: Reset5(sender); return BehaveResult.Success;
		}

		switch (resultTick)
		{
			case BehaveResult.Success:
                idx5++;
                if (idx5 >= 3)
                { 
                    Reset5(sender); 
                    return BehaveResult.Success;
                }
                return BehaveResult.Running;
			case BehaveResult.Failure: Reset5(sender); return BehaveResult.Failure;
			default: return BehaveResult.Running;
		}
	}

	void Reset5(Tree sender)
	{
		if (rst5 == false)
		{
			return;
		}

		idx5 = 0;
        Reset6(sender);
        Reset7(sender);
        Reset9(sender);
		rst5 = false;
	}

	/// <summary>
	/// Leaf node 6: StartAnimation with swim, a separate instance from node 2 with its own init6
	/// and rst6 state.
	/// </summary>
	BehaveResult Tick6(Tree sender)
	{
		rst6 = true;

		SetActiveComponent(6);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.ActionType.StartAnimation, init6, sender, @"swim", 0);
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.StartAnimation;

		init6 = (resultTick == BehaveResult.Running) ? false : true;

		if (resultTick == BehaveResult.Success)
		{
			Reset6(sender);
			return BehaveResult.Success;
		}
		else if (resultTick == BehaveResult.Failure)
		{
			Reset6(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private bool rst6 = false;
	void Reset6(Tree sender)
	{
		if (rst6 == false)
		{
			return;
		}

		init6 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.ActionType.StartAnimation, sender, @"swim", 0);
		rst6 = false;
	}

	private bool rst7 = false;
	/// <summary>
	/// Node 7: a Duration decorator with float parameter 1.5 wrapping leaf node 8. It follows the
	/// same rules as node 3, including returning Success when the decorator fails.
	/// </summary>
	BehaveResult Tick7(Tree sender)
	{
		rst7 = true;

		SetActiveComponent(7);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.DecoratorType.Duration, init7, sender, String.Empty, 1.5f);
		sender.LastTickedDecorator = (int)BLBehaviourLibrary.DecoratorType.Duration;

		switch (resultTick)
		{
		case BehaveResult.Success: 
			{
				switch (Tick8(sender))
				{
				case BehaveResult.Success: Reset7(sender); return BehaveResult.Success;
				case BehaveResult.Failure: Reset7(sender); return BehaveResult.Failure;
				}

				init7 = false;
				return BehaveResult.Running;
			}
		case BehaveResult.Failure: Reset7(sender); return BehaveResult.Success;
		}

		// Decorator still Running: a finished WalkRandomDir run is reset so it restarts on the
		// next tick.
		switch (Tick8(sender))
		{
		case BehaveResult.Success: Reset8(sender); break;
		case BehaveResult.Failure: Reset8(sender); break;
		}

		init7 = false;
		return BehaveResult.Running;
	}
	
	/// <summary>
	/// Resets the decorator first, then the WalkRandomDir child, mirroring Reset3.
	/// </summary>
	void Reset7(Tree sender)
	{
		if (rst7 == false)
		{
			return;
		}

		init7 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.DecoratorType.Duration, sender, String.Empty, 1.5f);
        Reset8(sender);
		rst7 = false;
	}

	private bool rst8 = false;
	/// <summary>
	/// Leaf node 8: WalkRandomDir with float parameter 1, with the same init and reset handling as
	/// the other leaves.
	/// </summary>
	BehaveResult Tick8(Tree sender)
	{
		rst8 = true;

		SetActiveComponent(8);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.ActionType.WalkRandomDir, init8, sender, String.Empty, 1);
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.WalkRandomDir;

		init8 = (resultTick == BehaveResult.Running) ? false : true;

		if (resultTick == BehaveResult.Success)
		{
			Reset8(sender);
			return BehaveResult.Success;
		}
		else if (resultTick == BehaveResult.Failure)
		{
			Reset8(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	void Reset8(Tree sender)
	{
		if (rst8 == false)
		{
			return;
		}

		init8 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.ActionType.WalkRandomDir, sender, String.Empty, 1);
		rst8 = false;
	}

	/// <summary>
	/// Leaf node 9: Stop, the last step of sequence 5; its Success completes that sequence.
	/// </summary>
	BehaveResult Tick9(Tree sender)
	{
		rst9 = true;

		SetActiveComponent(9);
		BehaveResult resultTick = sender.TickAgent((int)BLBehaviourLibrary.ActionType.Stop, init9, sender, String.Empty, 0);
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.Stop;

		init9 = (resultTick == BehaveResult.Running) ? false : true;

		if (resultTick == BehaveResult.Success)
		{
			Reset9(sender);
			return BehaveResult.Success;
		}
		else if (resultTick == BehaveResult.Failure)
		{
			Reset9(sender);
			return BehaveResult.Failure;
		}

		return BehaveResult.Running;
	}

	private bool rst9 = false;
	void Reset9(Tree sender)
	{
		if (rst9 == false)
		{
			return;
		}

		init9 = true;
		sender.ResetAgent((int)BLBehaviourLibrary.ActionType.Stop, sender, String.Empty, 0);
		rst9 = false;
	}

	#endregion
}
