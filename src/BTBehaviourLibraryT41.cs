// Behave Generated C# Behaviour BTBehaviourLibraryT41
using Behave.Runtime;
using System;
using UnityEngine;

public class BTBehaviourLibraryT41 : Behave.Runtime.Tree
{
	// Generic Tick Variables
	private float activeFloatParameter;
	private Behave.Runtime.IAgent activeAgent;
	private object activeData;
	private Behave.Runtime.Tree activeReferenceTree;
	private float lastTickTime;
	private int lastTicked;
	private bool tickActive;
	private bool resetRequest;
	private bool init;

	// Action and Decorator Methods
	private Behave.Runtime.TickForward AIFStop;
	private Behave.Runtime.TickForward ATFStop;
	private Behave.Runtime.ResetForward ARFStop;
	private Behave.Runtime.TickForward AIFWait;
	private Behave.Runtime.TickForward ATFWait;
	private Behave.Runtime.ResetForward ARFWait;
	private Behave.Runtime.TickForward AIFStartAnimation;
	private Behave.Runtime.TickForward ATFStartAnimation;
	private Behave.Runtime.ResetForward ARFStartAnimation;
	private Behave.Runtime.TickForward AIFWalkRandomDir;
	private Behave.Runtime.TickForward ATFWalkRandomDir;
	private Behave.Runtime.ResetForward ARFWalkRandomDir;
	private Behave.Runtime.TickForward DIFDuration;
	private Behave.Runtime.TickForward DTFDuration;
	private Behave.Runtime.ResetForward DRFDuration;
	private int activeComponent = -1;
	private int activeID = -1;
	private string activeStringParameter = string.Empty;
	private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
	private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
	private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

	// LoadInstance
	internal BTBehaviourLibraryT41(Behave.Runtime.IAgent agent, bool reflectAgent)
	{
		// Treat data explicitly to ensure proper Assembly initialization directly.
		Behave.Runtime.Core.Init();

		// Enter Init Range
		if (resetRequest == true)
		{
			// No need to call reset here. It was not ticked.
		} // InitRange

		// Call base init.
		base.Init(agent);
		// The overload taking the concrete agent type passes false, so its calls go through the
		// typed agent methods rather than reflected delegates.
		if (reflectAgent == true)
		{
			ReflectForwards(agent);
		}
	}

	// LoadInstance
	internal BTBehaviourLibraryT41(Behave.Runtime.IAgent agent) : this(agent, true)
	{
	}

	// LoadInstance
	internal BTBehaviourLibraryT41(BABehaviourLibrary_BehaviourImpl agent)
	: this(agent, false)
	{
	}


	// Sequence:0
	private bool init0 = true;


	// Sequence:2
	private bool init2 = true;


	// Sequence:3
	private bool init3 = true;


	// Sequence:4
	private bool init4 = true;


	// Sequence:6
	private bool init6 = true;


	// Sequence:7
	private bool init7 = true;


	// Sequence:8
	private bool init8 = true;


	// Sequence:9
	private bool init9 = true;


	// Generic Initializer
	internal BTBehaviourLibraryT41()
	{
		// Treat data explicitly to ensure proper Assembly initialization directly.
		Behave.Runtime.Core.Init();

	}

	// Generic Methods
	public override System.Type LibraryActions
	{
		get
		{
			return typeof(BLBehaviourLibrary.ActionType);
		} // library
	}
	public override bool TickActive
	{
		get
		{
			return tickActive;
		} // Active
	}
	public override int ActiveContext
	{
		get
		{
			return (int)activeContext;
		} // context
		set
		{
			activeContext = (BLBehaviourLibrary.ContextType)value;
		} // context
	}
	public override   float Frequency
	{
		get
		{
		// The tree reports a fixed rate of 3 to the runtime, which decides how that drives
		// ticking.
		return 3;
		} // freq
	}
	public override int ActiveID
	{
		get
		{
			return activeID;
		} // ID
	}
	public override string ActiveStringParameter
	{
		get
		{
			return activeStringParameter;
		} // String
	}
	public override float ActiveFloatParameter
	{
		get
		{
			return activeFloatParameter;
		} // float
	}
	public override Behave.Runtime.IAgent ActiveAgent
	{
		get
		{
			return activeAgent;
		}
	}
	public override object ActiveData
	{
		get
		{
			return activeData;
		}
	}
	public override int LastTicked
	{
		get
		{
			return lastTicked;
		} // lastticked
	}
	public override int LastTickedAction
	{
		get
		{
			return (int)lastTickedAction;
		} // lttype
		set
		{
			// LastTicked holds whichever of action or decorator was set most recently.
			lastTickedAction = (BLBehaviourLibrary.ActionType)value;
			lastTicked = (int)lastTickedAction;
		} // ltid
	}
	public override int LastTickedDecorator
	{
		get
		{
			return (int)lastTickedDecorator;
		} // ltype
		set
		{
			lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
			lastTicked = (int)lastTickedDecorator;
		} // ltid
	}
	public override float LastTickTime
	{
		get
		{
			return lastTickTime;
		} // ltime
	}
	public override string Name
	{
		get
		{
			return "MOB/WormWander";
		} // name
	}
	public override string ToString()
	{
		return Name;
	}
	public override int ActiveComponent
	{
		get
		{
			return activeComponent;
		} // comp
	}
	public override bool TickInit
	{
		get
		{
			return init;
		} // Init
	}
	public override Behave.Runtime.Tree ActiveReferenceTree
	{
		get
		{
			return activeReferenceTree;
		} // RefTree
	}
	public override int DataSize
	{
		get
		{
		return 76;
		} // dataSize
	}
	public override bool DebugAvailable
	{
		get
		{
		return false;
		} // DebugAvailable
	}
	public override byte[] AssetData
	{
		get
		{
			return null;
		} // Data
	}
	public override bool Plugged
	{
		get
		{
		return true;
		}
		set
		{} // Plugged
	}

	private void SetActiveComponent(int id)
	{
		// No node here references another tree, so the reference tree is always cleared.
		activeComponent = id;

		// Set Reference Tree.
		activeReferenceTree = null;
	}

	// Tick
	public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Set before ticking so a Reset issued by a handler during this tick is deferred.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Behave.Runtime.Resources.Time;
		// Begin Call Root Node
		Behave.Runtime.BehaveResult result = Tick0(sender);
		// End Call Root Node

		// Release agent references.
		activeData = null;
		// Cleared so the tree does not hold the agent or data between ticks.
		activeAgent = null;

		tickActive = false;
		// Process reset request here.
		if (resetRequest == true)
		{
			Reset(agent, sender, data);
		}
		return result;
	}

	public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data)
	{
		// Reset called from inside a tick only records the request, so the tree state is not
		// cleared under the running nodes.
		if (tickActive == true)
		{
			resetRequest = true;
			return;
		}

		resetRequest = false;

		activeAgent = agent;
		activeData = data;

		// Begin Call Root Node
		Reset0(sender);
		// End Call Root Node

		// Release agent references.
		activeData = null;
		activeAgent = null;

		// Clearing these after Reset0 means handlers invoked by the reset still see the last
		// ticked action and context.
		lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
		activeContext = BLBehaviourLibrary.ContextType.Unknown;
	}

	// Behaviour
	public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
	BehaveResult result = BehaveResult.Success;
	activeID = id;
	this.init = init;
	activeStringParameter = stringParameter;
	activeFloatParameter = floatParameter;

		// Ids 25, 27, 31, 32 and 34 are the only handled actions and decorators; any other id logs
		// an error and fails.
		switch(id)
		{
		case 27: // Stop
			{
				// A bound init delegate takes precedence over the agent method; if init returns
				// Failure the action fails and the tick handler is skipped for this call.
				if (init == true)
				{
					if (AIFStop != null)
					{
						if (AIFStop(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; break;
						}
					}
					else
					{
						if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
						{
							if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
							{
								result = BehaveResult.Failure; break;
							}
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
					// With no bound delegate and an agent of another type, the generic agent Tick
					// handles the action.
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		break; // Stop
		case 31: // Wait
			{
				if (init == true)
				{
					if (AIFWait != null)
					{
						if (AIFWait(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; break;
						}
					}
					else
					{
						if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
						{
							if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
							{
								result = BehaveResult.Failure; break;
							}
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
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		break; // Wait
		case 25: // Play the corresponding animation.
			{
				if (init == true)
				{
					if (AIFStartAnimation != null)
					{
						if (AIFStartAnimation(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; break;
						}
					}
					else
					{
						if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
						{
							if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure)
							{
								result = BehaveResult.Failure; break;
							}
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
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		break; // StartAnimation
		case 32: // Walk possibly in a new random direction setting the corresponding direction parameter in the animator.
			{
				if (init == true)
				{
					if (AIFWalkRandomDir != null)
					{
						if (AIFWalkRandomDir(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; break;
						}
					}
					else
					{
						if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
						{
							if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
							{
								result = BehaveResult.Failure; break;
							}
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
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		break; // WalkRandomDir
		case 34: // Dur
			{
				if (init == true)
				{
					if (DIFDuration != null)
					{
						if (DIFDuration(sender) == BehaveResult.Failure)
						{
							result = BehaveResult.Failure; break;
						}
					}
					else
					{
						if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
						{
							if (((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure)
							{
								result = BehaveResult.Failure; break;
							}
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
					result = sender.ActiveAgent.Tick(sender);
				}
			}
		break; // Dur
		default:

		Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);

		result = BehaveResult.Failure;
		break;
		}

		// Clear Private variables.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;

		return result;
	}

	public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter)
	{
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;

		switch(id)
		{
		case 27: // Stop
			{
				if (ARFStop != null)
				{
					ARFStop(sender);
					// A bound reset delegate replaces the agent reset entirely; the generic
					// sender.ActiveAgent.Reset below is then skipped, along with clearing the
					// string and float parameters.
					activeID = -1; return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender); break;
				}
			}
		break;
		case 31: // Wait
			{
				if (ARFWait != null)
				{
					ARFWait(sender);
					activeID = -1; return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender); break;
				}
			}
		break;
		case 25: // Play the corresponding animation.
			{
				if (ARFStartAnimation != null)
				{
					ARFStartAnimation(sender);
					activeID = -1; return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender); break;
				}
			}
		break;
		case 32: // Walk possibly in a new random direction setting the corresponding direction parameter in the animator.
			{
				if (ARFWalkRandomDir != null)
				{
					ARFWalkRandomDir(sender);
					activeID = -1; return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction(sender); break;
				}
			}
		break;
		case 34: // Dur
			{
				if (DRFDuration != null)
				{
					DRFDuration(sender);
					activeID = -1; return;
				}
				else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
				{
					((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator(sender); break;
				}
			}
		break;
		}
		// Runs after the agent-specific reset, or alone for unknown ids and agents of another
		// type.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0.0f;
	}

	public override bool SetInitForward(int id, Behave.Runtime.TickForward init)
	{
		switch(id)
		{
		case 27: // Stop
			{
				AIFStop = init;
				break;
			}
		case 31: // Wait
			{
				AIFWait = init;
				break;
			}
		case 25: // Play the corresponding animation.
			{
				AIFStartAnimation = init;
				break;
			}
		case 32: // Walk possibly in a new random direction setting the corresponding direction parameter in the animator.
			{
				AIFWalkRandomDir = init;
				break;
			}
		case 34: // Dur
			{
				DIFDuration = init;
				break;
			}
		// Returning false tells the caller the id has no forward slot in this tree.
		default:
			return false;
		}

		return true;
	} // SetInitForward

	public override bool SetTickForward(int id, Behave.Runtime.TickForward tick)
	{
		switch(id)
		{
		case 27: // Stop
			{
				ATFStop = tick;
				break;
			}
		case 31: // Wait
			{
				ATFWait = tick;
				break;
			}
		case 25: // Play the corresponding animation.
			{
				ATFStartAnimation = tick;
				break;
			}
		case 32: // Walk possibly in a new random direction setting the corresponding direction parameter in the animator.
			{
				ATFWalkRandomDir = tick;
				break;
			}
		case 34: // Dur
			{
				DTFDuration = tick;
				break;
			}
		default:
			return false;
		}

		return true;
	} // SetTickForward

	public override bool SetResetForward(int id, Behave.Runtime.ResetForward reset)
	{
		switch(id)
		{
		case 27: // Stop
			{
				ARFStop = reset;
				break;
			}
		case 31: // Wait
			{
				ARFWait = reset;
				break;
			}
		case 25: // Play the corresponding animation.
			{
				ARFStartAnimation = reset;
				break;
			}
		case 32: // Walk possibly in a new random direction setting the corresponding direction parameter in the animator.
			{
				ARFWalkRandomDir = reset;
				break;
			}
		case 34: // Dur
			{
				DRFDuration = reset;
				break;
			}
		default:
			return false;
		}

		return true;
	} // SetResetForward

	public override void ReflectForwards(object target)
	{
		// With a null target no forwards are bound and all handlers fall back to the agent.
		if (target == null)
		{
			return;
		}

		// Each id is bound to handler names built from this base name; the ids must match the
		// switch cases in TickAgent and ResetAgent.
		ReflectForwards(target, 27, "StopAction");
		ReflectForwards(target, 31, "WaitAction");
		ReflectForwards(target, 25, "StartAnimationAction");
		ReflectForwards(target, 32, "WalkRandomDirAction");
		ReflectForwards(target, 34, "DurationDecorator");
	} // Reflect

	/// <summary>
	/// Clears only delegates bound to the given target, from all fifteen forward slots.
	/// </summary>
	public override void ResetForwards(object target)
	{
		Behave.Runtime.Resources.ClearDelegate(ref AIFStop, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStop, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStop, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWait, target); Behave.Runtime.Resources.ClearDelegate(ref ATFWait, target); Behave.Runtime.Resources.ClearDelegate(ref ARFWait, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFStartAnimation, target); Behave.Runtime.Resources.ClearDelegate(ref ATFStartAnimation, target); Behave.Runtime.Resources.ClearDelegate(ref ARFStartAnimation, target);
		Behave.Runtime.Resources.ClearDelegate(ref AIFWalkRandomDir, target); Behave.Runtime.Resources.ClearDelegate(ref ATFWalkRandomDir, target); Behave.Runtime.Resources.ClearDelegate(ref ARFWalkRandomDir, target);
		Behave.Runtime.Resources.ClearDelegate(ref DIFDuration, target); Behave.Runtime.Resources.ClearDelegate(ref DTFDuration, target); Behave.Runtime.Resources.ClearDelegate(ref DRFDuration, target);
	} // Reset

	// Global Methods
	// Sequence Reference:0
	private int idx0;
	private bool rst0;
	// Node:0 Root
	private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender)
	{
		rst0 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(0);


		// Enter Init Range
		if (init0)
		{
			// Set Active Component
			int comp = sender.ActiveAgent.SelectTopPriority(sender, new int[]{0, 1, 2, 0, 1, 2});
			// The array passed holds the child indices 0,1,2 twice; SelectTopPriority returns a
			// PriorityType, and outputs 1, 2 and 3 map to child nodes 1, 4 and 5. Any other value,
			// including Unknown, fails the root without ticking a child.
			switch(((BLBehaviourLibrary.PriorityType)comp))
			{
			case BLBehaviourLibrary.PriorityType.PriorityOutput1:
			{
				idx0 = 1;
				break;
			} // C#
			case BLBehaviourLibrary.PriorityType.PriorityOutput2:
			{
				idx0 = 4;
				break;
			} // C#
			case BLBehaviourLibrary.PriorityType.PriorityOutput3:
			{
				idx0 = 5;
				break;
			} // C#
			case BLBehaviourLibrary.PriorityType.Unknown:
			{
				return BehaveResult.Failure;
			} // LBS
			default:
			{
				return BehaveResult.Failure;
			} // UNITY_BIT
			}
		} // InitRange


		// Tick sequential component.
		switch(idx0)
		{

		case 1:
			result = Tick1(sender);
		break;

		case 4:
			result = Tick4(sender);
		break;

		case 5:
			result = Tick5(sender);
		break;

		default:
			// Error: Invalid ID
			result = BehaveResult.Failure;
		break;
		}

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				Reset0(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				Reset0(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			{
				// Only a Running child keeps init0 false, so the priority choice is made once and
				// held until the child finishes; Success or Failure resets the root and the next
				// tick selects again.
				init0 = false;
				return BehaveResult.Running;
			} // default

			default:
			{
				// Error: Wrong result.
				return BehaveResult.Failure;
			}
		}
	}
	/// <summary>
	/// rst0 is set only by Tick0, so resetting an untouched subtree is a no-op and child resets do
	/// not call handlers twice.
	/// </summary>
	private void Reset0(Behave.Runtime.Tree sender)
	{
		if (!rst0)
			return;

		init0 = true;
		idx0 = 0;
		Reset1(sender);
		Reset4(sender);
		Reset5(sender);
		rst0 = false;
	}

	// Sequence Reference:1
	private int idx1;
	private bool rst1;
	// Node:1 Patrol
	private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender)
	{
		rst1 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(1);


		// Tick sequential component.
		switch(idx1)
		{

		case 0:
			result = Tick2(sender);
		break;

		case 1:
			result = Tick3(sender);
		break;

		default:
		{ 
			// Done Sequence
			Reset1(sender); return BehaveResult.Success;
		}
		}

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Move on to the next item in the sequence.
				idx1++;

				// Two children, so idx1 reaching 2 ends the sequence with Success.
				if (idx1 >= 2) // Are we done with the sequence?
				{ 
					// Done Sequence
					Reset1(sender); return BehaveResult.Success;
				}


				// Enter Init Range
				if (idx1 - 1 == 0)
				{
					// After the first child (idle animation) succeeds, the second child (Wait) is
					// ticked in the same frame instead of waiting a tick; no such recursion
					// follows the last child.
					return Tick1(sender);
				}


				// Bypass Init if results are not Success.
				return BehaveResult.Running;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Done Sequence
				Reset1(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				return BehaveResult.Running;
			} // default
		}
	}
	private void Reset1(Behave.Runtime.Tree sender)
	{
		if (!rst1)
			return;

		idx1 = 0;
		Reset2(sender);
		Reset3(sender);
		rst1 = false;
	}

	private bool rst2;
	// Node:2 Stop moving.
	private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender)
	{
		rst2 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(2);


		// Tick Action.
		result = sender.TickAgent(25, init2, sender, "idle", 0.0f);; // StartAnimation
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.StartAnimation;

		// init2 is true again whenever the action completes, so the next tick re-runs the action's
		// init handler.
		init2 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset2(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset2(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset2(Behave.Runtime.Tree sender)
	{
		if (!rst2)
			return;

		init2 = true;
		// The same id and parameters as the tick call are passed so the reset handler sees the
		// state it was ticked with.
		sender.ResetAgent(25, sender, "idle", 0.0f);
		rst2 = false;
	}

	private bool rst3;
	// Node:3 Wait
	private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender)
	{
		rst3 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(3);


		// Tick Action.
		result = sender.TickAgent(31, init3, sender, string.Empty, 1.0f);; // Wait
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.Wait;

		init3 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset3(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset3(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset3(Behave.Runtime.Tree sender)
	{
		if (!rst3)
			return;

		init3 = true;
		sender.ResetAgent(31, sender, string.Empty, 1.0f);
		rst3 = false;
	}

	private bool rst4;
	// Node:4 Taunting at player.
	private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender)
	{
		rst4 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(4);


		// Tick Action.
		result = sender.TickAgent(25, init4, sender, "taunt", 0.0f);; // StartAnimation
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.StartAnimation;

		init4 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset4(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset4(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset4(Behave.Runtime.Tree sender)
	{
		if (!rst4)
			return;

		init4 = true;
		sender.ResetAgent(25, sender, "taunt", 0.0f);
		rst4 = false;
	}

	// Sequence Reference:5
	private int idx5;
	private bool rst5;
	// Node:5 Walk in a direction for a while.
	private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender)
	{
		rst5 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(5);


		// Tick sequential component.
		switch(idx5)
		{

		case 0:
			result = Tick6(sender);
		break;

		case 1:
			result = Tick7(sender);
		break;

		case 2:
			result = Tick9(sender);
		break;

		default:
		{ 
			// Done Sequence
			Reset5(sender); return BehaveResult.Success;
		}
		}

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Move on to the next item in the sequence.
				idx5++;

				// Three children (crawl animation, timed walk, stop); idx5 reaching 3 ends the
				// sequence.
				if (idx5 >= 3) // Are we done with the sequence?
				{ 
					// Done Sequence
					Reset5(sender); return BehaveResult.Success;
				}


				// Bypass Init if results are not Success.
				return BehaveResult.Running;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Done Sequence
				Reset5(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				return BehaveResult.Running;
			} // default
		}
	}
	private void Reset5(Behave.Runtime.Tree sender)
	{
		if (!rst5)
			return;

		idx5 = 0;
		Reset6(sender);
		Reset7(sender);
		Reset9(sender);
		rst5 = false;
	}

	private bool rst6;
	// Node:6 Begin crawling.
	private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender)
	{
		rst6 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(6);


		// Tick Action.
		result = sender.TickAgent(25, init6, sender, "crawl", 0.0f);; // StartAnimation
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.StartAnimation;

		init6 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset6(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset6(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset6(Behave.Runtime.Tree sender)
	{
		if (!rst6)
			return;

		init6 = true;
		sender.ResetAgent(25, sender, "crawl", 0.0f);
		rst6 = false;
	}

	private bool rst7;
	// Node:7 Walk.
	private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender)
	{
		rst7 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(7);


		// Start Duration
		result = sender.TickAgent(34, init7, sender, string.Empty, 1.5f); // Dur
		sender.LastTickedDecorator = (int)BLBehaviourLibrary.DecoratorType.Duration;


		// Read results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Get results from child.
				switch (Tick8(sender))
				{
					case BehaveResult.Success:
						Reset7(sender);
						return BehaveResult.Success;
					case BehaveResult.Failure:
						Reset7(sender);
						return BehaveResult.Failure;

					default:
						// The child still runs inside the duration, so init7 stays false and the
						// decorator is ticked without re-init next time.
						init7 = false;
						return BehaveResult.Running;
				}
			} // case

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset7(sender);
				// A Failure from the Duration decorator is reported as Success, so the walk
				// sequence moves on to Stop once the time has elapsed instead of failing.
				return BehaveResult.Success;
			} // case

			case BehaveResult.Running:
			default:
			{
				// Tick Child.
				switch (Tick8(sender))
				{
					case BehaveResult.Success:
					case BehaveResult.Failure:
						Reset8(sender);
						break;
				}

				// Keep Init.
				init7 = false;

				return BehaveResult.Running;
			} // default

		}

	}
	private void Reset7(Behave.Runtime.Tree sender)
	{
		if (!rst7)
			return;

		init7 = true;
		sender.ResetAgent(34, sender, string.Empty, 1.5f);
		Reset8(sender);
		rst7 = false;
	}

	private bool rst9;
	// Node:9 Stop
	private Behave.Runtime.BehaveResult Tick9(Behave.Runtime.Tree sender)
	{
		rst9 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(9);


		// Tick Action.
		result = sender.TickAgent(27, init9, sender, string.Empty, 0.0f);; // Stop
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.Stop;

		init9 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset9(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset9(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset9(Behave.Runtime.Tree sender)
	{
		if (!rst9)
			return;

		init9 = true;
		sender.ResetAgent(27, sender, string.Empty, 0.0f);
		rst9 = false;
	}

	private bool rst8;
	// Node:8 Walk in random direction
	private Behave.Runtime.BehaveResult Tick8(Behave.Runtime.Tree sender)
	{
		rst8 = true;

		// Call Init
		BehaveResult result;
		SetActiveComponent(8);


		// Tick Action.
		result = sender.TickAgent(32, init8, sender, string.Empty, 1.0f);; // WalkRandomDir
		sender.LastTickedAction = (int)BLBehaviourLibrary.ActionType.WalkRandomDir;

		init8 = (result != BehaveResult.Running);

		// Sort results.
		switch (result)
		{
			case BehaveResult.Success:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Success.
				Reset8(sender);
				return BehaveResult.Success;
			} // UNITY_BIT

			case BehaveResult.Failure:
			{
				// Declare Reset. Lazy evaluated when a repeat decorator has a Failure.
				Reset8(sender);
				return BehaveResult.Failure;
			} // LBS

			case BehaveResult.Running:
			default:
			{
				// Declare Running.
				return BehaveResult.Running;
			} // default
		} 
	}
	private void Reset8(Behave.Runtime.Tree sender)
	{
		if (!rst8)
			return;

		init8 = true;
		sender.ResetAgent(32, sender, string.Empty, 1.0f);
		rst8 = false;
	}
}
