using Behave.Runtime;

// Behaviour tree class for GoblinWander.
public class BTBehaviourLibraryT13 : Tree
{
	// Index of the component that was most recently activated.
	private int activeComponent = -1;
	// ID of the agent that is currently being accessed.
	private int activeID = -1;
	// Additional information for the action that is currently being run.
	private float activeFloatParameter;
	// Additional information for the action that is currently being run.
	private string activeStringParameter = string.Empty;
	// Object trees interact with in order to update game state.
	private IAgent activeAgent;
	// Miscellaneous data that is used between nodes to communicate additional game state. For example, to share information between a Reflect node and a desired action. Data should be used carefully. Obviously, if data is null, anticipating it's existence can cause errors.
	private object activeData;
	// Contains data for a tree that was evaluated within the current tree as a result of a Link node.
	private Tree activeReferenceTree;
	// Context information that can be set by Reflect nodes.
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	// The game time that the tree was most recently ticked at.
	private float lastTickTime;
	// ID of the most recently ticked agent.
	private int lastTicked;
	// The most recently ticked action.
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	// The most recently ticked decorator.
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
	// Whether the tree is currently executing to see if nested tree ticks are permitted.
	private bool tickActive;
	// Whether a reset of the tree has been queued from a nested tick, so that the reset can occur after the tick is complete.
	private bool resetRequest;
	// Whether the tree has been initialized.
	private bool init;
	// Variables that keep track of whether a child of a specific composite should be activated for the first time, or if we are simply resuming.
	private bool init0 = true;
	private bool init2 = true;
	private bool init3 = true;
	private bool init5 = true;
	private bool init6 = true;
	private bool init7 = true;
	private bool init8 = true;
	// Methods called when the corresponding action is ticked by the tree.
	private TickForward AIFStop;
	private TickForward ATFStop;
	private ResetForward ARFStop;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFStartAnimation;
	private TickForward ATFStartAnimation;
	private ResetForward ARFStartAnimation;
	private TickForward AIFWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	// Methods called when the corresponding decorator is ticked by the tree.
	private TickForward DIFDuration;
	private TickForward DTFDuration;
	private ResetForward DRFDuration;
	// Index for the active child of the corresponding node.
	private int idx0;
	private bool rst0;
	private int idx1;
	private bool rst1;
	private bool rst2;
	private bool rst3;
	private int idx4;
	private bool rst4;
	private bool rst5;
	private bool rst6;
	private bool rst7;
	private bool rst8;

	// Initializes the library, and optionally reflects the agents methods.
	internal BTBehaviourLibraryT13(IAgent agent, bool reflectAgent)
		: base()
	{
		// Initialize the enum and array indexes.
		Core.Init();
	
		// Initialize the tree.
		Init(agent);
		
		// If reflection is to be generated, reflect the methods.
		if (reflectAgent == true)
		{
			// Reflection only happens when requested; the stub-agent constructor passes false so
			// the library agent's typed methods are used through the fallback in TickAgent
			// instead.
			ReflectForwards(agent);
		}
	}

	// Initializes the library and reflects the agent's methods.
	internal BTBehaviourLibraryT13(IAgent agent)
		: this(agent, true)
	{
	}

	// Initializes the library with the agent defined as a stub.
	internal BTBehaviourLibraryT13(BABehaviourLibrary_BehaviourImpl agent)
		: this(agent, false)
	{
	}

	// Initializes the library without the agent.
	internal BTBehaviourLibraryT13()
		: base()
	{
		// Make sure enums and arrays have been initialized.
		Core.Init();
	}

	// The array of all possible actions that can be called on the agent.
	public override System.Type LibraryActions { get { return typeof(BLBehaviourLibrary.ActionType); } }

	// Whether or not the tree is currently running.
	public override bool TickActive { get { return tickActive; } }

	// Context information that can be set by Reflect nodes.
	public override int ActiveContext { get { return (int)activeContext; } set { activeContext = (BLBehaviourLibrary.ContextType)value; } }

	// The frequency the tree is set to tick at.
	public override float Frequency { get { return 3f; } }

	// ID of the agent that is currently being accessed.
	public override int ActiveID { get { return activeID; } }

	// Additional information for the action that is currently being run.
	public override string ActiveStringParameter { get { return activeStringParameter; } }

	// Additional information for the action that is currently being run.
	public override float ActiveFloatParameter { get { return activeFloatParameter; } }

	// Object trees interact with in order to update game state.
	public override IAgent ActiveAgent { get { return activeAgent; } }

	// Miscellaneous data that is used between nodes to communicate additional game state. For example, to share information between a Reflect node and a desired action. Data should be used carefully. Obviously, if data is null, anticipating it's existence can cause errors.
	public override object ActiveData { get { return activeData; } }

	// ID of the most recently ticked agent.
	public override int LastTicked { get { return lastTicked; } }

	// The most recently ticked action.
	public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; } }

	// The most recently ticked decorator.
	public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }

	// The game time that the tree was most recently ticked at.
	public override float LastTickTime { get { return lastTickTime; } }

	// The file name of the behaviour tree.
	public override string Name { get { return "MOB/GoblinWander"; } }

	// The name of the tree as string.
	public override string ToString()
	{
		// We don't really have anything to do here - just return the name of the library.
		return this.Name;
	}

	// Index of the component that was most recently activated.
	public override int ActiveComponent { get { return activeComponent; } }

	// Whether the tree is initialized, meaning it can be ticked multiple times to execute the library.
	public override bool TickInit { get { return init; } }

	// The active reference tree.
	public override Tree ActiveReferenceTree { get { return activeReferenceTree; } }

	// How many bytes of data this behaviour consumes.
	public override int DataSize { get { return 74; } }

	// Whether we can test/debug trees using the external API.
	public override bool DebugAvailable { get { return false; } }

	// Optional tree compression.
	public override byte[] AssetData { get { return null; } }

	// Whether this tree has been plugged into its agent.
	public override bool Plugged { get { return true; } set { } }

	// Sets the active ID along with some relevant information about the agents.
	private void SetActiveComponent(int id)
	{
		// Set the active component.
		this.activeComponent = id;

		// Initialize/refresh the reference tree used for nested ticks.
		switch (id)
		{
			// This tree has no Link nodes, so no component ever has a reference tree and it is
			// always cleared.
			default:
				activeReferenceTree = null;
				break;
		}
	}

	// Called externally to tick the entire tree.
	public override BehaveResult Tick(IAgent agent, Tree sender, object data)
	{
		// Set the tree as active.
		tickActive = true;
		
		// Set data that is relevant to this tree or any reference tree.
		activeAgent = agent;
		// Agent and data are only set for the duration of the tick and cleared afterwards, so
		// ActiveAgent and ActiveData are null between ticks.
		activeData = data;

		// Set the last tick time.
		lastTickTime = Resources.Time;

		// Tick the tree.
		BehaveResult result = Tick0(sender);

		// Reset data.
		activeData = null;
		activeAgent = null;

		// Inactive.
		tickActive = false;

		// If a reset was requested during the tick, execute a reset after.
		if (resetRequest == true)
		{
			// Reset clears resetRequest itself because tickActive is now false.
			Reset(agent, sender, data);
		}

		return result;
	}

	// Resets a behaviour tree.
	public override void Reset(IAgent agent, Tree sender, object data)
	{
		// If the tree is ticking, it is already running.
		if (tickActive == true)
		{
			// Finish the reset after the tick is over.
			resetRequest = true;
			
			// We don't reset at this very instant because we're running a nested tick.
			return;
		}
		else
		{
			// No reset is pending.
			resetRequest = false;
		}

		// Set data that is relevant to this tree or any reference tree.
		activeAgent = agent;
		activeData = data;

		// Reset the tree.
		Reset0(sender);

		// Reset data.
		activeData = null;
		activeAgent = null;

		// Reset the most recent ticks.
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

		// Unknown context.
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	// Ticks an agent from the current behaviour tree.
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
	{
		// Return value.
		BehaveResult result = BehaveResult.Success;
		
		// Set the latest ticked ID.
		this.activeID = id;

		// Initialization status (most likely used in an extension).
		this.init = init;

		// Set the additional information for the node.
		this.activeStringParameter = stringParameter;
		this.activeFloatParameter = floatParameter;
		
		// Dispatch order for every node: an assigned forward delegate wins, then the typed library
		// agent's method, and otherwise the agent's generic Tick. The init step only runs when
		// init is true, and a Failure from it skips the tick step entirely.
		switch (id)
		{
			// The ids here (25, 27, 31, 32, 34) must match the ids the TickN methods pass and the
			// ids used in SetInitForward, SetTickForward, SetResetForward and ReflectForwards.
			case 27:
				// StopAction
				if (init == true)
				{
					if (AIFStop != null)
					{
						if (AIFStop(sender) == BehaveResult.Failure)
						{
							// An init failure returns Failure immediately, so the tick forward for
							// this node is not called this time.
							result = BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFStop != null)
				{
					result = ATFStop(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
				}
				else
				{
					// This has no custom code, is most likely a combination.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 31:
				// WaitAction
				if (init == true)
				{
					if (AIFWait != null)
					{
						if (AIFWait(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFWait != null)
				{
					result = ATFWait(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
				}
				else
				{
					// This has no custom code, is most likely a combination.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 25:
				// StartAnimationAction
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
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFStartAnimation != null)
				{
					result = ATFStartAnimation(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
				}
				else
				{
					// This has no custom code, is most likely a combination.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 32:
				// WalkRandomDirAction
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
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if (ATFWalkRandomDir != null)
				{
					result = ATFWalkRandomDir(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction(sender);
				}
				else
				{
					// This has no custom code, is most likely a combination.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			case 34:
				// DurationDecorator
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
					else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
					{
						if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure;
							break;
						}
					}
				}
				if (DTFDuration != null)
				{
					result = DTFDuration(sender);
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator(sender);
				}
				else
				{
					// This has no custom code, is most likely a combination.
					result = sender.ActiveAgent.Tick(sender);
				}
				break;
			// An unknown id logs an error and fails the node rather than throwing.
			default:
				// Error.
				Resources.LogError("Tree evaluation error: Invalid ID: " + id );
				result = BehaveResult.Failure;
				break;
		}
		
		// Clear the last ticked ID to make sure we're not hitting it accidentally.
		this.activeID = -1;
		
		// Clear information.
		this.activeStringParameter = string.Empty;
		this.activeFloatParameter = 0f;
		
		return result;
	}
	
	// Resets any status information associated with a behaviour tree agent.
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
	{
		// Set the latest ticked ID.
		this.activeID = id;

		// Set the additional information for the node.
		this.activeStringParameter = stringParameter;
		this.activeFloatParameter = floatParameter;

		// When a reset forward is set it replaces all other reset handling: the method returns
		// early without calling the agent's generic Reset and without clearing the string and
		// float parameters.
		switch (id)
		{
			case 27:
				// StopAction
				if (ARFStop != null)
				{
					ARFStop(sender);

					// Clear the last ticked ID to make sure we're not hitting it accidentally.
					activeID = -1;

					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
				}
				break;
			case 31:
				// WaitAction
				if (ARFWait != null)
				{
					ARFWait(sender);

					// Clear the last ticked ID to make sure we're not hitting it accidentally.
					activeID = -1;

					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
				}
				break;
			case 25:
				// StartAnimationAction
				if (ARFStartAnimation != null)
				{
					ARFStartAnimation(sender);

					// Clear the last ticked ID to make sure we're not hitting it accidentally.
					activeID = -1;

					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
				}
				break;
			case 32:
				// WalkRandomDirAction
				if (ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender);

					// Clear the last ticked ID to make sure we're not hitting it accidentally.
					activeID = -1;

					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction(sender);
				}
				break;
			case 34:
				// DurationDecorator
				if (DRFDuration != null)
				{
					DRFDuration(sender);

					// Clear the last ticked ID to make sure we're not hitting it accidentally.
					activeID = -1;

					return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator(sender);
				}
				break;
		}
		
		// This has no custom code, is most likely a combination.
		sender.ActiveAgent.Reset(sender);
		
		// Clear the last ticked ID to make sure we're not hitting it accidentally.
		this.activeID = -1;

		// Clear information.
		this.activeStringParameter = string.Empty;
		this.activeFloatParameter = 0f;
	}

	// Sets a forward for an action ticking.
	public override bool SetInitForward(int id, TickForward init)
	{
		switch (id)
		{
			case 27:
				// StopAction
				this.AIFStop = init;
				break;
			case 31:
				// WaitAction
				this.AIFWait = init;
				break;
			case 25:
				// StartAnimationAction
				this.AIFStartAnimation = init;
				break;
			case 32:
				// WalkRandomDirAction
				this.AIFWalkRandomDir = init;
				break;
			case 34:
				// DurationDecorator
				this.DIFDuration = init;
				break;
			default:
				// Returns false for ids that are not nodes of this tree, leaving every forward
				// unchanged.
				return false;
		}
		
		return true;
	}
	
	// Sets a forward for an action. Returns false if no action with this type exists.
	public override bool SetTickForward(int id, TickForward tick)
	{
		switch (id)
		{
			case 27:
				// StopAction
				this.ATFStop = tick;
				break;
			case 31:
				// WaitAction
				this.ATFWait = tick;
				break;
			case 25:
				// StartAnimationAction
				this.ATFStartAnimation = tick;
				break;
			case 32:
				// WalkRandomDirAction
				this.ATFWalkRandomDir = tick;
				break;
			case 34:
				// DurationDecorator
				this.DTFDuration = tick;
				break;
			default:
				return false;
		}
		
		return true;
	}

	// Sets a reset forward for an action. Returns false if no action with this type exists.
	public override bool SetResetForward(int id, ResetForward reset)
	{
		switch (id)
		{
			case 27:
				// StopAction
				this.ARFStop = reset;
				break;
			case 31:
				// WaitAction
				this.ARFWait = reset;
				break;
			case 25:
				// StartAnimationAction
				this.ARFStartAnimation = reset;
				break;
			case 32:
				// WalkRandomDirAction
				this.ARFWalkRandomDir = reset;
				break;
			case 34:
				// DurationDecorator
				this.DRFDuration = reset;
				break;
			default:
				return false;
		}
		
		return true;
	}

	// Sends forwards to all nodes that can be reflected, ignoring nodes that conflict with pre-defined library nodes.
	public override void ReflectForwards(object target)
	{
		// A null target reflects nothing and leaves existing forwards in place.
		if (target != null)
		{
			// Reflect actions.
			ReflectForwards(target, 27, "StopAction");
			ReflectForwards(target, 31, "WaitAction");
			ReflectForwards(target, 25, "StartAnimationAction");
			ReflectForwards(target, 32, "WalkRandomDirAction");

			// Reflect decorators.
			ReflectForwards(target, 34, "DurationDecorator");
		}
	}

	// Resets forwards that have been associated with a specified object.
	public override void ResetForwards(object target)
	{
		// Clear action forwards.
		Resources.ClearDelegate<TickForward>(ref AIFStop, target);
		Resources.ClearDelegate<TickForward>(ref ATFStop, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartAnimation, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref AIFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref ATFWalkRandomDir, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWalkRandomDir, target);

		// Clear decorator forwards.
		Resources.ClearDelegate<TickForward>(ref DIFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DTFDuration, target);
		Resources.ClearDelegate<ResetForward>(ref DRFDuration, target);
	}
	
	// Node Component: Priority Selector
	private BehaveResult Tick0(Tree sender)
	{
		rst0 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(0);

		if (init0 == true)
		{
			// The selector picks a branch only when it is not resuming a running child; the array
			// is passed to the agent as is, and PriorityOutput1 maps to the idle sequence (1) and
			// PriorityOutput2 to the walk sequence (4). Any other answer fails the tick without
			// ticking a child.
			switch((BLBehaviourLibrary.PriorityType)sender.ActiveAgent.SelectTopPriority(sender, new int[]{0,1,0,2}))
			{
				case BLBehaviourLibrary.PriorityType.PriorityOutput1:
					this.idx0 = 1;
					break;
				case BLBehaviourLibrary.PriorityType.PriorityOutput2:
					this.idx0 = 4;
					break;
				case BLBehaviourLibrary.PriorityType.Unknown:
					return BehaveResult.Failure;
				default:
					return BehaveResult.Failure;
			}
		}

		BehaveResult treeResult = BehaveResult.Failure;
		
		// idx0 is 0 after a reset, which matches no case, so treeResult stays Failure; that only
		// happens if init0 is false while idx0 was never set.
		switch (idx0)
		{
			case 1:
				treeResult = Tick1(sender);
				break;
			case 4:
				treeResult = Tick4(sender);
				break;
		}

		// Analyse the results of the child.
		switch (treeResult)
		{
			case BehaveResult.Success:
				// Reset the selector.
				Reset0(sender);
				return BehaveResult.Success;
			case BehaveResult.Failure:
				// Reset the selector.
				Reset0(sender);
				return BehaveResult.Failure;
			case BehaveResult.Running:
				// While a child is Running, init0 stays false so the next tick resumes the same
				// branch instead of asking the agent to choose again.
				init0 = false;
				return BehaveResult.Running;
		}

		// We don't ever get here, but compilation gives warnings otherwise.
		return BehaveResult.Failure;
	}
	
	// Resets the associated branch.
	private void Reset0(Tree sender)
	{
		// Each rstN flag marks that its node has been ticked since its last reset; resetting an
		// untouched node is skipped, so agents only get ResetAgent calls for nodes that actually
		// ran.
		if (rst0 == false)
		{
			return;
		}
		
		init0 = true;
		idx0 = 0;
		// Both children are reset even though only one ran; their own rst flags make the unused
		// branch a no-op.
		Reset1(sender);
		Reset4(sender);

		rst0 = false;
	}
	// Node Component: Sequence
	private BehaveResult Tick1(Tree sender)
	{
		rst1 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(1);

		// Define control variables used for this composite.
		BehaveResult childResult;
		
		// Each leaf can be ticked just once per sequence while the sequence is active.
		switch (this.idx1)
		{
			case 0:
				childResult = Tick2(sender);
				break;
			case 1:
				childResult = Tick3(sender);
				break;
			default:
				// We're at the end of the sequence!
				Reset1(sender);
				return BehaveResult.Success;
		}
		
		switch (childResult)
		{
			case BehaveResult.Success:
				// Go to the next step.
				this.idx1++;

				// End of the sequence?
				if (this.idx1 >= 2)
				{
					// Reset the sequence so that the next initial call to it will be from the start.
					Reset1(sender);
					
					// Done!
					return BehaveResult.Success;
				}
				else
				{
					// This step is a success, but the sequence is not yet done.
					if ((this.idx1 - 1) == 0)
					{
						// On success, immediately invoke the next leaf and return its status.
						return Tick1(sender);
					}
					else
					{
						// We're simply waiting for another run of the tree.
						return BehaveResult.Running;
					}
				}
			case BehaveResult.Failure:
				// Could not complete.
				Reset1(sender);
				return BehaveResult.Failure;
			default:
				// Just wait another tick and try again.
				return BehaveResult.Running;
		}
	}

	// Resets the sequence.
	private void Reset1(Tree sender)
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
	// Node Component: StartAnimationAction
	private BehaveResult Tick2(Tree sender)
	{
		rst2 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(2);

		// Re-enter the action if it wasn't finished the last time it ticked.
		BehaveResult childResult = sender.TickAgent(25, init2, sender, "idle", 0f);

		// Keep track of the most recently ran action.
		sender.LastTickedAction = 25;
		
		// If the child has just finished executing from the start, initialization is now complete.
		init2 = childResult != BehaveResult.Running;
		
		// Return the results of the child if it has reached a success or fail state.
		if (childResult == BehaveResult.Success)
		{
			Reset2(sender);
			
			return BehaveResult.Success;
		}
		else if (childResult == BehaveResult.Failure)
		{
			Reset2(sender);
			
			return BehaveResult.Failure;
		}
		else
		{
			// We're waiting for another run of the tree.
			return BehaveResult.Running;
		}
	}
	
	// Resets the associated branch.
	private void Reset2(Tree sender)
	{
		if (rst2 == false)
		{
			return;
		}
		
		// Clear variables that initialize the node.
		init2 = true;

		// Reset the child if it was still active as the tree leaves.
		sender.ResetAgent(25, sender, "idle", 0f);

		rst2 = false;
	}
	// Node Component: WaitAction
	private BehaveResult Tick3(Tree sender)
	{
		rst3 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(3);

		// Re-enter the action if it wasn't finished the last time it ticked.
		BehaveResult childResult = sender.TickAgent(31, init3, sender, string.Empty, 1f);

		// Keep track of the most recently ran action.
		sender.LastTickedAction = 31;
		
		// If the child has just finished executing from the start, initialization is now complete.
		init3 = childResult != BehaveResult.Running;
		
		// Return the results of the child if it has reached a success or fail state.
		if (childResult == BehaveResult.Success)
		{
			Reset3(sender);
			
			return BehaveResult.Success;
		}
		else if (childResult == BehaveResult.Failure)
		{
			Reset3(sender);
			
			return BehaveResult.Failure;
		}
		else
		{
			// We're waiting for another run of the tree.
			return BehaveResult.Running;
		}
	}
	
	// Resets the associated branch.
	private void Reset3(Tree sender)
	{
		if (rst3 == false)
		{
			return;
		}
		
		// Clear variables that initialize the node.
		init3 = true;

		// Reset the child if it was still active as the tree leaves.
		sender.ResetAgent(31, sender, string.Empty, 1f);

		rst3 = false;
	}
	// Node Component: Sequence
	private BehaveResult Tick4(Tree sender)
	{
		rst4 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(4);

		// Define control variables used for this composite.
		BehaveResult childResult;
		
		// Each leaf can be ticked just once per sequence while the sequence is active.
		switch (this.idx4)
		{
			case 0:
				childResult = Tick5(sender);
				break;
			case 1:
				childResult = Tick6(sender);
				break;
			case 2:
				childResult = Tick8(sender);
				break;
			default:
				// We're at the end of the sequence!
				Reset4(sender);
				return BehaveResult.Success;
		}
		
		switch (childResult)
		{
			case BehaveResult.Success:
				// Go to the next step.
				this.idx4++;

				// End of the sequence?
				if (this.idx4 >= 3)
				{
					// Reset the sequence so that the next initial call to it will be from the start.
					Reset4(sender);
					
					// Done!
					return BehaveResult.Success;
				}
				else
				{
					// This step is a success, but the sequence is not yet done.
					return BehaveResult.Running;
				}
			case BehaveResult.Failure:
				// Could not complete.
				Reset4(sender);
				return BehaveResult.Failure;
			default:
				// Just wait another tick and try again.
				return BehaveResult.Running;
		}
	}

	// Resets the sequence.
	private void Reset4(Tree sender)
	{
		if (rst4 == false)
		{
			return;
		}
		
		idx4 = 0;
		Reset5(sender);
		Reset6(sender);
		Reset8(sender);

		rst4 = false;
	}
	// Node Component: StartAnimationAction
	private BehaveResult Tick5(Tree sender)
	{
		rst5 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(5);

		// Re-enter the action if it wasn't finished the last time it ticked.
		BehaveResult childResult = sender.TickAgent(25, init5, sender, "walk", 0f);

		// Keep track of the most recently ran action.
		sender.LastTickedAction = 25;
		
		// If the child has just finished executing from the start, initialization is now complete.
		init5 = childResult != BehaveResult.Running;
		
		// Return the results of the child if it has reached a success or fail state.
		if (childResult == BehaveResult.Success)
		{
			Reset5(sender);
			
			return BehaveResult.Success;
		}
		else if (childResult == BehaveResult.Failure)
		{
			Reset5(sender);
			
			return BehaveResult.Failure;
		}
		else
		{
			// We're waiting for another run of the tree.
			return BehaveResult.Running;
		}
	}
	
	// Resets the associated branch.
	private void Reset5(Tree sender)
	{
		if (rst5 == false)
		{
			return;
		}
		
		// Clear variables that initialize the node.
		init5 = true;

		// Reset the child if it was still active as the tree leaves.
		sender.ResetAgent(25, sender, "walk", 0f);

		rst5 = false;
	}
	// Node Component: DurationDecorator
	private BehaveResult Tick6(Tree sender)
	{
		rst6 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(6);

		BehaveResult childResult;
		
		// Store the latest decorator.
		BehaveResult decoratorResult = sender.TickAgent(34, init6, sender, string.Empty, 1.5f);
		
		// Keep track of the most recently ran decorator.
		sender.LastTickedDecorator = 34;
		
		// What should happen based on the results of the decorator?
		switch (decoratorResult)
		{
			case BehaveResult.Success:
			// Run the child normally. Return its results.
				childResult = Tick7(sender);
				
				// Analysis results from the child.
				switch (childResult)
				{
					case BehaveResult.Success:
					// Success, we're done drilling down the tree.
						Reset6(sender);
						
						break;
					case BehaveResult.Failure:
						// The child could not complete, so the decorator fails as well.
						Reset6(sender);
						break;
					default:
						// Results are currently running, so no initialization is necessary the next time
						// we get here.
						this.init6 = false;
						break;
				}
				
				// The child's own result passes straight up: Running keeps the decorator open
				// (init6 cleared so the next tick resumes rather than re-initialising), and
				// Success or Failure has already reset this branch.
				return childResult;
			case BehaveResult.Failure:
			// End the child. Return success.
				Reset6(sender);
				// A failing duration decorator ends the walk and reports Success, so the walk
				// sequence moves on to the stop action rather than failing the whole wander
				// branch.
				return BehaveResult.Success;
		}
				
		// Test the child once and end it's run.
		childResult = Tick7(sender);
		switch (childResult)
		{
			case BehaveResult.Success:
			case BehaveResult.Failure:
			// For repeats, we don't care about the results of the child if it's complete.
				Reset7(sender);
				break;
		}

		// No results were obtained because no success or failure was returned. The decorator
		// is instead returning a running state like it should.
		this.init6 = false;
		return BehaveResult.Running;
	}

	// Resets the associated branch.
	private void Reset6(Tree sender)
	{
		if (rst6 == false)
		{
			return;
		}
		
		// Clear variables that initialize the decorator.
		this.init6 = true;

		// Reset the decorator and child so that we start at the top the next time we get here.
		sender.ResetAgent(34, sender, string.Empty, 1.5f);
		Reset7(sender);

		rst6 = false;
	}
	// Node Component: WalkRandomDirAction
	private BehaveResult Tick7(Tree sender)
	{
		rst7 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(7);

		// Re-enter the action if it wasn't finished the last time it ticked.
		BehaveResult childResult = sender.TickAgent(32, init7, sender, string.Empty, 1f);

		// Keep track of the most recently ran action.
		sender.LastTickedAction = 32;
		
		// If the child has just finished executing from the start, initialization is now complete.
		init7 = childResult != BehaveResult.Running;
		
		// Return the results of the child if it has reached a success or fail state.
		if (childResult == BehaveResult.Success)
		{
			Reset7(sender);
			
			return BehaveResult.Success;
		}
		else if (childResult == BehaveResult.Failure)
		{
			Reset7(sender);
			
			return BehaveResult.Failure;
		}
		else
		{
			// We're waiting for another run of the tree.
			return BehaveResult.Running;
		}
	}
	
	// Resets the associated branch.
	private void Reset7(Tree sender)
	{
		if (rst7 == false)
		{
			return;
		}
		
		// Clear variables that initialize the node.
		init7 = true;

		// Reset the child if it was still active as the tree leaves.
		sender.ResetAgent(32, sender, string.Empty, 1f);

		rst7 = false;
	}
	// Node Component: StopAction
	private BehaveResult Tick8(Tree sender)
	{
		rst8 = true;
	
		// Tracks the current component that is being ticked.
		SetActiveComponent(8);

		// Re-enter the action if it wasn't finished the last time it ticked.
		BehaveResult childResult = sender.TickAgent(27, init8, sender, string.Empty, 0f);

		// Keep track of the most recently ran action.
		sender.LastTickedAction = 27;
		
		// If the child has just finished executing from the start, initialization is now complete.
		init8 = childResult != BehaveResult.Running;
		
		// Return the results of the child if it has reached a success or fail state.
		if (childResult == BehaveResult.Success)
		{
			Reset8(sender);
			
			return BehaveResult.Success;
		}
		else if (childResult == BehaveResult.Failure)
		{
			Reset8(sender);
			
			return BehaveResult.Failure;
		}
		else
		{
			// We're waiting for another run of the tree.
			return BehaveResult.Running;
		}
	}
	
	// Resets the associated branch.
	private void Reset8(Tree sender)
	{
		if (rst8 == false)
		{
			return;
		}
		
		// Clear variables that initialize the node.
		init8 = true;

		// Reset the child if it was still active as the tree leaves.
		sender.ResetAgent(27, sender, string.Empty, 0f);

		rst8 = false;
	}
}
