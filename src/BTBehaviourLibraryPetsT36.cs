/*
 * Runs one behaviour tree as a set of hand-wired nodes: Tick and Reset enter at the root sequence
 * Tick36/Reset36, and each numbered TickN/ResetN pair below is one node that keeps its progress
 * between calls in its own initN, idxN and rstN fields. Leaf actions and decorators are not run
 * here directly. Nodes call TickAgent and ResetAgent on the sender tree, whose switches route each
 * ID to an optional delegate bound through SetInitForward, SetTickForward, SetResetForward or
 * ReflectForwards, and otherwise fall back to the active agent's Tick or Reset. Reference nodes
 * pass control to nested tree instances held in refN fields. A Reset that arrives while a tick is
 * still running is deferred through resetRequest until Tick unwinds.
 */
#pragma warning disable 162
using Behave.Runtime;
using Behave.Engine;
using Behave.Assets;
using System;

/// <summary>
/// Derives from Behave.Runtime.Tree and overrides its members. Every traversal field below belongs
/// to one instance, so one instance tracks one traversal at a time, and nested trees keep their own
/// progress in their own refN instances.
/// </summary>
public class BTBehaviourLibraryPetsT36: Behave.Runtime.Tree {
	/// <summary>
	/// Number of the node most recently entered through SetActiveComponent. It stays -1 until the
	/// first tick, and neither Tick nor Reset puts it back.
	/// </summary>
	private int activeComponent = -1;
	/// <summary>
	/// ID being dispatched by TickAgent or ResetAgent, exposed to forward delegates through
	/// ActiveID while they run. It returns to -1 once dispatch ends.
	/// </summary>
	private int activeID = -1;
	/// <summary>
	/// String parameter of the node being dispatched, readable through ActiveStringParameter during
	/// the delegate call. TickAgent clears it to empty afterwards.
	/// </summary>
	private string activeStringParameter = string.Empty;
	/// <summary>
	/// Float parameter of the node being dispatched, readable through ActiveFloatParameter during
	/// the delegate call. TickAgent sets it back to 0 afterwards.
	/// </summary>
	private float activeFloatParameter = 0f;
	/// <summary>
	/// Holds a value only while Tick or Reset is on the stack and is null otherwise. When this tree
	/// is its own sender, sender.ActiveAgent inside the nodes reads this field.
	/// </summary>
	private IAgent activeAgent = null;
	/// <summary>
	/// Per-call data passed into Tick or Reset. Nodes read it back through sender.ActiveData and
	/// hand it to the nested trees, and it is nulled when the call returns.
	/// </summary>
	private object activeData = null;
	/// <summary>
	/// Written through the ActiveContext property as a raw int cast, with no range check. Reset
	/// returns it to Unknown.
	/// </summary>
	private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
	/// <summary>
	/// Nested tree of the reference node entered last, as chosen by SetActiveComponent. It is null
	/// whenever a non-reference node was entered more recently.
	/// </summary>
	private Tree activeReferenceTree = null;
	/// <summary>
	/// Timestamp taken from Resources.Time at the start of each Tick, before any node runs.
	/// </summary>
	private float lastTickTime = 0;
	/// <summary>
	/// Written through LastTickedAction. The setter also copies the value into lastTicked.
	/// </summary>
	private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
	/// <summary>
	/// Written through LastTickedDecorator. Like the action setter, it also copies the value into
	/// lastTicked.
	/// </summary>
	private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
	/// <summary>
	/// Shared by both setters, so it reports whichever action or decorator ID was written most
	/// recently.
	/// </summary>
	private int lastTicked = 0;
	/// <summary>
	/// True only for the duration of Tick. Reset checks it to decide whether to run now or to
	/// defer.
	/// </summary>
	private bool tickActive = false;
	/// <summary>
	/// Set by a Reset call that arrives during Tick. Tick checks it after unwinding and runs the
	/// deferred reset.
	/// </summary>
	private bool resetRequest = false;
	/// <summary>
	/// Init flag of the most recent TickAgent call, exposed as TickInit. TickAgent does not clear
	/// it after dispatch.
	/// </summary>
	private bool init = false;
	/// <summary>
	/// Each action ID has three optional delegate slots. The init forward (AIF) is consulted only
	/// when TickAgent's init flag is set, the tick forward (ATF) produces the result, and the reset
	/// forward (ARF) is used by ResetAgent. All start null, and a null slot falls back to the
	/// active agent.
	/// </summary>
	private TickForward AIFStop;
	private TickForward ATFStop;
	private ResetForward ARFStop;
	private TickForward AIFStartAnimation;
	private TickForward ATFStartAnimation;
	private ResetForward ARFStartAnimation;
	private TickForward AIFFacePlayer;
	private TickForward ATFFacePlayer;
	private ResetForward ARFFacePlayer;
	private TickForward AIFJump;
	private TickForward ATFJump;
	private ResetForward ARFJump;
	private TickForward AIFFly;
	private TickForward ATFFly;
	private ResetForward ARFFly;
	private TickForward AIFDragonSeekTarget;
	private TickForward ATFDragonSeekTarget;
	private ResetForward ARFDragonSeekTarget;
	private TickForward AIFSeekTarget;
	private TickForward ATFSeekTarget;
	private ResetForward ARFSeekTarget;
	private TickForward AIFStopFlying;
	private TickForward ATFStopFlying;
	private ResetForward ARFStopFlying;
	private TickForward AIFDragonSeekPlayer;
	private TickForward ATFDragonSeekPlayer;
	private ResetForward ARFDragonSeekPlayer;
	private TickForward AIFSeekPlayer;
	private TickForward ATFSeekPlayer;
	private ResetForward ARFSeekPlayer;
	private TickForward AIFWait;
	private TickForward ATFWait;
	private ResetForward ARFWait;
	private TickForward AIFDieEffect;
	private TickForward ATFDieEffect;
	private ResetForward ARFDieEffect;
	private TickForward AIFTeleportToPlayer;
	private TickForward ATFTeleportToPlayer;
	private ResetForward ARFTeleportToPlayer;
	private TickForward AIFNotifyDeath;
	private TickForward ATFNotifyDeath;
	private ResetForward ARFNotifyDeath;
	private TickForward AIFPetLoseExperience;
	private TickForward ATFPetLoseExperience;
	private ResetForward ARFPetLoseExperience;
	private TickForward AIFDestroy;
	private TickForward ATFDestroy;
	private ResetForward ARFDestroy;
	private TickForward AIFWalkRandomDir;
	private TickForward ATFWalkRandomDir;
	private ResetForward ARFWalkRandomDir;
	private TickForward AIFEnableBreath;
	private TickForward ATFEnableBreath;
	private ResetForward ARFEnableBreath;
	private TickForward AIFFlyRandomDir;
	private TickForward ATFFlyRandomDir;
	private ResetForward ARFFlyRandomDir;
	private TickForward AIFFlyRandomDirHorisontal;
	private TickForward ATFFlyRandomDirHorisontal;
	private ResetForward ARFFlyRandomDirHorisontal;
	private TickForward AIFEvadeTarget;
	private TickForward ATFEvadeTarget;
	private ResetForward ARFEvadeTarget;
	private TickForward AIFAttack;
	private TickForward ATFAttack;
	private ResetForward ARFAttack;
	/// <summary>
	/// The decorator IDs use the same three-slot layout with a D prefix (DIF, DTF, DRF). TickAgent
	/// and ResetAgent treat them exactly like the action slots.
	/// </summary>
	private TickForward DIFWhilePlayerInRange;
	private TickForward DTFWhilePlayerInRange;
	private ResetForward DRFWhilePlayerInRange;
	private TickForward DIFWhilePlayerNotInRange;
	private TickForward DTFWhilePlayerNotInRange;
	private ResetForward DRFWhilePlayerNotInRange;
	private TickForward DIFIfRandom;
	private TickForward DTFIfRandom;
	private ResetForward DRFIfRandom;
	private TickForward DIFIfNotFlying;
	private TickForward DTFIfNotFlying;
	private ResetForward DRFIfNotFlying;
	private TickForward DIFIfFlying;
	private TickForward DTFIfFlying;
	private ResetForward DRFIfFlying;
	private TickForward DIFIfTargetHigh;
	private TickForward DTFIfTargetHigh;
	private ResetForward DRFIfTargetHigh;
	private TickForward DIFIfGrounded;
	private TickForward DTFIfGrounded;
	private ResetForward DRFIfGrounded;
	private TickForward DIFWhileHealth;
	private TickForward DTFWhileHealth;
	private ResetForward DRFWhileHealth;
	private TickForward DIFWhileNotHealth;
	private TickForward DTFWhileNotHealth;
	private ResetForward DRFWhileNotHealth;
	private TickForward DIFIfPlayerHigh;
	private TickForward DTFIfPlayerHigh;
	private ResetForward DRFIfPlayerHigh;
	private TickForward DIFDuration;
	private TickForward DTFDuration;
	private ResetForward DRFDuration;
	private TickForward DIFWhileTargetNotInRange;
	private TickForward DTFWhileTargetNotInRange;
	private ResetForward DRFWhileTargetNotInRange;
	private TickForward DIFWhileTargetInRange;
	private TickForward DTFWhileTargetInRange;
	private ResetForward DRFWhileTargetInRange;
	private TickForward DIFWhileNotCreative;
	private TickForward DTFWhileNotCreative;
	private ResetForward DRFWhileNotCreative;
	private TickForward DIFWhileTargetIsLoot;
	private TickForward DTFWhileTargetIsLoot;
	private ResetForward DRFWhileTargetIsLoot;
	private TickForward DIFWhileTargetIsMob;
	private TickForward DTFWhileTargetIsMob;
	private ResetForward DRFWhileTargetIsMob;
	private TickForward DIFWhileAlive;
	private TickForward DTFWhileAlive;
	private ResetForward DRFWhileAlive;
	/// <summary>
	/// initN is true when node N's next TickAgent call should carry init, and it starts true so the
	/// first call after construction or reset initialises. rstN records that node N has run since
	/// its last reset, so ResetN does its work only once.
	/// </summary>
	private bool init0 = true;
	private bool rst0 = false;
	/// <summary>
	/// idxN is the child a sequence node is currently on. It starts at 0, and each child that
	/// succeeds moves it forward by one.
	/// </summary>
	private int idx1 = 0;
	private bool rst1 = false;
	private bool init2 = true;
	private bool rst2 = false;
	private int idx3 = 0;
	private bool rst3 = false;
	private bool init4 = true;
	private bool rst4 = false;
	/// <summary>
	/// Reference nodes own a nested tree instance created with the parameterless constructor. Each
	/// Tick and Reset of that instance receives the sender's agent and data rather than any stored
	/// value.
	/// </summary>
	private BTBehaviourLibraryPetsT51 ref5 = new BTBehaviourLibraryPetsT51();
	private bool rst5 = false;
	private bool init6 = true;
	private bool rst6 = false;
	private int idx7 = 0;
	private bool rst7 = false;
	private bool init8 = true;
	private bool rst8 = false;
	private int idx9 = 0;
	private bool rst9 = false;
	private bool init10 = true;
	private bool rst10 = false;
	private int idx11 = 0;
	private bool rst11 = false;
	private bool init12 = true;
	private bool rst12 = false;
	private BTBehaviourLibraryPetsT39 ref13 = new BTBehaviourLibraryPetsT39();
	private bool rst13 = false;
	private bool init14 = true;
	private bool rst14 = false;
	private BTBehaviourLibraryPetsT40 ref15 = new BTBehaviourLibraryPetsT40();
	private bool rst15 = false;
	private bool init16 = true;
	private bool rst16 = false;
	private BTBehaviourLibraryPetsT50 ref17 = new BTBehaviourLibraryPetsT50();
	private bool rst17 = false;
	private int idx18 = 0;
	private bool rst18 = false;
	private bool init19 = true;
	private bool rst19 = false;
	private int idx20 = 0;
	private bool rst20 = false;
	private bool init21 = true;
	private bool rst21 = false;
	/// <summary>
	/// A separate BTBehaviourLibraryPetsT39 instance from ref13, so the two branches that use this
	/// tree type keep independent progress.
	/// </summary>
	private BTBehaviourLibraryPetsT39 ref22 = new BTBehaviourLibraryPetsT39();
	private bool rst22 = false;
	private bool init23 = true;
	private bool rst23 = false;
	/// <summary>
	/// A separate BTBehaviourLibraryPetsT40 instance from ref15, for the same reason: the branches
	/// under Tick14 and Tick23 must not share state.
	/// </summary>
	private BTBehaviourLibraryPetsT40 ref24 = new BTBehaviourLibraryPetsT40();
	private bool rst24 = false;
	/// <summary>
	/// A second BTBehaviourLibraryPetsT51 instance beside ref5. Tick5 and Tick25 therefore advance
	/// and reset their subtrees independently.
	/// </summary>
	private BTBehaviourLibraryPetsT51 ref25 = new BTBehaviourLibraryPetsT51();
	private bool rst25 = false;
	private bool init26 = true;
	private bool rst26 = false;
	private int idx27 = 0;
	private bool rst27 = false;
	private bool init28 = true;
	private bool rst28 = false;
	private int idx29 = 0;
	private bool rst29 = false;
	private bool init30 = true;
	private bool rst30 = false;
	private BTBehaviourLibraryPetsT44 ref31 = new BTBehaviourLibraryPetsT44();
	private bool rst31 = false;
	private bool init32 = true;
	private bool rst32 = false;
	private BTBehaviourLibraryPetsT45 ref33 = new BTBehaviourLibraryPetsT45();
	private bool rst33 = false;
	private BTBehaviourLibraryPetsT52 ref34 = new BTBehaviourLibraryPetsT52();
	private bool rst34 = false;
	/// <summary>
	/// Child index of the root sequence Tick36. It ranges over 0, 1 and 2 for Tick0, Tick37 and
	/// Tick35, and Reset36 returns it to 0.
	/// </summary>
	private int idx36 = 0;
	private bool rst36 = false;
	private BTBehaviourLibraryPetsT41 ref35 = new BTBehaviourLibraryPetsT41();
	private bool rst35 = false;
	private bool init37 = true;
	private bool rst37 = false;

	/// <summary>
	/// Core.Init runs before base.Init binds the agent. With reflectAgent true, the agent object
	/// itself goes to ReflectForwards, so its members can fill the forward slots by the name
	/// strings listed there.
	/// </summary>
	internal BTBehaviourLibraryPetsT36(IAgent agent, bool reflectAgent) {
		Core.Init();
		if(resetRequest) { }
		base.Init(agent);
		if(reflectAgent) { ReflectForwards(agent); }
	}

	/// <summary>
	/// Convenience form that always reflects forwards from the given agent.
	/// </summary>
	internal BTBehaviourLibraryPetsT36(IAgent agent): this(agent, true) { }

	/// <summary>
	/// Runs Core.Init only. No agent is bound and no forwards are reflected, so every slot stays
	/// null until a setter or ReflectForwards fills it.
	/// </summary>
	internal BTBehaviourLibraryPetsT36() {
		Core.Init();
	}

	public override Type LibraryActions { get {return typeof(BLBehaviourLibraryPets.ActionType);} }

	public override bool TickActive { get {return tickActive;} }

	/// <summary>
	/// The setter casts any int straight to ContextType, and the getter casts it back.
	/// </summary>
	public override int ActiveContext { get {return (int)activeContext;} set {activeContext = (BLBehaviourLibraryPets.ContextType)value;}}

	public override float Frequency { get {return 3f;} }

	public override int ActiveID { get {return activeID;} }

	public override string ActiveStringParameter { get {return activeStringParameter;} }

	public override float ActiveFloatParameter { get {return activeFloatParameter;} }

	public override IAgent ActiveAgent { get {return activeAgent;} }

	public override object ActiveData { get {return activeData;} }

	public override int LastTicked { get {return lastTicked;} }

	/// <summary>
	/// Writing this also overwrites lastTicked. Tick0 sets it to 9 after every dispatch of that
	/// action.
	/// </summary>
	public override int LastTickedAction { get {return (int)lastTickedAction;} set {lastTickedAction = (BLBehaviourLibraryPets.ActionType)value; lastTicked = (int)lastTickedAction;} }

	/// <summary>
	/// Every decorator node writes its own ID here right after TickAgent returns. During a nested
	/// dispatch, this therefore still shows the previously ticked decorator.
	/// </summary>
	public override int LastTickedDecorator { get {return (int)lastTickedDecorator;} set {lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value; lastTicked = (int)lastTickedDecorator;} }

	public override float LastTickTime { get {return lastTickTime;} }

	/// <summary>
	/// Also returned by ToString.
	/// </summary>
	public override string Name { get {return "FLYING/DragonBehaviour";} }

	public override string ToString() { return Name; }

	public override int ActiveComponent { get {return activeComponent;} }

	public override bool TickInit { get {return init;} }

	public override Tree ActiveReferenceTree { get {return activeReferenceTree;} }

	public override int DataSize { get {return 2236;} }

	public override bool DebugAvailable { get {return false;} }

	public override byte[] AssetData { get {return null;} }

	/// <summary>
	/// Always reports true, and the setter discards whatever is assigned.
	/// </summary>
	public override bool Plugged { get {return true;} set {} }

	/// <summary>
	/// Records the node number being entered. For the reference nodes 5, 13, 15, 17, 22, 24, 25,
	/// 31, 33, 34 and 35, it also exposes that node's nested tree through ActiveReferenceTree, and
	/// any other number clears it. Example: Tick22 sets activeReferenceTree to ref22, and the next
	/// non-reference node entered, such as Tick23, sets it back to null.
	/// </summary>
	private void SetActiveComponent(int id) {
		activeComponent = id;
		switch(id) {
			case 13: activeReferenceTree = ref13; break;
			case 15: activeReferenceTree = ref15; break;
			case 17: activeReferenceTree = ref17; break;
			case 22: activeReferenceTree = ref22; break;
			case 24: activeReferenceTree = ref24; break;
			case 5: activeReferenceTree = ref5; break;
			case 25: activeReferenceTree = ref25; break;
			case 31: activeReferenceTree = ref31; break;
			case 33: activeReferenceTree = ref33; break;
			case 34: activeReferenceTree = ref34; break;
			case 35: activeReferenceTree = ref35; break;
			default: activeReferenceTree = null; break;
		}
	}

	/// <summary>
	/// Entry point for one tick. Agent and data are installed only around Tick36, and the nodes
	/// read them back through sender.ActiveAgent and sender.ActiveData. They therefore see these
	/// values when this tree is its own sender, and the sender tree's values otherwise.
	/// </summary>
	public override BehaveResult Tick(IAgent agent, Tree sender, object data) {
		// Set before any node runs, so a Reset triggered from inside the traversal is deferred
		// instead of tearing down node state mid-walk.
		tickActive = true;
		activeAgent = agent;
		activeData = data;
		lastTickTime = Resources.Time;
		// The caller's sender is passed down unchanged. Every TickAgent and ResetAgent call in the
		// traversal is dispatched on that tree.
		BehaveResult result = Tick36(sender);
		// Agent and data are dropped as soon as the traversal returns, so nothing keeps them
		// between ticks.
		activeData = null;
		activeAgent = null;
		tickActive = false;
		// The deferred reset runs only after tickActive is false, so this call is not deferred
		// again. It reuses the same agent, sender and data arguments.
		if(resetRequest)
			Reset(agent, sender, data);
		return result;
	}

	/// <summary>
	/// Tears down every node through Reset36. If a tick is in progress, it only sets resetRequest
	/// and returns, and Tick runs the reset later.
	/// </summary>
	public override void Reset(IAgent agent, Tree sender, object data) {
		if(tickActive) {
			resetRequest = true;
			return;
		}
		// Cleared before the traversal reset, so the request is consumed exactly once.
		resetRequest = false;
		// Agent and data are installed during Reset36 so ResetAgent fallbacks and nested tree
		// resets can reach them through the sender.
		activeAgent = agent;
		activeData = data;
		Reset36(sender);
		activeData = null;
		activeAgent = null;
		// After the nodes are reset, the last ticked action, last ticked decorator and context
		// return to Unknown.
		lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
		lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
		activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
	}

	/// <summary>
	/// Dispatches one action or decorator ID for a node of any tree ticked with this tree as
	/// sender. The ID, init flag and both parameters are stored first, so a forward delegate can
	/// read ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter during its call.
	/// </summary>
	public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter) {
		// Every case below overwrites this value, and the default case sets Failure.
		BehaveResult result = BehaveResult.Success;
		activeID = id;
		this.init = init;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch(id) {
			// Every case has the same shape. When init is true and an init forward is bound, a
			// Failure from it ends the dispatch with Failure. Otherwise, including when the init
			// forward returns Success or Running, the tick forward runs if bound, or else
			// sender.ActiveAgent.Tick. Example: init true, AIFDragonSeekTarget returns Success and
			// ATFDragonSeekTarget is null, so the result is sender.ActiveAgent.Tick(sender).
			case 8: {
				result = ((init && AIFDragonSeekTarget != null && AIFDragonSeekTarget(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFDragonSeekTarget != null ? ATFDragonSeekTarget(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			// Decorator IDs such as 37 use the same expression. The decorator's result is returned
			// to the calling node, which decides what it means for the child.
			case 37: {
				result = ((init && DIFWhileAlive != null && DIFWhileAlive(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileAlive != null ? DTFWhileAlive(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 27: {
				result = ((init && AIFWait != null && AIFWait(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFWait != null ? ATFWait(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 20: {
				result = ((init && AIFSeekTarget != null && AIFSeekTarget(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFSeekTarget != null ? ATFSeekTarget(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 42: {
				result = ((init && DIFWhileNotHealth != null && DIFWhileNotHealth(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileNotHealth != null ? DTFWhileNotHealth(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 21: {
				result = ((init && AIFStartAnimation != null && AIFStartAnimation(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFStartAnimation != null ? ATFStartAnimation(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 10: {
				result = ((init && AIFEvadeTarget != null && AIFEvadeTarget(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFEvadeTarget != null ? ATFEvadeTarget(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 32: {
				result = ((init && DIFIfGrounded != null && DIFIfGrounded(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfGrounded != null ? DTFIfGrounded(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 18: {
				result = ((init && AIFPetLoseExperience != null && AIFPetLoseExperience(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFPetLoseExperience != null ? ATFPetLoseExperience(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 15: {
				result = ((init && AIFJump != null && AIFJump(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFJump != null ? ATFJump(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 36: {
				result = ((init && DIFIfTargetHigh != null && DIFIfTargetHigh(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfTargetHigh != null ? DTFIfTargetHigh(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 19: {
				result = ((init && AIFSeekPlayer != null && AIFSeekPlayer(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFSeekPlayer != null ? ATFSeekPlayer(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 31: {
				result = ((init && DIFIfFlying != null && DIFIfFlying(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfFlying != null ? DTFIfFlying(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 41: {
				result = ((init && DIFWhileNotCreative != null && DIFWhileNotCreative(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileNotCreative != null ? DTFWhileNotCreative(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 46: {
				result = ((init && DIFWhileTargetIsLoot != null && DIFWhileTargetIsLoot(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileTargetIsLoot != null ? DTFWhileTargetIsLoot(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 44: {
				result = ((init && DIFWhilePlayerNotInRange != null && DIFWhilePlayerNotInRange(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhilePlayerNotInRange != null ? DTFWhilePlayerNotInRange(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 30: {
				result = ((init && DIFDuration != null && DIFDuration(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFDuration != null ? DTFDuration(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 45: {
				result = ((init && DIFWhileTargetInRange != null && DIFWhileTargetInRange(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileTargetInRange != null ? DTFWhileTargetInRange(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 40: {
				result = ((init && DIFWhileHealth != null && DIFWhileHealth(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileHealth != null ? DTFWhileHealth(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			// The fallback calls the sender's ActiveAgent, not this tree's activeAgent field. The
			// two differ only when another tree is the sender.
			case 1: {
				result = ((init && AIFAttack != null && AIFAttack(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFAttack != null ? ATFAttack(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 48: {
				result = ((init && DIFWhileTargetNotInRange != null && DIFWhileTargetNotInRange(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileTargetNotInRange != null ? DTFWhileTargetNotInRange(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 12: {
				result = ((init && AIFFly != null && AIFFly(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFFly != null ? ATFFly(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 6: {
				result = ((init && AIFDieEffect != null && AIFDieEffect(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFDieEffect != null ? ATFDieEffect(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 47: {
				result = ((init && DIFWhileTargetIsMob != null && DIFWhileTargetIsMob(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhileTargetIsMob != null ? DTFWhileTargetIsMob(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 9: {
				result = ((init && AIFEnableBreath != null && AIFEnableBreath(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFEnableBreath != null ? ATFEnableBreath(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 5: {
				result = ((init && AIFDestroy != null && AIFDestroy(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFDestroy != null ? ATFDestroy(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 7: {
				result = ((init && AIFDragonSeekPlayer != null && AIFDragonSeekPlayer(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFDragonSeekPlayer != null ? ATFDragonSeekPlayer(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 25: {
				result = ((init && AIFTeleportToPlayer != null && AIFTeleportToPlayer(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFTeleportToPlayer != null ? ATFTeleportToPlayer(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 23: {
				result = ((init && AIFStop != null && AIFStop(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFStop != null ? ATFStop(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 24: {
				result = ((init && AIFStopFlying != null && AIFStopFlying(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFStopFlying != null ? ATFStopFlying(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 14: {
				result = ((init && AIFFlyRandomDirHorisontal != null && AIFFlyRandomDirHorisontal(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFFlyRandomDirHorisontal != null ? ATFFlyRandomDirHorisontal(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 28: {
				result = ((init && AIFWalkRandomDir != null && AIFWalkRandomDir(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFWalkRandomDir != null ? ATFWalkRandomDir(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 35: {
				result = ((init && DIFIfRandom != null && DIFIfRandom(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfRandom != null ? DTFIfRandom(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 33: {
				result = ((init && DIFIfNotFlying != null && DIFIfNotFlying(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfNotFlying != null ? DTFIfNotFlying(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 17: {
				result = ((init && AIFNotifyDeath != null && AIFNotifyDeath(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFNotifyDeath != null ? ATFNotifyDeath(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 34: {
				result = ((init && DIFIfPlayerHigh != null && DIFIfPlayerHigh(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFIfPlayerHigh != null ? DTFIfPlayerHigh(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 13: {
				result = ((init && AIFFlyRandomDir != null && AIFFlyRandomDir(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFFlyRandomDir != null ? ATFFlyRandomDir(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 11: {
				result = ((init && AIFFacePlayer != null && AIFFacePlayer(sender) == BehaveResult.Failure) ? BehaveResult.Failure : ATFFacePlayer != null ? ATFFacePlayer(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			case 43: {
				result = ((init && DIFWhilePlayerInRange != null && DIFWhilePlayerInRange(sender) == BehaveResult.Failure) ? BehaveResult.Failure : DTFWhilePlayerInRange != null ? DTFWhilePlayerInRange(sender) : sender.ActiveAgent.Tick(sender)); break;
			}
			// An ID with no case is logged through Resources.LogError and treated as a Failure, so
			// the calling node resets and reports according to its own rules.
			default: {
				Resources.LogError("Tree evaluation error: Invalid ID: " + id);
				result = BehaveResult.Failure;
				break;
			}
		}
		// Per-call fields are restored once the dispatch finishes. The init flag is not cleared,
		// so TickInit keeps the last value.
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
		return result;
	}

	/// <summary>
	/// A bound reset forward replaces the agent reset entirely and returns straight away. IDs with
	/// no forward fall through to sender.ActiveAgent.Reset, and so do IDs missing from the switch,
	/// which, unlike in TickAgent, are not logged.
	/// </summary>
	public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter) {
		activeID = id;
		activeStringParameter = stringParameter;
		activeFloatParameter = floatParameter;
		switch(id) {
			case 8: {
				// On this early-return path only activeID is restored before returning.
				if(ARFDragonSeekTarget != null) { ARFDragonSeekTarget(sender); activeID = -1; return; }
				break;
			}
			case 37: {
				if(DRFWhileAlive != null) { DRFWhileAlive(sender); activeID = -1; return; }
				break;
			}
			case 27: {
				if(ARFWait != null) { ARFWait(sender); activeID = -1; return; }
				break;
			}
			case 20: {
				if(ARFSeekTarget != null) { ARFSeekTarget(sender); activeID = -1; return; }
				break;
			}
			case 42: {
				if(DRFWhileNotHealth != null) { DRFWhileNotHealth(sender); activeID = -1; return; }
				break;
			}
			case 21: {
				if(ARFStartAnimation != null) { ARFStartAnimation(sender); activeID = -1; return; }
				break;
			}
			case 10: {
				if(ARFEvadeTarget != null) { ARFEvadeTarget(sender); activeID = -1; return; }
				break;
			}
			case 32: {
				if(DRFIfGrounded != null) { DRFIfGrounded(sender); activeID = -1; return; }
				break;
			}
			case 18: {
				if(ARFPetLoseExperience != null) { ARFPetLoseExperience(sender); activeID = -1; return; }
				break;
			}
			case 15: {
				if(ARFJump != null) { ARFJump(sender); activeID = -1; return; }
				break;
			}
			case 36: {
				if(DRFIfTargetHigh != null) { DRFIfTargetHigh(sender); activeID = -1; return; }
				break;
			}
			case 19: {
				if(ARFSeekPlayer != null) { ARFSeekPlayer(sender); activeID = -1; return; }
				break;
			}
			case 31: {
				if(DRFIfFlying != null) { DRFIfFlying(sender); activeID = -1; return; }
				break;
			}
			case 41: {
				if(DRFWhileNotCreative != null) { DRFWhileNotCreative(sender); activeID = -1; return; }
				break;
			}
			case 46: {
				if(DRFWhileTargetIsLoot != null) { DRFWhileTargetIsLoot(sender); activeID = -1; return; }
				break;
			}
			case 44: {
				if(DRFWhilePlayerNotInRange != null) { DRFWhilePlayerNotInRange(sender); activeID = -1; return; }
				break;
			}
			case 30: {
				if(DRFDuration != null) { DRFDuration(sender); activeID = -1; return; }
				break;
			}
			case 45: {
				if(DRFWhileTargetInRange != null) { DRFWhileTargetInRange(sender); activeID = -1; return; }
				break;
			}
			case 40: {
				if(DRFWhileHealth != null) { DRFWhileHealth(sender); activeID = -1; return; }
				break;
			}
			case 1: {
				if(ARFAttack != null) { ARFAttack(sender); activeID = -1; return; }
				break;
			}
			case 48: {
				if(DRFWhileTargetNotInRange != null) { DRFWhileTargetNotInRange(sender); activeID = -1; return; }
				break;
			}
			case 12: {
				if(ARFFly != null) { ARFFly(sender); activeID = -1; return; }
				break;
			}
			case 6: {
				if(ARFDieEffect != null) { ARFDieEffect(sender); activeID = -1; return; }
				break;
			}
			case 47: {
				if(DRFWhileTargetIsMob != null) { DRFWhileTargetIsMob(sender); activeID = -1; return; }
				break;
			}
			case 9: {
				if(ARFEnableBreath != null) { ARFEnableBreath(sender); activeID = -1; return; }
				break;
			}
			case 5: {
				if(ARFDestroy != null) { ARFDestroy(sender); activeID = -1; return; }
				break;
			}
			case 7: {
				if(ARFDragonSeekPlayer != null) { ARFDragonSeekPlayer(sender); activeID = -1; return; }
				break;
			}
			case 25: {
				if(ARFTeleportToPlayer != null) { ARFTeleportToPlayer(sender); activeID = -1; return; }
				break;
			}
			case 23: {
				if(ARFStop != null) { ARFStop(sender); activeID = -1; return; }
				break;
			}
			case 24: {
				if(ARFStopFlying != null) { ARFStopFlying(sender); activeID = -1; return; }
				break;
			}
			case 14: {
				if(ARFFlyRandomDirHorisontal != null) { ARFFlyRandomDirHorisontal(sender); activeID = -1; return; }
				break;
			}
			case 28: {
				if(ARFWalkRandomDir != null) { ARFWalkRandomDir(sender); activeID = -1; return; }
				break;
			}
			case 35: {
				if(DRFIfRandom != null) { DRFIfRandom(sender); activeID = -1; return; }
				break;
			}
			case 33: {
				if(DRFIfNotFlying != null) { DRFIfNotFlying(sender); activeID = -1; return; }
				break;
			}
			case 17: {
				if(ARFNotifyDeath != null) { ARFNotifyDeath(sender); activeID = -1; return; }
				break;
			}
			case 34: {
				if(DRFIfPlayerHigh != null) { DRFIfPlayerHigh(sender); activeID = -1; return; }
				break;
			}
			case 13: {
				if(ARFFlyRandomDir != null) { ARFFlyRandomDir(sender); activeID = -1; return; }
				break;
			}
			case 11: {
				if(ARFFacePlayer != null) { ARFFacePlayer(sender); activeID = -1; return; }
				break;
			}
			case 43: {
				if(DRFWhilePlayerInRange != null) { DRFWhilePlayerInRange(sender); activeID = -1; return; }
				break;
			}
		}
		// Fallback for every unbound or unlisted ID.
		sender.ActiveAgent.Reset(sender);
		activeID = -1;
		activeStringParameter = string.Empty;
		activeFloatParameter = 0f;
	}

	/// <summary>
	/// Stores the init forward for one ID, replacing any earlier delegate; passing null empties the
	/// slot. It returns true for a listed ID, and returns false and stores nothing otherwise.
	/// Example: SetInitForward(9, f) fills AIFEnableBreath, while SetInitForward(2, f) returns
	/// false.
	/// </summary>
	public override bool SetInitForward(int id, TickForward init) {
		switch(id) {
			case 8: {
				AIFDragonSeekTarget = init; return true;
			}
			case 37: {
				DIFWhileAlive = init; return true;
			}
			case 27: {
				AIFWait = init; return true;
			}
			case 20: {
				AIFSeekTarget = init; return true;
			}
			case 42: {
				DIFWhileNotHealth = init; return true;
			}
			case 21: {
				AIFStartAnimation = init; return true;
			}
			case 10: {
				AIFEvadeTarget = init; return true;
			}
			case 32: {
				DIFIfGrounded = init; return true;
			}
			case 18: {
				AIFPetLoseExperience = init; return true;
			}
			case 15: {
				AIFJump = init; return true;
			}
			case 36: {
				DIFIfTargetHigh = init; return true;
			}
			case 19: {
				AIFSeekPlayer = init; return true;
			}
			case 31: {
				DIFIfFlying = init; return true;
			}
			case 41: {
				DIFWhileNotCreative = init; return true;
			}
			case 46: {
				DIFWhileTargetIsLoot = init; return true;
			}
			case 44: {
				DIFWhilePlayerNotInRange = init; return true;
			}
			case 30: {
				DIFDuration = init; return true;
			}
			case 45: {
				DIFWhileTargetInRange = init; return true;
			}
			case 40: {
				DIFWhileHealth = init; return true;
			}
			// Action and decorator IDs share one number space, so each number maps to exactly one
			// slot across both groups.
			case 1: {
				AIFAttack = init; return true;
			}
			case 48: {
				DIFWhileTargetNotInRange = init; return true;
			}
			case 12: {
				AIFFly = init; return true;
			}
			case 6: {
				AIFDieEffect = init; return true;
			}
			case 47: {
				DIFWhileTargetIsMob = init; return true;
			}
			case 9: {
				AIFEnableBreath = init; return true;
			}
			case 5: {
				AIFDestroy = init; return true;
			}
			case 7: {
				AIFDragonSeekPlayer = init; return true;
			}
			case 25: {
				AIFTeleportToPlayer = init; return true;
			}
			case 23: {
				AIFStop = init; return true;
			}
			case 24: {
				AIFStopFlying = init; return true;
			}
			case 14: {
				AIFFlyRandomDirHorisontal = init; return true;
			}
			case 28: {
				AIFWalkRandomDir = init; return true;
			}
			case 35: {
				DIFIfRandom = init; return true;
			}
			case 33: {
				DIFIfNotFlying = init; return true;
			}
			case 17: {
				AIFNotifyDeath = init; return true;
			}
			case 34: {
				DIFIfPlayerHigh = init; return true;
			}
			case 13: {
				AIFFlyRandomDir = init; return true;
			}
			case 11: {
				AIFFacePlayer = init; return true;
			}
			case 43: {
				DIFWhilePlayerInRange = init; return true;
			}
		}
		// Reached only for IDs outside the list.
		return false;
	}

	/// <summary>
	/// Same mapping as SetInitForward but into the tick-forward slots, which decide each tick's
	/// result in TickAgent. It returns false for an unlisted ID.
	/// </summary>
	public override bool SetTickForward(int id, TickForward tick) {
		switch(id) {
			case 8: {
				ATFDragonSeekTarget = tick; return true;
			}
			case 37: {
				DTFWhileAlive = tick; return true;
			}
			case 27: {
				ATFWait = tick; return true;
			}
			case 20: {
				ATFSeekTarget = tick; return true;
			}
			case 42: {
				DTFWhileNotHealth = tick; return true;
			}
			case 21: {
				ATFStartAnimation = tick; return true;
			}
			case 10: {
				ATFEvadeTarget = tick; return true;
			}
			case 32: {
				DTFIfGrounded = tick; return true;
			}
			case 18: {
				ATFPetLoseExperience = tick; return true;
			}
			case 15: {
				ATFJump = tick; return true;
			}
			case 36: {
				DTFIfTargetHigh = tick; return true;
			}
			case 19: {
				ATFSeekPlayer = tick; return true;
			}
			case 31: {
				DTFIfFlying = tick; return true;
			}
			case 41: {
				DTFWhileNotCreative = tick; return true;
			}
			case 46: {
				DTFWhileTargetIsLoot = tick; return true;
			}
			case 44: {
				DTFWhilePlayerNotInRange = tick; return true;
			}
			case 30: {
				DTFDuration = tick; return true;
			}
			case 45: {
				DTFWhileTargetInRange = tick; return true;
			}
			case 40: {
				DTFWhileHealth = tick; return true;
			}
			case 1: {
				ATFAttack = tick; return true;
			}
			case 48: {
				DTFWhileTargetNotInRange = tick; return true;
			}
			case 12: {
				ATFFly = tick; return true;
			}
			case 6: {
				ATFDieEffect = tick; return true;
			}
			case 47: {
				DTFWhileTargetIsMob = tick; return true;
			}
			case 9: {
				ATFEnableBreath = tick; return true;
			}
			case 5: {
				ATFDestroy = tick; return true;
			}
			case 7: {
				ATFDragonSeekPlayer = tick; return true;
			}
			case 25: {
				ATFTeleportToPlayer = tick; return true;
			}
			case 23: {
				ATFStop = tick; return true;
			}
			case 24: {
				ATFStopFlying = tick; return true;
			}
			case 14: {
				ATFFlyRandomDirHorisontal = tick; return true;
			}
			case 28: {
				ATFWalkRandomDir = tick; return true;
			}
			case 35: {
				DTFIfRandom = tick; return true;
			}
			case 33: {
				DTFIfNotFlying = tick; return true;
			}
			case 17: {
				ATFNotifyDeath = tick; return true;
			}
			case 34: {
				DTFIfPlayerHigh = tick; return true;
			}
			case 13: {
				ATFFlyRandomDir = tick; return true;
			}
			case 11: {
				ATFFacePlayer = tick; return true;
			}
			case 43: {
				DTFWhilePlayerInRange = tick; return true;
			}
		}
		// Reached only for IDs outside the list.
		return false;
	}

	/// <summary>
	/// Same mapping into the reset-forward slots that ResetAgent prefers over the agent's own
	/// Reset. It returns false for an unlisted ID.
	/// </summary>
	public override bool SetResetForward(int id, ResetForward reset) {
		switch(id) {
			case 8: {
				ARFDragonSeekTarget = reset; return true;
			}
			case 37: {
				DRFWhileAlive = reset; return true;
			}
			case 27: {
				ARFWait = reset; return true;
			}
			case 20: {
				ARFSeekTarget = reset; return true;
			}
			case 42: {
				DRFWhileNotHealth = reset; return true;
			}
			case 21: {
				ARFStartAnimation = reset; return true;
			}
			case 10: {
				ARFEvadeTarget = reset; return true;
			}
			case 32: {
				DRFIfGrounded = reset; return true;
			}
			case 18: {
				ARFPetLoseExperience = reset; return true;
			}
			case 15: {
				ARFJump = reset; return true;
			}
			case 36: {
				DRFIfTargetHigh = reset; return true;
			}
			case 19: {
				ARFSeekPlayer = reset; return true;
			}
			case 31: {
				DRFIfFlying = reset; return true;
			}
			case 41: {
				DRFWhileNotCreative = reset; return true;
			}
			case 46: {
				DRFWhileTargetIsLoot = reset; return true;
			}
			case 44: {
				DRFWhilePlayerNotInRange = reset; return true;
			}
			case 30: {
				DRFDuration = reset; return true;
			}
			case 45: {
				DRFWhileTargetInRange = reset; return true;
			}
			case 40: {
				DRFWhileHealth = reset; return true;
			}
			case 1: {
				ARFAttack = reset; return true;
			}
			case 48: {
				DRFWhileTargetNotInRange = reset; return true;
			}
			case 12: {
				ARFFly = reset; return true;
			}
			case 6: {
				ARFDieEffect = reset; return true;
			}
			case 47: {
				DRFWhileTargetIsMob = reset; return true;
			}
			case 9: {
				ARFEnableBreath = reset; return true;
			}
			case 5: {
				ARFDestroy = reset; return true;
			}
			case 7: {
				ARFDragonSeekPlayer = reset; return true;
			}
			case 25: {
				ARFTeleportToPlayer = reset; return true;
			}
			case 23: {
				ARFStop = reset; return true;
			}
			case 24: {
				ARFStopFlying = reset; return true;
			}
			case 14: {
				ARFFlyRandomDirHorisontal = reset; return true;
			}
			case 28: {
				ARFWalkRandomDir = reset; return true;
			}
			case 35: {
				DRFIfRandom = reset; return true;
			}
			case 33: {
				DRFIfNotFlying = reset; return true;
			}
			case 17: {
				ARFNotifyDeath = reset; return true;
			}
			case 34: {
				DRFIfPlayerHigh = reset; return true;
			}
			case 13: {
				ARFFlyRandomDir = reset; return true;
			}
			case 11: {
				ARFFacePlayer = reset; return true;
			}
			case 43: {
				DRFWhilePlayerInRange = reset; return true;
			}
		}
		// Reached only for IDs outside the list.
		return false;
	}

	/// <summary>
	/// A null target is ignored. Otherwise each ID is paired with a name string and passed to the
	/// base Tree overload, which receives the same IDs the three setter switches accept.
	/// </summary>
	public override void ReflectForwards(object target) {
		if(target != null) {
			ReflectForwards(target, 8, "DragonSeekTargetAction");
			ReflectForwards(target, 37, "WhileAliveDecorator");
			ReflectForwards(target, 27, "WaitAction");
			ReflectForwards(target, 20, "SeekTargetAction");
			ReflectForwards(target, 42, "WhileNotHealthDecorator");
			ReflectForwards(target, 21, "StartAnimationAction");
			ReflectForwards(target, 10, "EvadeTargetAction");
			ReflectForwards(target, 32, "IfGroundedDecorator");
			ReflectForwards(target, 18, "PetLoseExperienceAction");
			ReflectForwards(target, 15, "JumpAction");
			ReflectForwards(target, 36, "IfTargetHighDecorator");
			ReflectForwards(target, 19, "SeekPlayerAction");
			ReflectForwards(target, 31, "IfFlyingDecorator");
			ReflectForwards(target, 41, "WhileNotCreativeDecorator");
			ReflectForwards(target, 46, "WhileTargetIsLootDecorator");
			ReflectForwards(target, 44, "WhilePlayerNotInRangeDecorator");
			ReflectForwards(target, 30, "DurationDecorator");
			ReflectForwards(target, 45, "WhileTargetInRangeDecorator");
			ReflectForwards(target, 40, "WhileHealthDecorator");
			ReflectForwards(target, 1, "AttackAction");
			ReflectForwards(target, 48, "WhileTargetNotInRangeDecorator");
			ReflectForwards(target, 12, "FlyAction");
			ReflectForwards(target, 6, "DieEffectAction");
			ReflectForwards(target, 47, "WhileTargetIsMobDecorator");
			ReflectForwards(target, 9, "EnableBreathAction");
			ReflectForwards(target, 5, "DestroyAction");
			ReflectForwards(target, 7, "DragonSeekPlayerAction");
			ReflectForwards(target, 25, "TeleportToPlayerAction");
			ReflectForwards(target, 23, "StopAction");
			ReflectForwards(target, 24, "StopFlyingAction");
			ReflectForwards(target, 14, "FlyRandomDirHorisontalAction");
			ReflectForwards(target, 28, "WalkRandomDirAction");
			ReflectForwards(target, 35, "IfRandomDecorator");
			ReflectForwards(target, 33, "IfNotFlyingDecorator");
			ReflectForwards(target, 17, "NotifyDeathAction");
			ReflectForwards(target, 34, "IfPlayerHighDecorator");
			ReflectForwards(target, 13, "FlyRandomDirAction");
			ReflectForwards(target, 11, "FacePlayerAction");
			ReflectForwards(target, 43, "WhilePlayerInRangeDecorator");
		}
	}

	/// <summary>
	/// Passes every init, tick and reset slot by reference, together with target, to
	/// Resources.ClearDelegate, so the helper can replace the field itself. Slots are visited in
	/// the same ID order as the setter switches.
	/// </summary>
	public override void ResetForwards(object target) {
		Resources.ClearDelegate<TickForward>(ref AIFDragonSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFDragonSeekTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDragonSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileAlive, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileAlive, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileAlive, target);
		Resources.ClearDelegate<TickForward>(ref AIFWait, target);
		Resources.ClearDelegate<TickForward>(ref ATFWait, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWait, target);
		Resources.ClearDelegate<TickForward>(ref AIFSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFSeekTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSeekTarget, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileNotHealth, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileNotHealth, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileNotHealth, target);
		Resources.ClearDelegate<TickForward>(ref AIFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref ATFStartAnimation, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStartAnimation, target);
		Resources.ClearDelegate<TickForward>(ref AIFEvadeTarget, target);
		Resources.ClearDelegate<TickForward>(ref ATFEvadeTarget, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEvadeTarget, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfGrounded, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfGrounded, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfGrounded, target);
		Resources.ClearDelegate<TickForward>(ref AIFPetLoseExperience, target);
		Resources.ClearDelegate<TickForward>(ref ATFPetLoseExperience, target);
		Resources.ClearDelegate<ResetForward>(ref ARFPetLoseExperience, target);
		Resources.ClearDelegate<TickForward>(ref AIFJump, target);
		Resources.ClearDelegate<TickForward>(ref ATFJump, target);
		Resources.ClearDelegate<ResetForward>(ref ARFJump, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfTargetHigh, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfTargetHigh, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfTargetHigh, target);
		Resources.ClearDelegate<TickForward>(ref AIFSeekPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFSeekPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFSeekPlayer, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfFlying, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfFlying, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfFlying, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileNotCreative, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileNotCreative, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileNotCreative, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetIsLoot, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetIsLoot, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetIsLoot, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhilePlayerNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhilePlayerNotInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhilePlayerNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref DIFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DTFDuration, target);
		Resources.ClearDelegate<ResetForward>(ref DRFDuration, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetInRange, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileHealth, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileHealth, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileHealth, target);
		Resources.ClearDelegate<TickForward>(ref AIFAttack, target);
		Resources.ClearDelegate<TickForward>(ref ATFAttack, target);
		Resources.ClearDelegate<ResetForward>(ref ARFAttack, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetNotInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetNotInRange, target);
		Resources.ClearDelegate<TickForward>(ref AIFFly, target);
		Resources.ClearDelegate<TickForward>(ref ATFFly, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFly, target);
		Resources.ClearDelegate<TickForward>(ref AIFDieEffect, target);
		Resources.ClearDelegate<TickForward>(ref ATFDieEffect, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDieEffect, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhileTargetIsMob, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhileTargetIsMob, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhileTargetIsMob, target);
		Resources.ClearDelegate<TickForward>(ref AIFEnableBreath, target);
		Resources.ClearDelegate<TickForward>(ref ATFEnableBreath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFEnableBreath, target);
		Resources.ClearDelegate<TickForward>(ref AIFDestroy, target);
		Resources.ClearDelegate<TickForward>(ref ATFDestroy, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDestroy, target);
		Resources.ClearDelegate<TickForward>(ref AIFDragonSeekPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFDragonSeekPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFDragonSeekPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFTeleportToPlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFTeleportToPlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFTeleportToPlayer, target);
		Resources.ClearDelegate<TickForward>(ref AIFStop, target);
		Resources.ClearDelegate<TickForward>(ref ATFStop, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStop, target);
		Resources.ClearDelegate<TickForward>(ref AIFStopFlying, target);
		Resources.ClearDelegate<TickForward>(ref ATFStopFlying, target);
		Resources.ClearDelegate<ResetForward>(ref ARFStopFlying, target);
		Resources.ClearDelegate<TickForward>(ref AIFFlyRandomDirHorisontal, target);
		Resources.ClearDelegate<TickForward>(ref ATFFlyRandomDirHorisontal, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFlyRandomDirHorisontal, target);
		Resources.ClearDelegate<TickForward>(ref AIFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref ATFWalkRandomDir, target);
		Resources.ClearDelegate<ResetForward>(ref ARFWalkRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfRandom, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfRandom, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfRandom, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfNotFlying, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfNotFlying, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfNotFlying, target);
		Resources.ClearDelegate<TickForward>(ref AIFNotifyDeath, target);
		Resources.ClearDelegate<TickForward>(ref ATFNotifyDeath, target);
		Resources.ClearDelegate<ResetForward>(ref ARFNotifyDeath, target);
		Resources.ClearDelegate<TickForward>(ref DIFIfPlayerHigh, target);
		Resources.ClearDelegate<TickForward>(ref DTFIfPlayerHigh, target);
		Resources.ClearDelegate<ResetForward>(ref DRFIfPlayerHigh, target);
		Resources.ClearDelegate<TickForward>(ref AIFFlyRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref ATFFlyRandomDir, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFlyRandomDir, target);
		Resources.ClearDelegate<TickForward>(ref AIFFacePlayer, target);
		Resources.ClearDelegate<TickForward>(ref ATFFacePlayer, target);
		Resources.ClearDelegate<ResetForward>(ref ARFFacePlayer, target);
		Resources.ClearDelegate<TickForward>(ref DIFWhilePlayerInRange, target);
		Resources.ClearDelegate<TickForward>(ref DTFWhilePlayerInRange, target);
		Resources.ClearDelegate<ResetForward>(ref DRFWhilePlayerInRange, target);
	}

	// TREE FUNCTIONS

	private BehaveResult Tick0(Tree sender) {
		// Action leaf for ID 9, the first child of the root sequence. It passes the string
		// parameter "false" and float 0, and rst0 is set first so Reset0 knows this node has work
		// to undo.
		rst0 = true;
		SetActiveComponent(0);
		BehaveResult result = sender.TickAgent(9, init0, sender, "false", 0);
		// Written after TickAgent returns, so during the dispatch LastTickedAction still holds the
		// previous value.
		sender.LastTickedAction = 9;
		// Only a Running result clears init0, so the next tick continues without init. Example:
		// Running leaves init0 false; Success or Failure sets it true, and Reset0 sets it true
		// again.
		init0 = !(result == BehaveResult.Running);
		// Both outcomes reset the leaf, so ResetAgent(9) runs after each completion before the
		// result goes up to Tick36.
		if(result == BehaveResult.Success) { Reset0(sender); return BehaveResult.Success; }
		if(result == BehaveResult.Failure) { Reset0(sender); return BehaveResult.Failure; }
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns early unless Tick0 has run since the last reset. This stops a cascade from Reset36
	/// from calling ResetAgent(9) twice or before any tick.
	/// </summary>
	private void Reset0(Tree sender) {
		if(!rst0) return;
		init0 = true;
		sender.ResetAgent(9, sender, "false", 0);
		rst0 = false;
	}

	/// <summary>
	/// Two-child sequence under decorator 37 in Tick37: Tick2 first, then Tick26. Trace: idx1 0
	/// with Tick2 Success gives idx1 1 and Running; on the next tick Tick26 Success gives idx1 2,
	/// which resets and returns Success. A Failure from either child resets the sequence and fails
	/// it.
	/// </summary>
	private BehaveResult Tick1(Tree sender) {
		rst1 = true;
		SetActiveComponent(1);
		BehaveResult result = BehaveResult.Failure;
		switch(idx1) {
			case 0: result = Tick2(sender); break;
			case 1: result = Tick26(sender); break;
			// An index past the last child resets the sequence and reports Success.
			default: Reset1(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				// Advancing does not tick the next child in the same call. The sequence reports
				// Running, and the next child starts on the following tick.
				if(++idx1 >= 2) { Reset1(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset1(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets both children whatever idx1 was. A child that never ran is a no-op because of its rst
	/// flag, and idx1 goes back to 0 so the next tick starts at Tick2.
	/// </summary>
	private void Reset1(Tree sender) {
		if(!rst1) return;
		idx1 = 0;
		Reset2(sender);
		Reset26(sender);
		rst1 = false;
	}

	/// <summary>
	/// Decorator node for ID 43 with float 20, wrapping Tick3. On Success, Tick3 runs, and its
	/// completion ends this node with the same result. On Failure, the node resets and reports
	/// Success, so Tick1 moves on. On Running, Tick3 runs but the node itself stays Running.
	/// </summary>
	private BehaveResult Tick2(Tree sender) {
		rst2 = true;
		SetActiveComponent(2);
		BehaveResult result = sender.TickAgent(43, init2, sender, string.Empty, 20);
		sender.LastTickedDecorator = 43;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick3(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset2(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset2(sender); return BehaveResult.Success; }
				}
				// init2 becomes false only after the decorator has been dispatched and the node is
				// still Running. The next TickAgent(43) therefore carries init false.
				init2 = false;
				break;
			}
			// A failing decorator turns into Success for the parent. Example: with Tick1 at idx1
			// 0, this moves Tick1 to Tick26 on the next tick.
			case BehaveResult.Failure: { Reset2(sender); return BehaveResult.Success; }
			// While the decorator is Running, a finished child is reset on its own and the
			// decorator keeps going. Example: Tick3 succeeds, Reset3 sets idx3 to 0, and next tick
			// Tick3 starts again from Tick4.
			default: {
				switch(Tick3(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset3(sender); break; }
					case BehaveResult.Success: { Reset3(sender); break; }
				}
				init2 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init2, calls ResetAgent(43) with the same parameters used when ticking, and then
	/// resets the child Tick3.
	/// </summary>
	private void Reset2(Tree sender) {
		if(!rst2) return;
		init2 = true;
		sender.ResetAgent(43, sender, string.Empty, 20);
		Reset3(sender);
		rst2 = false;
	}

	/// <summary>
	/// Two-child sequence under decorator 43: Tick4, then Tick6. Each step forward costs one tick,
	/// and a Failure from either child resets idx3 to 0 and fails the node.
	/// </summary>
	private BehaveResult Tick3(Tree sender) {
		rst3 = true;
		SetActiveComponent(3);
		BehaveResult result = BehaveResult.Failure;
		switch(idx3) {
			case 0: result = Tick4(sender); break;
			case 1: result = Tick6(sender); break;
			default: Reset3(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx3 >= 2) { Reset3(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset3(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx3 to 0 and resets both children. Their own rst guards make the call cheap for a
	/// child that never ran.
	/// </summary>
	private void Reset3(Tree sender) {
		if(!rst3) return;
		idx3 = 0;
		Reset4(sender);
		Reset6(sender);
		rst3 = false;
	}

	/// <summary>
	/// Decorator node for ID 48 with float 15, wrapping reference node Tick5. It follows the same
	/// rules as Tick2: decorator Failure becomes Success, decorator Success passes the child's
	/// result up, and decorator Running restarts the child whenever it finishes.
	/// </summary>
	private BehaveResult Tick4(Tree sender) {
		rst4 = true;
		SetActiveComponent(4);
		BehaveResult result = sender.TickAgent(48, init4, sender, string.Empty, 15);
		sender.LastTickedDecorator = 48;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick5(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset4(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset4(sender); return BehaveResult.Failure; }
				}
				init4 = false;
				break;
			}
			// The failing decorator is reported as Success, so Tick3 moves on to Tick6.
			case BehaveResult.Failure: { Reset4(sender); return BehaveResult.Success; }
			default: {
				switch(Tick5(sender)) {
					case BehaveResult.Running: { break; }
					// While decorator 48 keeps running, the nested tree under ref5 is reset after
					// each finish and ticked again from its start.
					case BehaveResult.Success: { Reset5(sender); break; }
					case BehaveResult.Failure: { Reset5(sender); break; }
				}
				init4 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init4, calls ResetAgent(48) with float 15, and then resets the nested tree through
	/// Reset5.
	/// </summary>
	private void Reset4(Tree sender) {
		if(!rst4) return;
		init4 = true;
		sender.ResetAgent(48, sender, string.Empty, 15);
		Reset5(sender);
		rst4 = false;
	}

	/// <summary>
	/// Reference node that ticks ref5 with the sender's agent and data and returns its result. A
	/// finished subtree is reset immediately, so its next tick starts fresh.
	/// </summary>
	private BehaveResult Tick5(Tree sender) {
		rst5 = true;
		SetActiveComponent(5);
		BehaveResult result = ref5.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset5(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset5(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref5 only if it has run since the last reset, again taking agent and data from the
	/// sender.
	/// </summary>
	private void Reset5(Tree sender) {
		if(!rst5) return;
		ref5.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst5 = false;
	}

	/// <summary>
	/// Decorator node for ID 45 with float 15, wrapping the sequence Tick7. Its Success, Failure
	/// and Running branches follow the same rules as Tick2.
	/// </summary>
	private BehaveResult Tick6(Tree sender) {
		rst6 = true;
		SetActiveComponent(6);
		BehaveResult result = sender.TickAgent(45, init6, sender, string.Empty, 15);
		sender.LastTickedDecorator = 45;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick7(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset6(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset6(sender); return BehaveResult.Success; }
				}
				init6 = false;
				break;
			}
			// The failing decorator is reported as Success, which completes Tick3 on its second
			// child.
			case BehaveResult.Failure: { Reset6(sender); return BehaveResult.Success; }
			default: {
				switch(Tick7(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset7(sender); break; }
					case BehaveResult.Success: { Reset7(sender); break; }
				}
				init6 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init6, calls ResetAgent(45) with float 15, and then resets Tick7.
	/// </summary>
	private void Reset6(Tree sender) {
		if(!rst6) return;
		init6 = true;
		sender.ResetAgent(45, sender, string.Empty, 15);
		Reset7(sender);
		rst6 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick8, then Tick18. idx7 advances one step per successful child, and any
	/// Failure resets the node.
	/// </summary>
	private BehaveResult Tick7(Tree sender) {
		rst7 = true;
		SetActiveComponent(7);
		BehaveResult result = BehaveResult.Failure;
		switch(idx7) {
			case 0: result = Tick8(sender); break;
			case 1: result = Tick18(sender); break;
			default: Reset7(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx7 >= 2) { Reset7(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset7(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx7 to 0 and resets both branches.
	/// </summary>
	private void Reset7(Tree sender) {
		if(!rst7) return;
		idx7 = 0;
		Reset8(sender);
		Reset18(sender);
		rst7 = false;
	}

	/// <summary>
	/// Decorator node for ID 41 with float 0 and an empty string, wrapping the sequence Tick9. A
	/// failing decorator reports Success, so Tick7 moves on to Tick18.
	/// </summary>
	private BehaveResult Tick8(Tree sender) {
		rst8 = true;
		SetActiveComponent(8);
		BehaveResult result = sender.TickAgent(41, init8, sender, string.Empty, 0);
		sender.LastTickedDecorator = 41;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick9(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset8(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset8(sender); return BehaveResult.Success; }
				}
				init8 = false;
				break;
			}
			case BehaveResult.Failure: { Reset8(sender); return BehaveResult.Success; }
			default: {
				switch(Tick9(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset9(sender); break; }
					case BehaveResult.Success: { Reset9(sender); break; }
				}
				init8 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init8, calls ResetAgent(41), and then resets Tick9.
	/// </summary>
	private void Reset8(Tree sender) {
		if(!rst8) return;
		init8 = true;
		sender.ResetAgent(41, sender, string.Empty, 0);
		Reset9(sender);
		rst8 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick10, then Tick16. These are decorator 46 and decorator 47 branches,
	/// each reported as Success when its decorator fails.
	/// </summary>
	private BehaveResult Tick9(Tree sender) {
		rst9 = true;
		SetActiveComponent(9);
		BehaveResult result = BehaveResult.Failure;
		switch(idx9) {
			case 0: result = Tick10(sender); break;
			case 1: result = Tick16(sender); break;
			default: Reset9(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx9 >= 2) { Reset9(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset9(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx9 to 0 and resets both branches.
	/// </summary>
	private void Reset9(Tree sender) {
		if(!rst9) return;
		idx9 = 0;
		Reset10(sender);
		Reset16(sender);
		rst9 = false;
	}

	/// <summary>
	/// Decorator node for ID 46, wrapping the sequence Tick11. Tick19 dispatches the same ID with
	/// its own init19, so the two places track init separately.
	/// </summary>
	private BehaveResult Tick10(Tree sender) {
		rst10 = true;
		SetActiveComponent(10);
		BehaveResult result = sender.TickAgent(46, init10, sender, string.Empty, 0);
		sender.LastTickedDecorator = 46;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick11(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset10(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset10(sender); return BehaveResult.Success; }
				}
				init10 = false;
				break;
			}
			case BehaveResult.Failure: { Reset10(sender); return BehaveResult.Success; }
			default: {
				switch(Tick11(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset11(sender); break; }
					case BehaveResult.Success: { Reset11(sender); break; }
				}
				init10 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init10 and calls ResetAgent(46) before resetting Tick11.
	/// </summary>
	private void Reset10(Tree sender) {
		if(!rst10) return;
		init10 = true;
		sender.ResetAgent(46, sender, string.Empty, 0);
		Reset11(sender);
		rst10 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick12 with decorator 33, then Tick14 with decorator 31. Both are
	/// reference branches, ref13 and ref15.
	/// </summary>
	private BehaveResult Tick11(Tree sender) {
		rst11 = true;
		SetActiveComponent(11);
		BehaveResult result = BehaveResult.Failure;
		switch(idx11) {
			case 0: result = Tick12(sender); break;
			case 1: result = Tick14(sender); break;
			default: Reset11(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx11 >= 2) { Reset11(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset11(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx11 to 0 and resets both reference branches.
	/// </summary>
	private void Reset11(Tree sender) {
		if(!rst11) return;
		idx11 = 0;
		Reset12(sender);
		Reset14(sender);
		rst11 = false;
	}

	/// <summary>
	/// Decorator node for ID 33 over ref13. If the decorator fails, the node still succeeds, so
	/// Tick11 always reaches Tick14 unless ref13 itself fails.
	/// </summary>
	private BehaveResult Tick12(Tree sender) {
		rst12 = true;
		SetActiveComponent(12);
		BehaveResult result = sender.TickAgent(33, init12, sender, string.Empty, 0);
		sender.LastTickedDecorator = 33;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick13(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset12(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset12(sender); return BehaveResult.Failure; }
				}
				init12 = false;
				break;
			}
			case BehaveResult.Failure: { Reset12(sender); return BehaveResult.Success; }
			default: {
				switch(Tick13(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset13(sender); break; }
					case BehaveResult.Failure: { Reset13(sender); break; }
				}
				init12 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init12, calls ResetAgent(33), and then resets ref13 through Reset13.
	/// </summary>
	private void Reset12(Tree sender) {
		if(!rst12) return;
		init12 = true;
		sender.ResetAgent(33, sender, string.Empty, 0);
		Reset13(sender);
		rst12 = false;
	}

	/// <summary>
	/// Reference node that ticks ref13 with the sender's agent and data. A finished run is reset at
	/// once.
	/// </summary>
	private BehaveResult Tick13(Tree sender) {
		rst13 = true;
		SetActiveComponent(13);
		BehaveResult result = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset13(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset13(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref13 only when it has run since the last reset.
	/// </summary>
	private void Reset13(Tree sender) {
		if(!rst13) return;
		ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst13 = false;
	}

	/// <summary>
	/// Decorator node for ID 31 over ref15. A failing decorator reports Success, which completes
	/// Tick11.
	/// </summary>
	private BehaveResult Tick14(Tree sender) {
		rst14 = true;
		SetActiveComponent(14);
		BehaveResult result = sender.TickAgent(31, init14, sender, string.Empty, 0);
		sender.LastTickedDecorator = 31;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick15(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset14(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset14(sender); return BehaveResult.Failure; }
				}
				init14 = false;
				break;
			}
			case BehaveResult.Failure: { Reset14(sender); return BehaveResult.Success; }
			default: {
				switch(Tick15(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset15(sender); break; }
					case BehaveResult.Failure: { Reset15(sender); break; }
				}
				init14 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init14, calls ResetAgent(31), and then resets ref15.
	/// </summary>
	private void Reset14(Tree sender) {
		if(!rst14) return;
		init14 = true;
		sender.ResetAgent(31, sender, string.Empty, 0);
		Reset15(sender);
		rst14 = false;
	}

	/// <summary>
	/// Reference node for ref15. It passes the subtree's result straight up and resets the subtree
	/// on completion.
	/// </summary>
	private BehaveResult Tick15(Tree sender) {
		rst15 = true;
		SetActiveComponent(15);
		BehaveResult result = ref15.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset15(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset15(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref15 only when it has run since the last reset.
	/// </summary>
	private void Reset15(Tree sender) {
		if(!rst15) return;
		ref15.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst15 = false;
	}

	/// <summary>
	/// Decorator node for ID 47 over ref17, the second child of Tick9. A failing decorator reports
	/// Success, which completes Tick9 and then Tick8.
	/// </summary>
	private BehaveResult Tick16(Tree sender) {
		rst16 = true;
		SetActiveComponent(16);
		BehaveResult result = sender.TickAgent(47, init16, sender, string.Empty, 0);
		sender.LastTickedDecorator = 47;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick17(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset16(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset16(sender); return BehaveResult.Failure; }
				}
				init16 = false;
				break;
			}
			case BehaveResult.Failure: { Reset16(sender); return BehaveResult.Success; }
			default: {
				switch(Tick17(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset17(sender); break; }
					case BehaveResult.Failure: { Reset17(sender); break; }
				}
				init16 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init16, calls ResetAgent(47), and then resets ref17.
	/// </summary>
	private void Reset16(Tree sender) {
		if(!rst16) return;
		init16 = true;
		sender.ResetAgent(47, sender, string.Empty, 0);
		Reset17(sender);
		rst16 = false;
	}

	/// <summary>
	/// Reference node for ref17, with the same shape as the other reference nodes.
	/// </summary>
	private BehaveResult Tick17(Tree sender) {
		rst17 = true;
		SetActiveComponent(17);
		BehaveResult result = ref17.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset17(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset17(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref17 only when it has run since the last reset.
	/// </summary>
	private void Reset17(Tree sender) {
		if(!rst17) return;
		ref17.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst17 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick19, then reference node Tick25. Tick25 is reached only after Tick19
	/// succeeds, including when decorator 46 fails and Tick19 reports Success.
	/// </summary>
	private BehaveResult Tick18(Tree sender) {
		rst18 = true;
		SetActiveComponent(18);
		BehaveResult result = BehaveResult.Failure;
		switch(idx18) {
			case 0: result = Tick19(sender); break;
			case 1: result = Tick25(sender); break;
			default: Reset18(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx18 >= 2) { Reset18(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset18(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx18 to 0 and resets both children.
	/// </summary>
	private void Reset18(Tree sender) {
		if(!rst18) return;
		idx18 = 0;
		Reset19(sender);
		Reset25(sender);
		rst18 = false;
	}

	/// <summary>
	/// Decorator node that dispatches ID 46 again, wrapping Tick20. Its init19 and rst19 are
	/// independent of Tick10's, so each occurrence starts with init true after its own reset.
	/// </summary>
	private BehaveResult Tick19(Tree sender) {
		rst19 = true;
		SetActiveComponent(19);
		BehaveResult result = sender.TickAgent(46, init19, sender, string.Empty, 0);
		sender.LastTickedDecorator = 46;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick20(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset19(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset19(sender); return BehaveResult.Success; }
				}
				init19 = false;
				break;
			}
			case BehaveResult.Failure: { Reset19(sender); return BehaveResult.Success; }
			default: {
				switch(Tick20(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset20(sender); break; }
					case BehaveResult.Success: { Reset20(sender); break; }
				}
				init19 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init19, calls ResetAgent(46), and then resets Tick20.
	/// </summary>
	private void Reset19(Tree sender) {
		if(!rst19) return;
		init19 = true;
		sender.ResetAgent(46, sender, string.Empty, 0);
		Reset20(sender);
		rst19 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick21 with decorator 33 over ref22, then Tick23 with decorator 31 over
	/// ref24. It mirrors Tick11 with separate subtree instances.
	/// </summary>
	private BehaveResult Tick20(Tree sender) {
		rst20 = true;
		SetActiveComponent(20);
		BehaveResult result = BehaveResult.Failure;
		switch(idx20) {
			case 0: result = Tick21(sender); break;
			case 1: result = Tick23(sender); break;
			default: Reset20(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx20 >= 2) { Reset20(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset20(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx20 to 0 and resets both branches.
	/// </summary>
	private void Reset20(Tree sender) {
		if(!rst20) return;
		idx20 = 0;
		Reset21(sender);
		Reset23(sender);
		rst20 = false;
	}

	/// <summary>
	/// Decorator node for ID 33 over ref22. A failing decorator reports Success, so Tick20 moves on
	/// to Tick23.
	/// </summary>
	private BehaveResult Tick21(Tree sender) {
		rst21 = true;
		SetActiveComponent(21);
		BehaveResult result = sender.TickAgent(33, init21, sender, string.Empty, 0);
		sender.LastTickedDecorator = 33;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick22(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset21(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset21(sender); return BehaveResult.Failure; }
				}
				init21 = false;
				break;
			}
			case BehaveResult.Failure: { Reset21(sender); return BehaveResult.Success; }
			default: {
				switch(Tick22(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset22(sender); break; }
					case BehaveResult.Failure: { Reset22(sender); break; }
				}
				init21 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init21, calls ResetAgent(33), and then resets ref22.
	/// </summary>
	private void Reset21(Tree sender) {
		if(!rst21) return;
		init21 = true;
		sender.ResetAgent(33, sender, string.Empty, 0);
		Reset22(sender);
		rst21 = false;
	}

	/// <summary>
	/// Reference node for ref22, which keeps state apart from ref13 although both are the same tree
	/// type.
	/// </summary>
	private BehaveResult Tick22(Tree sender) {
		rst22 = true;
		SetActiveComponent(22);
		BehaveResult result = ref22.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset22(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset22(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref22 only when it has run since the last reset.
	/// </summary>
	private void Reset22(Tree sender) {
		if(!rst22) return;
		ref22.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst22 = false;
	}

	/// <summary>
	/// Decorator node for ID 31 over ref24. A failing decorator reports Success, completing Tick20.
	/// </summary>
	private BehaveResult Tick23(Tree sender) {
		rst23 = true;
		SetActiveComponent(23);
		BehaveResult result = sender.TickAgent(31, init23, sender, string.Empty, 0);
		sender.LastTickedDecorator = 31;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick24(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset23(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset23(sender); return BehaveResult.Failure; }
				}
				init23 = false;
				break;
			}
			case BehaveResult.Failure: { Reset23(sender); return BehaveResult.Success; }
			default: {
				switch(Tick24(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset24(sender); break; }
					case BehaveResult.Failure: { Reset24(sender); break; }
				}
				init23 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init23, calls ResetAgent(31), and then resets ref24.
	/// </summary>
	private void Reset23(Tree sender) {
		if(!rst23) return;
		init23 = true;
		sender.ResetAgent(31, sender, string.Empty, 0);
		Reset24(sender);
		rst23 = false;
	}

	/// <summary>
	/// Reference node for ref24, independent of ref15.
	/// </summary>
	private BehaveResult Tick24(Tree sender) {
		rst24 = true;
		SetActiveComponent(24);
		BehaveResult result = ref24.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset24(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset24(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref24 only when it has run since the last reset.
	/// </summary>
	private void Reset24(Tree sender) {
		if(!rst24) return;
		ref24.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst24 = false;
	}

	/// <summary>
	/// Reference node for ref25, the second child of Tick18. Its Success completes Tick18, Tick7
	/// and Tick6 in turn.
	/// </summary>
	private BehaveResult Tick25(Tree sender) {
		rst25 = true;
		SetActiveComponent(25);
		BehaveResult result = ref25.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset25(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset25(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref25 only when it has run since the last reset.
	/// </summary>
	private void Reset25(Tree sender) {
		if(!rst25) return;
		ref25.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst25 = false;
	}

	/// <summary>
	/// Decorator node for ID 44 with float 20, wrapping the sequence Tick27, as the second child of
	/// Tick1. A failing decorator reports Success, which completes Tick1 and then Tick37.
	/// </summary>
	private BehaveResult Tick26(Tree sender) {
		rst26 = true;
		SetActiveComponent(26);
		BehaveResult result = sender.TickAgent(44, init26, sender, string.Empty, 20);
		sender.LastTickedDecorator = 44;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick27(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset26(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset26(sender); return BehaveResult.Success; }
				}
				init26 = false;
				break;
			}
			// A Success here makes Tick1 reach idx1 2, so Tick1 resets and succeeds, ending the
			// Tick37 node with Success.
			case BehaveResult.Failure: { Reset26(sender); return BehaveResult.Success; }
			default: {
				switch(Tick27(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset27(sender); break; }
					case BehaveResult.Success: { Reset27(sender); break; }
				}
				init26 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init26, calls ResetAgent(44) with float 20, and then resets Tick27.
	/// </summary>
	private void Reset26(Tree sender) {
		if(!rst26) return;
		init26 = true;
		sender.ResetAgent(44, sender, string.Empty, 20);
		Reset27(sender);
		rst26 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick28, then reference node Tick34. A Failure from either resets idx27
	/// and fails Tick26.
	/// </summary>
	private BehaveResult Tick27(Tree sender) {
		rst27 = true;
		SetActiveComponent(27);
		BehaveResult result = BehaveResult.Failure;
		switch(idx27) {
			case 0: result = Tick28(sender); break;
			case 1: result = Tick34(sender); break;
			default: Reset27(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx27 >= 2) { Reset27(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset27(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx27 to 0 and resets both children.
	/// </summary>
	private void Reset27(Tree sender) {
		if(!rst27) return;
		idx27 = 0;
		Reset28(sender);
		Reset34(sender);
		rst27 = false;
	}

	/// <summary>
	/// Dispatches decorator ID 43 as Tick2 does, but with float 30 instead of 20. A forward can
	/// tell the two apart only through ActiveFloatParameter, since ActiveID is 43 in both.
	/// </summary>
	private BehaveResult Tick28(Tree sender) {
		rst28 = true;
		SetActiveComponent(28);
		BehaveResult result = sender.TickAgent(43, init28, sender, string.Empty, 30);
		sender.LastTickedDecorator = 43;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick29(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset28(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset28(sender); return BehaveResult.Success; }
				}
				init28 = false;
				break;
			}
			case BehaveResult.Failure: { Reset28(sender); return BehaveResult.Success; }
			default: {
				switch(Tick29(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset29(sender); break; }
					case BehaveResult.Success: { Reset29(sender); break; }
				}
				init28 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init28 and calls ResetAgent(43) with float 30, matching the value used when
	/// ticking, before resetting Tick29.
	/// </summary>
	private void Reset28(Tree sender) {
		if(!rst28) return;
		init28 = true;
		sender.ResetAgent(43, sender, string.Empty, 30);
		Reset29(sender);
		rst28 = false;
	}

	/// <summary>
	/// Two-child sequence: Tick30 with decorator 33 over ref31, then Tick32 with decorator 31 over
	/// ref33.
	/// </summary>
	private BehaveResult Tick29(Tree sender) {
		rst29 = true;
		SetActiveComponent(29);
		BehaveResult result = BehaveResult.Failure;
		switch(idx29) {
			case 0: result = Tick30(sender); break;
			case 1: result = Tick32(sender); break;
			default: Reset29(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				if(++idx29 >= 2) { Reset29(sender); return BehaveResult.Success; } 
				return BehaveResult.Running;
			}
			case BehaveResult.Failure: {
				Reset29(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Returns idx29 to 0 and resets both branches.
	/// </summary>
	private void Reset29(Tree sender) {
		if(!rst29) return;
		idx29 = 0;
		Reset30(sender);
		Reset32(sender);
		rst29 = false;
	}

	/// <summary>
	/// Decorator node for ID 33 over ref31. A failing decorator reports Success, so Tick29 moves on
	/// to Tick32.
	/// </summary>
	private BehaveResult Tick30(Tree sender) {
		rst30 = true;
		SetActiveComponent(30);
		BehaveResult result = sender.TickAgent(33, init30, sender, string.Empty, 0);
		sender.LastTickedDecorator = 33;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick31(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset30(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset30(sender); return BehaveResult.Failure; }
				}
				init30 = false;
				break;
			}
			case BehaveResult.Failure: { Reset30(sender); return BehaveResult.Success; }
			default: {
				switch(Tick31(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset31(sender); break; }
					case BehaveResult.Failure: { Reset31(sender); break; }
				}
				init30 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init30, calls ResetAgent(33), and then resets ref31.
	/// </summary>
	private void Reset30(Tree sender) {
		if(!rst30) return;
		init30 = true;
		sender.ResetAgent(33, sender, string.Empty, 0);
		Reset31(sender);
		rst30 = false;
	}

	/// <summary>
	/// Reference node for ref31, a BTBehaviourLibraryPetsT44 instance.
	/// </summary>
	private BehaveResult Tick31(Tree sender) {
		rst31 = true;
		SetActiveComponent(31);
		BehaveResult result = ref31.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset31(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset31(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref31 only when it has run since the last reset.
	/// </summary>
	private void Reset31(Tree sender) {
		if(!rst31) return;
		ref31.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst31 = false;
	}

	/// <summary>
	/// Decorator node for ID 31 over ref33. A failing decorator reports Success, completing Tick29.
	/// </summary>
	private BehaveResult Tick32(Tree sender) {
		rst32 = true;
		SetActiveComponent(32);
		BehaveResult result = sender.TickAgent(31, init32, sender, string.Empty, 0);
		sender.LastTickedDecorator = 31;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick33(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset32(sender); return BehaveResult.Success; }
					case BehaveResult.Failure: { Reset32(sender); return BehaveResult.Failure; }
				}
				init32 = false;
				break;
			}
			case BehaveResult.Failure: { Reset32(sender); return BehaveResult.Success; }
			default: {
				switch(Tick33(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Success: { Reset33(sender); break; }
					case BehaveResult.Failure: { Reset33(sender); break; }
				}
				init32 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init32, calls ResetAgent(31), and then resets ref33.
	/// </summary>
	private void Reset32(Tree sender) {
		if(!rst32) return;
		init32 = true;
		sender.ResetAgent(31, sender, string.Empty, 0);
		Reset33(sender);
		rst32 = false;
	}

	/// <summary>
	/// Reference node for ref33, a BTBehaviourLibraryPetsT45 instance.
	/// </summary>
	private BehaveResult Tick33(Tree sender) {
		rst33 = true;
		SetActiveComponent(33);
		BehaveResult result = ref33.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset33(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset33(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref33 only when it has run since the last reset.
	/// </summary>
	private void Reset33(Tree sender) {
		if(!rst33) return;
		ref33.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst33 = false;
	}

	/// <summary>
	/// Reference node for ref34, the second child of Tick27. Its Success completes that sequence.
	/// </summary>
	private BehaveResult Tick34(Tree sender) {
		rst34 = true;
		SetActiveComponent(34);
		BehaveResult result = ref34.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset34(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset34(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref34 only when it has run since the last reset.
	/// </summary>
	private void Reset34(Tree sender) {
		if(!rst34) return;
		ref34.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst34 = false;
	}

	/// <summary>
	/// Reference node for ref35, the third and last child of the root sequence.
	/// </summary>
	private BehaveResult Tick35(Tree sender) {
		rst35 = true;
		SetActiveComponent(35);
		BehaveResult result = ref35.Tick(sender.ActiveAgent, sender, sender.ActiveData);
		switch(result) {
			case BehaveResult.Success: { Reset35(sender); return BehaveResult.Success; }
			case BehaveResult.Failure: { Reset35(sender); return BehaveResult.Failure; }
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Resets ref35 only when it has run since the last reset.
	/// </summary>
	private void Reset35(Tree sender) {
		if(!rst35) return;
		ref35.Reset(sender.ActiveAgent, sender, sender.ActiveData);
		rst35 = false;
	}

	/// <summary>
	/// Root three-child sequence: Tick0, then Tick37, then Tick35. Trace: Tick0 Success gives idx36
	/// 1 and Running; Tick37 Success gives 2 and Running; Tick35 Success gives 3, which resets
	/// everything and returns Success, so the next Tick starts again at action 9 with init true.
	/// </summary>
	private BehaveResult Tick36(Tree sender) {
		rst36 = true;
		SetActiveComponent(36);
		BehaveResult result = BehaveResult.Failure;
		switch(idx36) {
			case 0: result = Tick0(sender); break;
			case 1: result = Tick37(sender); break;
			case 2: result = Tick35(sender); break;
			default: Reset36(sender); return BehaveResult.Success;
		}
		switch(result) {
			case BehaveResult.Success: {
				// Reaching 3 means every child succeeded, so Reset36 runs before Success is
				// returned.
				if(++idx36 >= 3) { Reset36(sender); return BehaveResult.Success; } 
				if(idx36 - 1 == 2) return Tick36(sender);
				return BehaveResult.Running;
			}
			// A Failure from any child resets the whole tree, so the next Tick restarts at Tick0.
			case BehaveResult.Failure: {
				Reset36(sender);
				return BehaveResult.Failure;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Full teardown invoked by Reset. It returns idx36 to 0 and cascades through all three
	/// children, and each child's rst guard skips parts that never ran.
	/// </summary>
	private void Reset36(Tree sender) {
		if(!rst36) return;
		idx36 = 0;
		Reset0(sender);
		Reset37(sender);
		Reset35(sender);
		rst36 = false;
	}

	/// <summary>
	/// Decorator node for ID 37, wrapping the sequence Tick1. While the decorator returns Running,
	/// Tick1 is reset and restarted each time it finishes. A decorator Failure reports Success,
	/// which moves the root on to Tick35.
	/// </summary>
	private BehaveResult Tick37(Tree sender) {
		rst37 = true;
		SetActiveComponent(37);
		BehaveResult result = sender.TickAgent(37, init37, sender, string.Empty, 0);
		sender.LastTickedDecorator = 37;
		switch(result) {
			case BehaveResult.Success: {
				switch(Tick1(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset37(sender); return BehaveResult.Failure; }
					case BehaveResult.Success: { Reset37(sender); return BehaveResult.Success; }
				}
				init37 = false;
				break;
			}
			// When decorator 37 fails, the node resets and reports Success. The root then advances
			// to its third child on the next tick.
			case BehaveResult.Failure: { Reset37(sender); return BehaveResult.Success; }
			default: {
				switch(Tick1(sender)) {
					case BehaveResult.Running: { break; }
					case BehaveResult.Failure: { Reset1(sender); break; }
					case BehaveResult.Success: { Reset1(sender); break; }
				}
				init37 = false;
				break;
			}
		}
		return BehaveResult.Running;
	}

	/// <summary>
	/// Restores init37, calls ResetAgent(37), and then resets Tick1, which cascades down through
	/// both player-range branches.
	/// </summary>
	private void Reset37(Tree sender) {
		if(!rst37) return;
		init37 = true;
		sender.ResetAgent(37, sender, string.Empty, 0);
		Reset1(sender);
		rst37 = false;
	}

}
