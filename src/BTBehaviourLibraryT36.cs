/*
 * Runs one fixed behaviour tree for a single agent. Tick starts at Tick0 and walks nested
 * sequences and decorators, and every leaf or decorator step sends a numeric ID to
 * sender.TickAgent. TickAgent runs a forward delegate registered for that ID; without one, it
 * calls the matching Init/Tick method on a BABehaviourLibrary_BehaviourImpl agent, or else the
 * agent's generic Tick. Per-node fields hold the state between Ticks, so a Running result resumes
 * at the same node on the next Tick, while Success or Failure resets the finished subtree.
 * Forwards are stored by ID through the SetXForward methods, bound by ReflectForwards and cleared
 * by ResetForwards.
 */
using System;
using Behave.Runtime;

/// <summary>
/// Each private TickN/ResetN pair is one node, with N being the index it passes to
/// SetActiveComponent. Leaf and decorator nodes send a fixed ID through sender.TickAgent and
/// sender.ResetAgent. Nodes 0, 9 and 25 are sequences that only call their children. In this tree
/// each ID is sent by exactly one node.
/// </summary>
public class BTBehaviourLibraryT36 : Tree
{
  /// <summary>
  /// Float argument of the TickAgent or ResetAgent call in progress, exposed as
  /// ActiveFloatParameter. Of all the nodes, only node 24 passes a non-zero value (5); every other
  /// node passes 0.
  /// </summary>
  private float activeFloatParameter;
  /// <summary>
  /// Set at the start of Tick or of a non-deferred Reset, and set back to null before either
  /// returns, so ActiveAgent is null between those calls.
  /// </summary>
  private IAgent activeAgent;
  /// <summary>
  /// Follows the same lifetime as activeAgent: it holds the data object passed to Tick or Reset
  /// only while Tick0 or Reset0 runs.
  /// </summary>
  private object activeData;
  /// <summary>
  /// Set to null by every SetActiveComponent call, so entering any node clears it.
  /// </summary>
  private Tree activeReferenceTree;
  /// <summary>
  /// Taken from Resources.Time at the start of each Tick, before any node runs, and exposed as
  /// LastTickTime.
  /// </summary>
  private float lastTickTime;
  /// <summary>
  /// Written by both the LastTickedAction and LastTickedDecorator setters, so it holds whichever ID
  /// was recorded most recently, action or decorator.
  /// </summary>
  private int lastTicked;
  /// <summary>
  /// True only while Tick is inside Tick0. Reset reads it to decide whether to reset at once or
  /// defer the reset.
  /// </summary>
  private bool tickActive;
  /// <summary>
  /// Set by a Reset that arrives during a tick. Tick runs the reset after Tick0 has unwound and
  /// tickActive has been cleared.
  /// </summary>
  private bool resetRequest;
  /// <summary>
  /// Init flag of the most recent TickAgent call, exposed as TickInit. TickAgent does not clear it
  /// on return, so it keeps its last value between dispatches.
  /// </summary>
  private bool init;
  /// <summary>
  /// Forward delegates, three per ID. AIF/DIF fields run in TickAgent only when init is true,
  /// ATF/DTF fields replace the per-tick call, and ARF/DRF fields replace the reset call in
  /// ResetAgent. A null field makes TickAgent and ResetAgent fall back to the agent's own methods.
  /// </summary>
  private TickForward AIFSpawnChild;
  private TickForward ATFSpawnChild;
  private ResetForward ARFSpawnChild;
  private TickForward AIFJumpTowardTarget;
  private TickForward ATFJumpTowardTarget;
  private ResetForward ARFJumpTowardTarget;
  private TickForward AIFDragonSeekTarget;
  private TickForward ATFDragonSeekTarget;
  private ResetForward ARFDragonSeekTarget;
  private TickForward AIFJump;
  private TickForward ATFJump;
  private ResetForward ARFJump;
  private TickForward AIFFlyRandomDirHorisontal;
  private TickForward ATFFlyRandomDirHorisontal;
  private ResetForward ARFFlyRandomDirHorisontal;
  private TickForward AIFSeekPlayer;
  private TickForward ATFSeekPlayer;
  private ResetForward ARFSeekPlayer;
  private TickForward AIFDragonSeekPlayer;
  private TickForward ATFDragonSeekPlayer;
  private ResetForward ARFDragonSeekPlayer;
  private TickForward AIFFacePlayer;
  private TickForward ATFFacePlayer;
  private ResetForward ARFFacePlayer;
  private TickForward AIFPetExperience;
  private TickForward ATFPetExperience;
  private ResetForward ARFPetExperience;
  private TickForward AIFPetLoseExperience;
  private TickForward ATFPetLoseExperience;
  private ResetForward ARFPetLoseExperience;
  private TickForward AIFTeleportFromTarget;
  private TickForward ATFTeleportFromTarget;
  private ResetForward ARFTeleportFromTarget;
  private TickForward AIFAttackWizard;
  private TickForward ATFAttackWizard;
  private ResetForward ARFAttackWizard;
  private TickForward AIFAnimateWizard;
  private TickForward ATFAnimateWizard;
  private ResetForward ARFAnimateWizard;
  private TickForward AIFAttackMechRocket;
  private TickForward ATFAttackMechRocket;
  private ResetForward ARFAttackMechRocket;
  private TickForward AIFAttackSnowballs;
  private TickForward ATFAttackSnowballs;
  private ResetForward ARFAttackSnowballs;
  /// <summary>
  /// Decorator forwards use the same three-field pattern as the action forwards above and are
  /// dispatched under IDs 35 to 54.
  /// </summary>
  private TickForward DIFWhileNotCreative;
  private TickForward DTFWhileNotCreative;
  private ResetForward DRFWhileNotCreative;
  private TickForward DIFWhileTargetIsPlayer;
  private TickForward DTFWhileTargetIsPlayer;
  private ResetForward DRFWhileTargetIsPlayer;
  private TickForward DIFWhileNotAngry;
  private TickForward DTFWhileNotAngry;
  private ResetForward DRFWhileNotAngry;
  private TickForward DIFWhileTargetIsMob;
  private TickForward DTFWhileTargetIsMob;
  private ResetForward DRFWhileTargetIsMob;
  private TickForward DIFWhileAngry;
  private TickForward DTFWhileAngry;
  private ResetForward DRFWhileAngry;
  private TickForward DIFIfCanAttack;
  private TickForward DTFIfCanAttack;
  private ResetForward DRFIfCanAttack;
  private TickForward DIFWhilePlayerInRange;
  private TickForward DTFWhilePlayerInRange;
  private ResetForward DRFWhilePlayerInRange;
  private TickForward DIFIfTargetHigh;
  private TickForward DTFIfTargetHigh;
  private ResetForward DRFIfTargetHigh;
  private TickForward DIFWhilePlayerNotInRange;
  private TickForward DTFWhilePlayerNotInRange;
  private ResetForward DRFWhilePlayerNotInRange;
  private TickForward DIFIfMobHigh;
  private TickForward DTFIfMobHigh;
  private ResetForward DRFIfMobHigh;
  private TickForward DIFIfPlayerHigh;
  private TickForward DTFIfPlayerHigh;
  private ResetForward DRFIfPlayerHigh;
  private TickForward DIFWhileNotHit;
  private TickForward DTFWhileNotHit;
  private ResetForward DRFWhileNotHit;
  private TickForward DIFWhileTargetIsLoot;
  private TickForward DTFWhileTargetIsLoot;
  private ResetForward DRFWhileTargetIsLoot;
  private TickForward DIFWhileHaveRockets;
  private TickForward DTFWhileHaveRockets;
  private ResetForward DRFWhileHaveRockets;
  private TickForward DIFWhileHaveSnowballs;
  private TickForward DTFWhileHaveSnowballs;
  private ResetForward DRFWhileHaveSnowballs;
  private TickForward DIFWhileTargetIsBite;
  private TickForward DTFWhileTargetIsBite;
  private ResetForward DRFWhileTargetIsBite;
  /// <summary>
  /// Position of the root sequence among its eight children. Tick0 maps positions 0 to 7 to nodes
  /// 1, 2, 4, 5, 8, 28, 20 and 25, in that order.
  /// </summary>
  private int idx0;
  /// <summary>
  /// rstN becomes true when node N is ticked and false when ResetN finishes. While it is false,
  /// ResetN returns at once, so a node that has not run since its last reset is never sent
  /// ResetAgent.
  /// </summary>
  private bool rst0;
  private bool rst1;
  private bool rst2;
  private bool rst3;
  private bool rst4;
  private bool rst5;
  private bool rst6;
  private bool rst7;
  private bool rst8;
  /// <summary>
  /// Position within the five-child sequence at node 9. Reset9 sets it back to 0.
  /// </summary>
  private int idx9;
  private bool rst9;
  private bool rst10;
  private bool rst11;
  private bool rst12;
  private bool rst13;
  private bool rst14;
  private bool rst15;
  private bool rst16;
  private bool rst17;
  private bool rst18;
  private bool rst19;
  private bool rst20;
  private bool rst21;
  private bool rst22;
  private bool rst23;
  private bool rst24;
  /// <summary>
  /// Position within the four-child sequence at node 25. Reset25 sets it back to 0.
  /// </summary>
  private int idx25;
  private bool rst25;
  private bool rst26;
  private bool rst27;
  private bool rst28;
  private bool rst29;
  private bool rst30;
  private bool rst31;
  private bool rst32;
  private bool rst33;

  /// <summary>
  /// Main constructor. It sets the start state, runs Core.Init and then the base Init with the
  /// agent. Only when reflectAgent is true does it bind forward delegates from the agent through
  /// ReflectForwards.
  /// </summary>
  internal BTBehaviourLibraryT36(IAgent agent, bool reflectAgent)
  {
    // These match the field initializers further down. The values -1 and Unknown mean that no
    // node, ID or context is active yet.
    this.activeComponent = -1;
    this.activeID = -1;
    this.activeStringParameter = string.Empty;
    this.activeContext = BLBehaviourLibrary.ContextType.Unknown;
    this.lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
    this.lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
    // Every node that calls TickAgent has an init flag, and all start true so each node's first
    // dispatch carries init. The sequence nodes 0, 9 and 25 track their progress through idx
    // fields instead.
    this.init1 = true;
    this.init2 = true;
    this.init3 = true;
    this.init4 = true;
    this.init5 = true;
    this.init6 = true;
    this.init7 = true;
    this.init8 = true;
    this.init10 = true;
    this.init11 = true;
    this.init12 = true;
    this.init13 = true;
    this.init14 = true;
    this.init15 = true;
    this.init16 = true;
    this.init17 = true;
    this.init18 = true;
    this.init19 = true;
    this.init20 = true;
    this.init21 = true;
    this.init22 = true;
    this.init23 = true;
    this.init24 = true;
    this.init26 = true;
    this.init27 = true;
    this.init28 = true;
    this.init29 = true;
    this.init30 = true;
    this.init31 = true;
    this.init32 = true;
    this.init33 = true;
    Core.Init();
    this.Init(agent);
    // When reflection is skipped, no forward is bound here. Every ID then goes to the agent's own
    // methods through TickAgent's fallbacks until a SetXForward call or a later ReflectForwards
    // adds one.
    if (!reflectAgent)
      return;
    this.ReflectForwards(agent);
  }

  /// <summary>
  /// A plain IAgent gets its forwards reflected, because TickAgent can only call the named
  /// Init/Tick/Reset methods on BABehaviourLibrary_BehaviourImpl.
  /// </summary>
  internal BTBehaviourLibraryT36(IAgent agent)
    : this(agent, true)
  {
  }

  /// <summary>
  /// Overload resolution picks this constructor for a BABehaviourLibrary_BehaviourImpl argument, so
  /// reflection is skipped. When no forward is set, TickAgent and ResetAgent call that type's
  /// methods directly.
  /// </summary>
  internal BTBehaviourLibraryT36(BABehaviourLibrary_BehaviourImpl agent)
    : this(agent, false)
  {
  }

  /// <summary>
  /// The field initializers give the same starting values that the main constructor assigns again.
  /// The parameterless constructor relies on them alone.
  /// </summary>
  private int activeComponent = -1;

  private int activeID = -1;

  private string activeStringParameter = string.Empty;

  /// <summary>
  /// Reset sets this back to Unknown, and the ActiveContext setter may change it to any int value
  /// without a range check.
  /// </summary>
  private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;

  private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;

  private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;

  /// <summary>
  /// A true flag means the next TickAgent for that node passes init as true. A leaf clears its flag
  /// while its ID is Running. A decorator clears its flag whenever it returns Running. The node's
  /// ResetN sets it back to true.
  /// </summary>
  private bool init1 = true;

  private bool init2 = true;

  private bool init3 = true;

  private bool init4 = true;

  private bool init5 = true;

  private bool init6 = true;

  private bool init7 = true;

  private bool init8 = true;

  private bool init10 = true;

  private bool init11 = true;

  private bool init12 = true;

  private bool init13 = true;

  private bool init14 = true;

  private bool init15 = true;

  private bool init16 = true;

  private bool init17 = true;

  private bool init18 = true;

  private bool init19 = true;

  private bool init20 = true;

  private bool init21 = true;

  private bool init22 = true;

  private bool init23 = true;

  private bool init24 = true;

  private bool init26 = true;

  private bool init27 = true;

  private bool init28 = true;

  private bool init29 = true;

  private bool init30 = true;

  private bool init31 = true;

  private bool init32 = true;

  private bool init33 = true;

  /// <summary>
  /// Builds the tree without an agent. Only Core.Init runs: there is no Init(agent) and no
  /// reflection, so no forward is bound until a SetXForward or ReflectForwards call provides one.
  /// </summary>
  internal BTBehaviourLibraryT36()
  {
    Core.Init();
  }

  /// <summary>
  /// Reports the ActionType enum as the set of action IDs this tree dispatches.
  /// </summary>
  public override Type LibraryActions => typeof (BLBehaviourLibrary.ActionType);

  public override bool TickActive => this.tickActive;

  /// <summary>
  /// Stored as ContextType but exchanged as an int. The cast passes any int through unchanged, and
  /// Reset returns it to Unknown.
  /// </summary>
  public override int ActiveContext
  {
    get => (int) this.activeContext;
    set => this.activeContext = (BLBehaviourLibrary.ContextType) value;
  }

  public override float Frequency => 1f;

  /// <summary>
  /// The ID being dispatched while TickAgent or ResetAgent runs, and -1 otherwise. TickAgent always
  /// clears it on return. ResetAgent clears it on both of its exit paths.
  /// </summary>
  public override int ActiveID => this.activeID;

  /// <summary>
  /// Node 28 passes "Idle" here, and most other nodes pass an empty string. TickAgent sets it back
  /// to empty before returning.
  /// </summary>
  public override string ActiveStringParameter => this.activeStringParameter;

  public override float ActiveFloatParameter => this.activeFloatParameter;

  /// <summary>
  /// Non-null only while Tick or a non-deferred Reset is running.
  /// </summary>
  public override IAgent ActiveAgent => this.activeAgent;

  public override object ActiveData => this.activeData;

  /// <summary>
  /// Most recent ID from either LastTickedAction or LastTickedDecorator. In this tree action IDs
  /// run from 2 to 28 and decorator IDs from 35 to 54, so the number alone shows which kind of node
  /// it was.
  /// </summary>
  public override int LastTicked => this.lastTicked;

  /// <summary>
  /// Each leaf node sets this right after its TickAgent call. Example: one pass through node 5
  /// records decorator 48, then decorator 38, then action 15, and LastTicked ends at 15.
  /// </summary>
  public override int LastTickedAction
  {
    get => (int) this.lastTickedAction;
    set
    {
      this.lastTickedAction = (BLBehaviourLibrary.ActionType) value;
      // Keeps LastTicked in step with the action just recorded, overwriting any decorator ID
      // stored before it.
      this.lastTicked = (int) this.lastTickedAction;
    }
  }

  /// <summary>
  /// Each decorator node sets this right after its TickAgent call and before it ticks its child, so
  /// a child action recorded later in the same pass overwrites LastTicked.
  /// </summary>
  public override int LastTickedDecorator
  {
    get => (int) this.lastTickedDecorator;
    set
    {
      this.lastTickedDecorator = (BLBehaviourLibrary.DecoratorType) value;
      // Overwrites LastTicked, exactly as the action setter does.
      this.lastTicked = (int) this.lastTickedDecorator;
    }
  }

  /// <summary>
  /// Time recorded at the start of the most recent Tick. A Reset does not change it.
  /// </summary>
  public override float LastTickTime => this.lastTickTime;

  public override string Name => "MOB/Unused";

  public override string ToString() => this.Name;

  /// <summary>
  /// Index N of the TickN most recently entered. It is not restored when a child returns to its
  /// parent, so after a nested pass it names the deepest node reached.
  /// </summary>
  public override int ActiveComponent => this.activeComponent;

  /// <summary>
  /// Reports the init flag passed to the most recent TickAgent call.
  /// </summary>
  public override bool TickInit => this.init;

  /// <summary>
  /// Cleared each time a node becomes active through SetActiveComponent.
  /// </summary>
  public override Tree ActiveReferenceTree => this.activeReferenceTree;

  public override int DataSize => 201;

  public override bool DebugAvailable => false;

  public override byte[] AssetData => null;

  /// <summary>
  /// Always reports true. The setter discards any value assigned to it.
  /// </summary>
  public override bool Plugged
  {
    get => true;
    set
    {
    }
  }

  /// <summary>
  /// Called first by every TickN with its own index N. It records the node as active and drops any
  /// reference tree.
  /// </summary>
  private void SetActiveComponent(int id)
  {
    this.activeComponent = id;
    this.activeReferenceTree = null;
  }

  /// <summary>
  /// Entry point for one evaluation pass. It publishes the agent, the data and a time stamp, and
  /// runs the root sequence once. It then clears the per-tick state and performs any reset
  /// requested during the pass. Sender is passed down unchanged, and every node dispatches its ID
  /// through it.
  /// </summary>
  public override BehaveResult Tick(IAgent agent, Tree sender, object data)
  {
    this.tickActive = true;
    this.activeAgent = agent;
    this.activeData = data;
    // The time stamp is taken before the root runs, so every node in this pass sees the same
    // LastTickTime.
    this.lastTickTime = Resources.Time;
    // Tick0 may recurse once, at root position 1, so one Tick can run more than one root child.
    BehaveResult behaveResult = this.Tick0(sender);
    this.activeData = null;
    this.activeAgent = null;
    // tickActive must be false before the deferred Reset below. Otherwise Reset would only set
    // resetRequest again, and the reset would never run.
    this.tickActive = false;
    // A reset requested from inside Tick0 runs here, after the pass, with the same agent, sender
    // and data. The result computed before the reset is still the one returned.
    if (this.resetRequest)
      this.Reset(agent, sender, data);
    return behaveResult;
  }

  /// <summary>
  /// Resets the whole tree to its start state. If it is called while Tick is running, the reset is
  /// only recorded and Tick performs it once the pass has unwound.
  /// </summary>
  public override void Reset(IAgent agent, Tree sender, object data)
  {
    if (this.tickActive)
    {
      // Deferring keeps the node fields and idx counters consistent while TickN methods further up
      // the call stack are still using them.
      this.resetRequest = true;
    }
    else
    {
      // The request flag is cleared before the work, so a reset that is already running is not
      // repeated by Tick.
      this.resetRequest = false;
      this.activeAgent = agent;
      this.activeData = data;
      // Reset0 returns at once if the root has not run since its last reset. In that case no
      // ResetAgent calls are made, but the history fields below are still cleared.
      this.Reset0(sender);
      this.activeData = null;
      this.activeAgent = null;
      // Clears the last-ticked history and the context. LastTicked itself keeps its previous
      // number.
      this.lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
      this.lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
      this.activeContext = BLBehaviourLibrary.ContextType.Unknown;
    }
  }

  /// <summary>
  /// Dispatches one node ID to its implementation and returns that result to the calling node. ID,
  /// init flag and parameters are published for the length of the call, so the agent can read them
  /// through ActiveID, TickInit, ActiveStringParameter and ActiveFloatParameter. Nodes call this as
  /// sender.TickAgent(..., sender, ...), so `this` here is sender's tree.
  /// </summary>
  public override BehaveResult TickAgent(
    int id,
    bool init,
    Tree sender,
    string stringParameter,
    float floatParameter)
  {
    // Success is only a starting value. Every case, and the default, assigns the real result
    // before breaking.
    BehaveResult behaveResult = BehaveResult.Success;
    this.activeID = id;
    // Unlike the other published values, init is not reset when the call returns.
    this.init = init;
    this.activeStringParameter = stringParameter;
    this.activeFloatParameter = floatParameter;
    // Each case follows the same steps. When init is true, the init forward runs if set, otherwise
    // the typed agent's Init method. A Failure there ends the call with Failure and skips the
    // tick. Then the tick forward runs if set, otherwise the typed Tick method, otherwise the
    // agent's generic Tick.
    switch (id)
    {
      // ID 6 is sent by node 26, step 1 of the sequence at node 25.
      case 6:
        // init is true only on a node's first dispatch since it last finished or was reset, so the
        // init step runs once per activation of the node.
        if (init)
        {
          // A registered init forward takes precedence. When it is present and does not fail,
          // InitAttackWizardAction is never called, so the forward replaces the typed init rather
          // than adding to it.
          if (this.AIFAttackWizard != null)
          {
            // A failing init ends this dispatch before any tick. The calling leaf then resets,
            // which sets its init flag back to true, so the next attempt initializes again.
            if (this.AIFAttackWizard(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAttackWizardAction(sender) == BehaveResult.Failure)
          {
            // Reached only when no init forward is set and the agent is a
            // BABehaviourLibrary_BehaviourImpl whose init method failed. An agent of any other
            // type gets no init step for this ID.
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        // A tick forward takes precedence over both agent paths below, whatever the agent's type.
        if (this.ATFAttackWizard != null)
        {
          behaveResult = this.ATFAttackWizard(sender);
          break;
        }
        // Typed path: the agent's own tick method for this ID, used only when no tick forward is
        // set.
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAttackWizardAction(sender);
          break;
        }
        // Generic fallback for an agent of any other type. During this call the ID and parameters
        // can be read through sender's ActiveID, ActiveStringParameter and ActiveFloatParameter.
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 2 is sent by node 28, root position 5, with string parameter "Idle". That string is
      // readable through ActiveStringParameter only during this call.
      case 2:
        if (init)
        {
          if (this.AIFAnimateWizard != null)
          {
            if (this.AIFAnimateWizard(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAnimateWizardAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFAnimateWizard != null)
        {
          behaveResult = this.ATFAnimateWizard(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAnimateWizardAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 4 is sent by leaf node 29, which runs only under decorator 41 at node 30.
      case 4:
        if (init)
        {
          if (this.AIFAttackMechRocket != null)
          {
            if (this.AIFAttackMechRocket(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAttackMechRocketAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFAttackMechRocket != null)
        {
          behaveResult = this.ATFAttackMechRocket(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAttackMechRocketAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 5 is sent by leaf node 31. That leaf sits under decorator 51 (node 33), which sits
      // under decorator 42 (node 32).
      case 5:
        if (init)
        {
          if (this.AIFAttackSnowballs != null)
          {
            if (this.AIFAttackSnowballs(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitAttackSnowballsAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFAttackSnowballs != null)
        {
          behaveResult = this.ATFAttackSnowballs(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickAttackSnowballsAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 9 is sent by leaf node 14, guarded by decorator 37 at node 13 in the sequence at node
      // 9.
      case 9:
        if (init)
        {
          if (this.AIFDragonSeekPlayer != null)
          {
            if (this.AIFDragonSeekPlayer(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitDragonSeekPlayerAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFDragonSeekPlayer != null)
        {
          behaveResult = this.ATFDragonSeekPlayer(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickDragonSeekPlayerAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 10 is sent by node 4 at root position 2. It can run in the same Tick as node 2 because
      // of the recursion in Tick0.
      case 10:
        if (init)
        {
          if (this.AIFDragonSeekTarget != null)
          {
            if (this.AIFDragonSeekTarget(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitDragonSeekTargetAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFDragonSeekTarget != null)
        {
          behaveResult = this.ATFDragonSeekTarget(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickDragonSeekTargetAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 12 is sent by node 15, step 3 of the sequence at node 9.
      case 12:
        if (init)
        {
          if (this.AIFFacePlayer != null)
          {
            if (this.AIFFacePlayer(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitFacePlayerAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFFacePlayer != null)
        {
          behaveResult = this.ATFFacePlayer(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickFacePlayerAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 13 is sent by leaf node 11 under decorator 36 at node 10, the first step of the
      // sequence at node 9.
      case 13:
        if (init)
        {
          if (this.AIFFlyRandomDirHorisontal != null)
          {
            if (this.AIFFlyRandomDirHorisontal(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitFlyRandomDirHorisontalAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFFlyRandomDirHorisontal != null)
        {
          behaveResult = this.ATFFlyRandomDirHorisontal(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickFlyRandomDirHorisontalAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 15 is sent by leaf node 7, the innermost node under decorators 48 and 38.
      case 15:
        if (init)
        {
          if (this.AIFJump != null)
          {
            if (this.AIFJump(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitJumpAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFJump != null)
        {
          behaveResult = this.ATFJump(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickJumpAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 16 is sent by leaf node 3, which runs only after decorator 35 at node 2 has returned
      // Success or Running in the same pass.
      case 16:
        if (init)
        {
          if (this.AIFJumpTowardTarget != null)
          {
            if (this.AIFJumpTowardTarget(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitJumpTowardTargetAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFJumpTowardTarget != null)
        {
          behaveResult = this.ATFJumpTowardTarget(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickJumpTowardTargetAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 18 is sent by leaf node 19, below the stacked decorators 54, 53 and 45.
      case 18:
        if (init)
        {
          if (this.AIFPetExperience != null)
          {
            if (this.AIFPetExperience(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitPetExperienceAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFPetExperience != null)
        {
          behaveResult = this.ATFPetExperience(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickPetExperienceAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 19 is sent by leaf node 23, the bottom of the decorator chain 44, 47, 52 and 40 at root
      // position 6.
      case 19:
        if (init)
        {
          if (this.AIFPetLoseExperience != null)
          {
            if (this.AIFPetLoseExperience(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitPetLoseExperienceAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFPetLoseExperience != null)
        {
          behaveResult = this.ATFPetLoseExperience(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickPetLoseExperienceAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 21 is sent by node 12, step 1 of the sequence at node 9.
      case 21:
        if (init)
        {
          if (this.AIFSeekPlayer != null)
          {
            if (this.AIFSeekPlayer(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitSeekPlayerAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFSeekPlayer != null)
        {
          behaveResult = this.ATFSeekPlayer(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickSeekPlayerAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 24 is sent by node 1, the first child of the root, so a fresh root pass starts here.
      case 24:
        if (init)
        {
          if (this.AIFSpawnChild != null)
          {
            if (this.AIFSpawnChild(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitSpawnChildAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFSpawnChild != null)
        {
          behaveResult = this.ATFSpawnChild(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickSpawnChildAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 28 is sent by node 24 with float parameter 5, the first step of the sequence at node
      // 25.
      case 28:
        if (init)
        {
          if (this.AIFTeleportFromTarget != null)
          {
            if (this.AIFTeleportFromTarget(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitTeleportFromTargetAction(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.ATFTeleportFromTarget != null)
        {
          behaveResult = this.ATFTeleportFromTarget(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickTeleportFromTargetAction(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // Decorator IDs from here on follow the same init/tick order. The calling node reads the
      // result as a condition: Success runs its child once, Failure skips the child and reports
      // Success upward, Running keeps re-running the child. ID 35 belongs to node 2.
      case 35:
        if (init)
        {
          if (this.DIFIfCanAttack != null)
          {
            if (this.DIFIfCanAttack(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitIfCanAttackDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFIfCanAttack != null)
        {
          behaveResult = this.DTFIfCanAttack(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickIfCanAttackDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 36 belongs to node 10. Its result decides whether leaf ID 13 runs at step 0 of sequence
      // 9.
      case 36:
        if (init)
        {
          if (this.DIFIfMobHigh != null)
          {
            if (this.DIFIfMobHigh(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitIfMobHighDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFIfMobHigh != null)
        {
          behaveResult = this.DTFIfMobHigh(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickIfMobHighDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 37 belongs to node 13. Its result decides whether leaf ID 9 runs at step 2 of sequence
      // 9.
      case 37:
        if (init)
        {
          if (this.DIFIfPlayerHigh != null)
          {
            if (this.DIFIfPlayerHigh(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitIfPlayerHighDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFIfPlayerHigh != null)
        {
          behaveResult = this.DTFIfPlayerHigh(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickIfPlayerHighDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 38 belongs to node 6, nested inside decorator 48 and guarding leaf ID 15.
      case 38:
        if (init)
        {
          if (this.DIFIfTargetHigh != null)
          {
            if (this.DIFIfTargetHigh(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitIfTargetHighDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFIfTargetHigh != null)
        {
          behaveResult = this.DTFIfTargetHigh(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickIfTargetHighDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 40 belongs to node 27, the last decorator above leaf ID 19.
      case 40:
        if (init)
        {
          if (this.DIFWhileAngry != null)
          {
            if (this.DIFWhileAngry(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileAngryDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileAngry != null)
        {
          behaveResult = this.DTFWhileAngry(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileAngryDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 41 belongs to node 30 and guards leaf ID 4 at step 2 of sequence 25.
      case 41:
        if (init)
        {
          if (this.DIFWhileHaveRockets != null)
          {
            if (this.DIFWhileHaveRockets(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileHaveRocketsDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileHaveRockets != null)
        {
          behaveResult = this.DTFWhileHaveRockets(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileHaveRocketsDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 42 belongs to node 32 and wraps decorator 51, which guards leaf ID 5.
      case 42:
        if (init)
        {
          if (this.DIFWhileHaveSnowballs != null)
          {
            if (this.DIFWhileHaveSnowballs(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileHaveSnowballsDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileHaveSnowballs != null)
        {
          behaveResult = this.DTFWhileHaveSnowballs(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileHaveSnowballsDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 44 belongs to node 20, the outermost decorator at root position 6.
      case 44:
        if (init)
        {
          if (this.DIFWhileNotAngry != null)
          {
            if (this.DIFWhileNotAngry(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotAngryDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileNotAngry != null)
        {
          behaveResult = this.DTFWhileNotAngry(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotAngryDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 45 belongs to node 18, directly above leaf ID 18.
      case 45:
        if (init)
        {
          if (this.DIFWhileNotCreative != null)
          {
            if (this.DIFWhileNotCreative(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotCreativeDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileNotCreative != null)
        {
          behaveResult = this.DTFWhileNotCreative(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotCreativeDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 47 belongs to node 21, second in the chain under decorator 44.
      case 47:
        if (init)
        {
          if (this.DIFWhileNotHit != null)
          {
            if (this.DIFWhileNotHit(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileNotHitDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileNotHit != null)
        {
          behaveResult = this.DTFWhileNotHit(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileNotHitDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 48 belongs to node 5 at root position 3.
      case 48:
        if (init)
        {
          if (this.DIFWhilePlayerInRange != null)
          {
            if (this.DIFWhilePlayerInRange(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhilePlayerInRangeDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhilePlayerInRange != null)
        {
          behaveResult = this.DTFWhilePlayerInRange(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhilePlayerInRangeDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 49 belongs to node 8 at root position 4 and wraps the whole sequence at node 9.
      case 49:
        if (init)
        {
          if (this.DIFWhilePlayerNotInRange != null)
          {
            if (this.DIFWhilePlayerNotInRange(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhilePlayerNotInRangeDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhilePlayerNotInRange != null)
        {
          behaveResult = this.DTFWhilePlayerNotInRange(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhilePlayerNotInRangeDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 51 belongs to node 33, directly above leaf ID 5.
      case 51:
        if (init)
        {
          if (this.DIFWhileTargetIsBite != null)
          {
            if (this.DIFWhileTargetIsBite(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsBiteDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileTargetIsBite != null)
        {
          behaveResult = this.DTFWhileTargetIsBite(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsBiteDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 52 belongs to node 22. It wraps decorator 40 (node 27), not leaf 19 directly.
      case 52:
        if (init)
        {
          if (this.DIFWhileTargetIsLoot != null)
          {
            if (this.DIFWhileTargetIsLoot(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsLootDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileTargetIsLoot != null)
        {
          behaveResult = this.DTFWhileTargetIsLoot(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsLootDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 53 belongs to node 17, between decorators 54 and 45.
      case 53:
        if (init)
        {
          if (this.DIFWhileTargetIsMob != null)
          {
            if (this.DIFWhileTargetIsMob(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsMobDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileTargetIsMob != null)
        {
          behaveResult = this.DTFWhileTargetIsMob(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsMobDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // ID 54 belongs to node 16, the last step of sequence 9 and the top of its three-decorator
      // stack.
      case 54:
        if (init)
        {
          if (this.DIFWhileTargetIsPlayer != null)
          {
            if (this.DIFWhileTargetIsPlayer(sender) == BehaveResult.Failure)
            {
              behaveResult = BehaveResult.Failure;
              break;
            }
          }
          else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).InitWhileTargetIsPlayerDecorator(sender) == BehaveResult.Failure)
          {
            behaveResult = BehaveResult.Failure;
            break;
          }
        }
        if (this.DTFWhileTargetIsPlayer != null)
        {
          behaveResult = this.DTFWhileTargetIsPlayer(sender);
          break;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          behaveResult = ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).TickWhileTargetIsPlayerDecorator(sender);
          break;
        }
        behaveResult = sender.ActiveAgent.Tick(sender);
        break;
      // Any ID not handled above is logged and fails. The calling node treats this like any other
      // failure and resets.
      default:
        Resources.LogError("Tree evaluation error: Invalid ID: " + id);
        behaveResult = BehaveResult.Failure;
        break;
    }
    // Every case breaks rather than returns, so this cleanup runs on all paths, including init
    // failures and unknown IDs.
    this.activeID = -1;
    this.activeStringParameter = string.Empty;
    this.activeFloatParameter = 0.0f;
    return behaveResult;
  }

  /// <summary>
  /// Resets the implementation behind one ID. It is called from ResetN only for nodes that ran
  /// since their last reset. A reset forward takes precedence. Without one, a
  /// BABehaviourLibrary_BehaviourImpl agent gets its typed reset method, and then every agent gets
  /// the generic Reset after the switch.
  /// </summary>
  public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
  {
    // Published for the length of the call like in TickAgent, so reset code can read which ID and
    // parameters are involved.
    this.activeID = id;
    this.activeStringParameter = stringParameter;
    this.activeFloatParameter = floatParameter;
    // No init flag is involved here: the caller's ResetN sets its own init flag back to true.
    switch (id)
    {
      case 6:
        // A reset forward replaces both agent paths for this ID.
        if (this.ARFAttackWizard != null)
        {
          this.ARFAttackWizard(sender);
          // This path returns before the generic agent Reset and the cleanup at the end. Only
          // activeID is cleared, and the string and float parameters keep the values passed in
          // until the next dispatch.
          this.activeID = -1;
          return;
        }
        // With no reset forward, a BABehaviourLibrary_BehaviourImpl agent gets its typed reset
        // here and then, after the switch, the generic Reset as well. Other agent types get only
        // the generic Reset.
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAttackWizardAction(sender);
          break;
        }
        break;
      // ID 2 is reset with string parameter "Idle", the same value node 28 passes to TickAgent.
      case 2:
        if (this.ARFAnimateWizard != null)
        {
          this.ARFAnimateWizard(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAnimateWizardAction(sender);
          break;
        }
        break;
      case 4:
        if (this.ARFAttackMechRocket != null)
        {
          this.ARFAttackMechRocket(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAttackMechRocketAction(sender);
          break;
        }
        break;
      case 5:
        if (this.ARFAttackSnowballs != null)
        {
          this.ARFAttackSnowballs(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetAttackSnowballsAction(sender);
          break;
        }
        break;
      case 9:
        if (this.ARFDragonSeekPlayer != null)
        {
          this.ARFDragonSeekPlayer(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetDragonSeekPlayerAction(sender);
          break;
        }
        break;
      case 10:
        if (this.ARFDragonSeekTarget != null)
        {
          this.ARFDragonSeekTarget(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetDragonSeekTargetAction(sender);
          break;
        }
        break;
      case 12:
        if (this.ARFFacePlayer != null)
        {
          this.ARFFacePlayer(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetFacePlayerAction(sender);
          break;
        }
        break;
      // Every remaining case has the same two paths: the forward and early return, or the typed
      // reset followed by the generic Reset below.
      case 13:
        if (this.ARFFlyRandomDirHorisontal != null)
        {
          this.ARFFlyRandomDirHorisontal(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetFlyRandomDirHorisontalAction(sender);
          break;
        }
        break;
      case 15:
        if (this.ARFJump != null)
        {
          this.ARFJump(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetJumpAction(sender);
          break;
        }
        break;
      case 16:
        if (this.ARFJumpTowardTarget != null)
        {
          this.ARFJumpTowardTarget(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetJumpTowardTargetAction(sender);
          break;
        }
        break;
      case 18:
        if (this.ARFPetExperience != null)
        {
          this.ARFPetExperience(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetPetExperienceAction(sender);
          break;
        }
        break;
      case 19:
        if (this.ARFPetLoseExperience != null)
        {
          this.ARFPetLoseExperience(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetPetLoseExperienceAction(sender);
          break;
        }
        break;
      case 21:
        if (this.ARFSeekPlayer != null)
        {
          this.ARFSeekPlayer(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetSeekPlayerAction(sender);
          break;
        }
        break;
      case 24:
        if (this.ARFSpawnChild != null)
        {
          this.ARFSpawnChild(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetSpawnChildAction(sender);
          break;
        }
        break;
      // ID 28 is reset with float parameter 5, the same value node 24 uses when ticking it.
      case 28:
        if (this.ARFTeleportFromTarget != null)
        {
          this.ARFTeleportFromTarget(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetTeleportFromTargetAction(sender);
          break;
        }
        break;
      case 35:
        if (this.DRFIfCanAttack != null)
        {
          this.DRFIfCanAttack(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetIfCanAttackDecorator(sender);
          break;
        }
        break;
      case 36:
        if (this.DRFIfMobHigh != null)
        {
          this.DRFIfMobHigh(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetIfMobHighDecorator(sender);
          break;
        }
        break;
      case 37:
        if (this.DRFIfPlayerHigh != null)
        {
          this.DRFIfPlayerHigh(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetIfPlayerHighDecorator(sender);
          break;
        }
        break;
      case 38:
        if (this.DRFIfTargetHigh != null)
        {
          this.DRFIfTargetHigh(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetIfTargetHighDecorator(sender);
          break;
        }
        break;
      case 40:
        if (this.DRFWhileAngry != null)
        {
          this.DRFWhileAngry(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileAngryDecorator(sender);
          break;
        }
        break;
      case 41:
        if (this.DRFWhileHaveRockets != null)
        {
          this.DRFWhileHaveRockets(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileHaveRocketsDecorator(sender);
          break;
        }
        break;
      case 42:
        if (this.DRFWhileHaveSnowballs != null)
        {
          this.DRFWhileHaveSnowballs(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileHaveSnowballsDecorator(sender);
          break;
        }
        break;
      case 44:
        if (this.DRFWhileNotAngry != null)
        {
          this.DRFWhileNotAngry(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotAngryDecorator(sender);
          break;
        }
        break;
      case 45:
        if (this.DRFWhileNotCreative != null)
        {
          this.DRFWhileNotCreative(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotCreativeDecorator(sender);
          break;
        }
        break;
      case 47:
        if (this.DRFWhileNotHit != null)
        {
          this.DRFWhileNotHit(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileNotHitDecorator(sender);
          break;
        }
        break;
      case 48:
        if (this.DRFWhilePlayerInRange != null)
        {
          this.DRFWhilePlayerInRange(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhilePlayerInRangeDecorator(sender);
          break;
        }
        break;
      case 49:
        if (this.DRFWhilePlayerNotInRange != null)
        {
          this.DRFWhilePlayerNotInRange(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhilePlayerNotInRangeDecorator(sender);
          break;
        }
        break;
      case 51:
        if (this.DRFWhileTargetIsBite != null)
        {
          this.DRFWhileTargetIsBite(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsBiteDecorator(sender);
          break;
        }
        break;
      case 52:
        if (this.DRFWhileTargetIsLoot != null)
        {
          this.DRFWhileTargetIsLoot(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsLootDecorator(sender);
          break;
        }
        break;
      case 53:
        if (this.DRFWhileTargetIsMob != null)
        {
          this.DRFWhileTargetIsMob(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsMobDecorator(sender);
          break;
        }
        break;
      case 54:
        if (this.DRFWhileTargetIsPlayer != null)
        {
          this.DRFWhileTargetIsPlayer(sender);
          this.activeID = -1;
          return;
        }
        if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl)
        {
          ((BABehaviourLibrary_BehaviourImpl) sender.ActiveAgent).ResetWhileTargetIsPlayerDecorator(sender);
          break;
        }
        break;
    }
    // Reached for every ID without a reset forward. An ID with no case above skips straight to
    // this call, with no log and no typed reset.
    sender.ActiveAgent.Reset(sender);
    this.activeID = -1;
    this.activeStringParameter = string.Empty;
    this.activeFloatParameter = 0.0f;
  }

  /// <summary>
  /// Stores an init delegate for one ID and returns true, or returns false and stores nothing for
  /// an ID this tree does not dispatch. Passing null for a known ID clears the forward, so
  /// TickAgent goes back to the typed Init method.
  /// </summary>
  public override bool SetInitForward(int id, TickForward init)
  {
    switch (id)
    {
      case 2:
        this.AIFAnimateWizard = init;
        return true;
      case 4:
        this.AIFAttackMechRocket = init;
        return true;
      case 5:
        this.AIFAttackSnowballs = init;
        return true;
      case 6:
        this.AIFAttackWizard = init;
        return true;
      case 9:
        this.AIFDragonSeekPlayer = init;
        return true;
      case 10:
        this.AIFDragonSeekTarget = init;
        return true;
      case 12:
        this.AIFFacePlayer = init;
        return true;
      case 13:
        this.AIFFlyRandomDirHorisontal = init;
        return true;
      case 15:
        this.AIFJump = init;
        return true;
      case 16:
        this.AIFJumpTowardTarget = init;
        return true;
      case 18:
        this.AIFPetExperience = init;
        return true;
      case 19:
        this.AIFPetLoseExperience = init;
        return true;
      case 21:
        this.AIFSeekPlayer = init;
        return true;
      case 24:
        this.AIFSpawnChild = init;
        return true;
      case 28:
        this.AIFTeleportFromTarget = init;
        return true;
      case 35:
        this.DIFIfCanAttack = init;
        return true;
      case 36:
        this.DIFIfMobHigh = init;
        return true;
      case 37:
        this.DIFIfPlayerHigh = init;
        return true;
      case 38:
        this.DIFIfTargetHigh = init;
        return true;
      case 40:
        this.DIFWhileAngry = init;
        return true;
      case 41:
        this.DIFWhileHaveRockets = init;
        return true;
      case 42:
        this.DIFWhileHaveSnowballs = init;
        return true;
      case 44:
        this.DIFWhileNotAngry = init;
        return true;
      case 45:
        this.DIFWhileNotCreative = init;
        return true;
      case 47:
        this.DIFWhileNotHit = init;
        return true;
      case 48:
        this.DIFWhilePlayerInRange = init;
        return true;
      case 49:
        this.DIFWhilePlayerNotInRange = init;
        return true;
      case 51:
        this.DIFWhileTargetIsBite = init;
        return true;
      case 52:
        this.DIFWhileTargetIsLoot = init;
        return true;
      case 53:
        this.DIFWhileTargetIsMob = init;
        return true;
      case 54:
        this.DIFWhileTargetIsPlayer = init;
        return true;
      // Unknown IDs are reported to the caller through the false result rather than logged.
      default:
        return false;
    }
  }

  /// <summary>
  /// Stores the per-tick delegate for one ID, with the same ID set and true/false rule as
  /// SetInitForward. A non-null delegate here means the agent's own tick methods are no longer
  /// called for that ID.
  /// </summary>
  public override bool SetTickForward(int id, TickForward tick)
  {
    switch (id)
    {
      case 2:
        this.ATFAnimateWizard = tick;
        return true;
      case 4:
        this.ATFAttackMechRocket = tick;
        return true;
      case 5:
        this.ATFAttackSnowballs = tick;
        return true;
      case 6:
        this.ATFAttackWizard = tick;
        return true;
      case 9:
        this.ATFDragonSeekPlayer = tick;
        return true;
      case 10:
        this.ATFDragonSeekTarget = tick;
        return true;
      case 12:
        this.ATFFacePlayer = tick;
        return true;
      case 13:
        this.ATFFlyRandomDirHorisontal = tick;
        return true;
      case 15:
        this.ATFJump = tick;
        return true;
      case 16:
        this.ATFJumpTowardTarget = tick;
        return true;
      case 18:
        this.ATFPetExperience = tick;
        return true;
      case 19:
        this.ATFPetLoseExperience = tick;
        return true;
      case 21:
        this.ATFSeekPlayer = tick;
        return true;
      case 24:
        this.ATFSpawnChild = tick;
        return true;
      case 28:
        this.ATFTeleportFromTarget = tick;
        return true;
      case 35:
        this.DTFIfCanAttack = tick;
        return true;
      case 36:
        this.DTFIfMobHigh = tick;
        return true;
      case 37:
        this.DTFIfPlayerHigh = tick;
        return true;
      case 38:
        this.DTFIfTargetHigh = tick;
        return true;
      case 40:
        this.DTFWhileAngry = tick;
        return true;
      case 41:
        this.DTFWhileHaveRockets = tick;
        return true;
      case 42:
        this.DTFWhileHaveSnowballs = tick;
        return true;
      case 44:
        this.DTFWhileNotAngry = tick;
        return true;
      case 45:
        this.DTFWhileNotCreative = tick;
        return true;
      case 47:
        this.DTFWhileNotHit = tick;
        return true;
      case 48:
        this.DTFWhilePlayerInRange = tick;
        return true;
      case 49:
        this.DTFWhilePlayerNotInRange = tick;
        return true;
      case 51:
        this.DTFWhileTargetIsBite = tick;
        return true;
      case 52:
        this.DTFWhileTargetIsLoot = tick;
        return true;
      case 53:
        this.DTFWhileTargetIsMob = tick;
        return true;
      case 54:
        this.DTFWhileTargetIsPlayer = tick;
        return true;
      default:
        return false;
    }
  }

  /// <summary>
  /// Stores the reset delegate for one ID, with the same ID set as the other setters. Once set,
  /// ResetAgent returns right after calling it, without the generic agent Reset.
  /// </summary>
  public override bool SetResetForward(int id, ResetForward reset)
  {
    switch (id)
    {
      case 2:
        this.ARFAnimateWizard = reset;
        return true;
      case 4:
        this.ARFAttackMechRocket = reset;
        return true;
      case 5:
        this.ARFAttackSnowballs = reset;
        return true;
      case 6:
        this.ARFAttackWizard = reset;
        return true;
      case 9:
        this.ARFDragonSeekPlayer = reset;
        return true;
      case 10:
        this.ARFDragonSeekTarget = reset;
        return true;
      case 12:
        this.ARFFacePlayer = reset;
        return true;
      case 13:
        this.ARFFlyRandomDirHorisontal = reset;
        return true;
      case 15:
        this.ARFJump = reset;
        return true;
      case 16:
        this.ARFJumpTowardTarget = reset;
        return true;
      case 18:
        this.ARFPetExperience = reset;
        return true;
      case 19:
        this.ARFPetLoseExperience = reset;
        return true;
      case 21:
        this.ARFSeekPlayer = reset;
        return true;
      case 24:
        this.ARFSpawnChild = reset;
        return true;
      case 28:
        this.ARFTeleportFromTarget = reset;
        return true;
      case 35:
        this.DRFIfCanAttack = reset;
        return true;
      case 36:
        this.DRFIfMobHigh = reset;
        return true;
      case 37:
        this.DRFIfPlayerHigh = reset;
        return true;
      case 38:
        this.DRFIfTargetHigh = reset;
        return true;
      case 40:
        this.DRFWhileAngry = reset;
        return true;
      case 41:
        this.DRFWhileHaveRockets = reset;
        return true;
      case 42:
        this.DRFWhileHaveSnowballs = reset;
        return true;
      case 44:
        this.DRFWhileNotAngry = reset;
        return true;
      case 45:
        this.DRFWhileNotCreative = reset;
        return true;
      case 47:
        this.DRFWhileNotHit = reset;
        return true;
      case 48:
        this.DRFWhilePlayerInRange = reset;
        return true;
      case 49:
        this.DRFWhilePlayerNotInRange = reset;
        return true;
      case 51:
        this.DRFWhileTargetIsBite = reset;
        return true;
      case 52:
        this.DRFWhileTargetIsLoot = reset;
        return true;
      case 53:
        this.DRFWhileTargetIsMob = reset;
        return true;
      case 54:
        this.DRFWhileTargetIsPlayer = reset;
        return true;
      default:
        return false;
    }
  }

  /// <summary>
  /// Binds forwards from target, one call per dispatched ID. Each call pairs the ID with the name
  /// suffix used by the typed agent methods. For example, 6 goes with AttackWizardAction, matching
  /// InitAttackWizardAction, TickAttackWizardAction and ResetAttackWizardAction.
  /// </summary>
  public override void ReflectForwards(object target)
  {
    // A null target binds nothing and leaves the existing forwards as they are.
    if (target == null)
      return;
    // The IDs listed here are the same ones handled by the TickAgent, ResetAgent and SetXForward
    // switches.
    this.ReflectForwards(target, 6, "AttackWizardAction");
    this.ReflectForwards(target, 2, "AnimateWizardAction");
    this.ReflectForwards(target, 4, "AttackMechRocketAction");
    this.ReflectForwards(target, 5, "AttackSnowballsAction");
    this.ReflectForwards(target, 9, "DragonSeekPlayerAction");
    this.ReflectForwards(target, 10, "DragonSeekTargetAction");
    this.ReflectForwards(target, 12, "FacePlayerAction");
    this.ReflectForwards(target, 13, "FlyRandomDirHorisontalAction");
    this.ReflectForwards(target, 15, "JumpAction");
    this.ReflectForwards(target, 16, "JumpTowardTargetAction");
    this.ReflectForwards(target, 18, "PetExperienceAction");
    this.ReflectForwards(target, 19, "PetLoseExperienceAction");
    this.ReflectForwards(target, 21, "SeekPlayerAction");
    this.ReflectForwards(target, 24, "SpawnChildAction");
    this.ReflectForwards(target, 28, "TeleportFromTargetAction");
    this.ReflectForwards(target, 35, "IfCanAttackDecorator");
    this.ReflectForwards(target, 36, "IfMobHighDecorator");
    this.ReflectForwards(target, 37, "IfPlayerHighDecorator");
    this.ReflectForwards(target, 38, "IfTargetHighDecorator");
    this.ReflectForwards(target, 40, "WhileAngryDecorator");
    this.ReflectForwards(target, 41, "WhileHaveRocketsDecorator");
    this.ReflectForwards(target, 42, "WhileHaveSnowballsDecorator");
    this.ReflectForwards(target, 44, "WhileNotAngryDecorator");
    this.ReflectForwards(target, 45, "WhileNotCreativeDecorator");
    this.ReflectForwards(target, 47, "WhileNotHitDecorator");
    this.ReflectForwards(target, 48, "WhilePlayerInRangeDecorator");
    this.ReflectForwards(target, 49, "WhilePlayerNotInRangeDecorator");
    this.ReflectForwards(target, 51, "WhileTargetIsBiteDecorator");
    this.ReflectForwards(target, 52, "WhileTargetIsLootDecorator");
    this.ReflectForwards(target, 53, "WhileTargetIsMobDecorator");
    this.ReflectForwards(target, 54, "WhileTargetIsPlayerDecorator");
  }

  /// <summary>
  /// Passes every forward field, with target, to Resources.ClearDelegate. Each field is passed by
  /// ref, so the helper can replace the stored delegate. The init, tick and reset fields of each ID
  /// are covered, in the same ID order as ReflectForwards.
  /// </summary>
  public override void ResetForwards(object target)
  {
    Resources.ClearDelegate<TickForward>(ref this.AIFAttackWizard, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFAttackWizard, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFAttackWizard, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFAnimateWizard, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFAnimateWizard, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFAnimateWizard, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFAttackMechRocket, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFAttackMechRocket, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFAttackMechRocket, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFAttackSnowballs, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFAttackSnowballs, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFAttackSnowballs, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFDragonSeekPlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFDragonSeekPlayer, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFDragonSeekPlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFDragonSeekTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFDragonSeekTarget, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFDragonSeekTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFFacePlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFFacePlayer, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFFacePlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFFlyRandomDirHorisontal, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFFlyRandomDirHorisontal, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFFlyRandomDirHorisontal, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFJump, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFJump, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFJump, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFJumpTowardTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFJumpTowardTarget, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFJumpTowardTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFPetExperience, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFPetExperience, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFPetExperience, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFPetLoseExperience, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFPetLoseExperience, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFPetLoseExperience, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFSeekPlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFSeekPlayer, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFSeekPlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFSpawnChild, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFSpawnChild, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFSpawnChild, target);
    Resources.ClearDelegate<TickForward>(ref this.AIFTeleportFromTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.ATFTeleportFromTarget, target);
    Resources.ClearDelegate<ResetForward>(ref this.ARFTeleportFromTarget, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFIfCanAttack, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFIfCanAttack, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFIfCanAttack, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFIfMobHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFIfMobHigh, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFIfMobHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFIfPlayerHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFIfPlayerHigh, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFIfPlayerHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFIfTargetHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFIfTargetHigh, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFIfTargetHigh, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileAngry, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileAngry, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileAngry, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileHaveRockets, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileHaveRockets, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileHaveRockets, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileHaveSnowballs, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileHaveSnowballs, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileHaveSnowballs, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileNotAngry, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileNotAngry, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileNotAngry, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileNotCreative, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileNotCreative, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileNotCreative, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileNotHit, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileNotHit, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileNotHit, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhilePlayerInRange, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhilePlayerInRange, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhilePlayerInRange, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhilePlayerNotInRange, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhilePlayerNotInRange, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhilePlayerNotInRange, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileTargetIsBite, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileTargetIsBite, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileTargetIsBite, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileTargetIsLoot, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileTargetIsLoot, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileTargetIsLoot, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileTargetIsMob, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileTargetIsMob, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileTargetIsMob, target);
    Resources.ClearDelegate<TickForward>(ref this.DIFWhileTargetIsPlayer, target);
    Resources.ClearDelegate<TickForward>(ref this.DTFWhileTargetIsPlayer, target);
    Resources.ClearDelegate<ResetForward>(ref this.DRFWhileTargetIsPlayer, target);
  }

  /// <summary>
  /// Root sequence over eight children, resumed at the position held in idx0. A child's Running
  /// keeps that position for the next Tick. A child's Failure resets the whole root and fails. A
  /// child's Success moves idx0 forward, and after the last child the root resets and succeeds.
  /// </summary>
  private BehaveResult Tick0(Tree sender)
  {
    // Arms Reset0, so a later Reset actually walks the tree.
    this.rst0 = true;
    this.SetActiveComponent(0);
    BehaveResult behaveResult;
    // Child order is not numeric: positions 5, 6 and 7 go to nodes 28, 20 and 25.
    switch (this.idx0)
    {
      case 0:
        behaveResult = this.Tick1(sender);
        break;
      case 1:
        behaveResult = this.Tick2(sender);
        break;
      case 2:
        behaveResult = this.Tick4(sender);
        break;
      case 3:
        behaveResult = this.Tick5(sender);
        break;
      case 4:
        behaveResult = this.Tick8(sender);
        break;
      case 5:
        behaveResult = this.Tick28(sender);
        break;
      case 6:
        behaveResult = this.Tick20(sender);
        break;
      case 7:
        behaveResult = this.Tick25(sender);
        break;
      // An idx0 outside 0 to 7 is treated as a finished sequence: it is reset and reported as
      // Success.
      default:
        this.Reset0(sender);
        return BehaveResult.Success;
    }
    switch (behaveResult)
    {
      case BehaveResult.Success:
        ++this.idx0;
        // With eight children, reaching 8 means every child has succeeded in turn.
        if (this.idx0 >= 8)
        {
          this.Reset0(sender);
          return BehaveResult.Success;
        }
        // Only the child at position 1 (node 2) is followed by the next child in the same Tick.
        // With idx0 now 2, idx0 - 1 is 1, so Tick0 recurses and ticks node 4. After any other
        // success, such as node 1 moving idx0 to 1, it returns Running and the next child waits
        // for the next Tick.
        return this.idx0 - 1 != 1 ? BehaveResult.Running : this.Tick0(sender);
      case BehaveResult.Failure:
        // After a failure, Reset0 has set idx0 back to 0, so the next Tick starts again at node 1.
        this.Reset0(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sets idx0 back to 0 and resets the children in sequence order. Each child's own rst flag
  /// decides whether its IDs get ResetAgent. It is called from Reset, and from Tick0 when the
  /// sequence finishes or fails.
  /// </summary>
  private void Reset0(Tree sender)
  {
    if (!this.rst0)
      return;
    this.idx0 = 0;
    this.Reset1(sender);
    this.Reset2(sender);
    this.Reset4(sender);
    this.Reset5(sender);
    this.Reset8(sender);
    this.Reset28(sender);
    this.Reset20(sender);
    this.Reset25(sender);
    // Cleared after the children, so a repeated Reset0 returns at once until Tick0 runs again.
    this.rst0 = false;
  }

  /// <summary>
  /// Leaf at root position 0. It dispatches ID 24 with empty parameters, records it as the last
  /// ticked action and passes the result straight up. Success and Failure reset the node so its
  /// next run starts with init true. Running leaves the node as it is for the next Tick.
  /// </summary>
  private BehaveResult Tick1(Tree sender)
  {
    this.rst1 = true;
    this.SetActiveComponent(1);
    // Dispatch goes through sender rather than this, so the ID reaches whichever tree the caller
    // passed to Tick, together with that tree's forwards and agent.
    BehaveResult behaveResult = sender.TickAgent(24, this.init1, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 24;
    // False only while ID 24 is Running, so the init step is not repeated mid-run. A finished
    // result sets it back to true, and Reset1 would too.
    this.init1 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset1(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset1(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sends ResetAgent for ID 24 only if node 1 ran since its last reset, and sets init1 back to
  /// true for the next run.
  /// </summary>
  private void Reset1(Tree sender)
  {
    if (!this.rst1)
      return;
    this.init1 = true;
    sender.ResetAgent(24, sender, string.Empty, 0.0f);
    this.rst1 = false;
  }

  /// <summary>
  /// Decorator node at root position 1. ID 35 acts as the condition and node 3 as the guarded
  /// child. Success ticks the child once and returns its result. Failure skips the child and
  /// reports Success. Running keeps ticking the child and restarts it whenever it finishes.
  /// </summary>
  private BehaveResult Tick2(Tree sender)
  {
    this.rst2 = true;
    this.SetActiveComponent(2);
    // init2 is passed as is. Unlike a leaf, a decorator clears its flag only on the paths that
    // return Running below.
    BehaveResult behaveResult = sender.TickAgent(35, this.init2, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 35;
    switch (behaveResult)
    {
      // Condition met: the child's result becomes this node's result. If the child is still
      // Running, init2 is cleared so ID 35 is not initialized again on the next Tick.
      case BehaveResult.Success:
        switch (this.Tick3(sender))
        {
          case BehaveResult.Success:
            this.Reset2(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset2(sender);
            return BehaveResult.Failure;
          default:
            this.init2 = false;
            return BehaveResult.Running;
        }
      // A failed condition counts as Success for the parent, so the root skips node 3. Because
      // node 2 sits at position 1, the root then ticks node 4 in the same Tick.
      case BehaveResult.Failure:
        this.Reset2(sender);
        return BehaveResult.Success;
      // Condition still Running: node 3 is ticked on every Tick. Whenever it finishes, either way,
      // only node 3 is reset, so it starts over, and node 2 keeps returning Running. The child's
      // result never reaches the parent on this path.
      default:
        switch (this.Tick3(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset3(sender);
            break;
        }
        this.init2 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets the condition before the child: ResetAgent goes to ID 35 first, then Reset3 sends ID 16
  /// if node 3 ran.
  /// </summary>
  private void Reset2(Tree sender)
  {
    if (!this.rst2)
      return;
    this.init2 = true;
    sender.ResetAgent(35, sender, string.Empty, 0.0f);
    this.Reset3(sender);
    this.rst2 = false;
  }

  /// <summary>
  /// Leaf under decorator node 2. ID 16 is dispatched only in a pass where ID 35 has just returned
  /// Success or Running.
  /// </summary>
  private BehaveResult Tick3(Tree sender)
  {
    this.rst3 = true;
    this.SetActiveComponent(3);
    BehaveResult behaveResult = sender.TickAgent(16, this.init3, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 16;
    this.init3 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset3(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset3(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Called by Tick3 when it finishes, by Tick2 when its condition is still running, and by Reset2.
  /// </summary>
  private void Reset3(Tree sender)
  {
    if (!this.rst3)
      return;
    this.init3 = true;
    sender.ResetAgent(16, sender, string.Empty, 0.0f);
    this.rst3 = false;
  }

  /// <summary>
  /// Leaf at root position 2 (ID 10). It can run in the same Tick as node 2 through the recursion
  /// in Tick0.
  /// </summary>
  private BehaveResult Tick4(Tree sender)
  {
    this.rst4 = true;
    this.SetActiveComponent(4);
    BehaveResult behaveResult = sender.TickAgent(10, this.init4, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 10;
    this.init4 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset4(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset4(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Called from Tick4 when ID 10 finishes and from Reset0, which covers a reset while ID 10 is
  /// Running.
  /// </summary>
  private void Reset4(Tree sender)
  {
    if (!this.rst4)
      return;
    this.init4 = true;
    sender.ResetAgent(10, sender, string.Empty, 0.0f);
    this.rst4 = false;
  }

  /// <summary>
  /// Decorator ID 48 at root position 3 around node 6, which is itself decorator ID 38 around leaf
  /// ID 15. Example: 48 Running and 38 Success tick ID 15. If 15 is Running, both decorators return
  /// Running with their init flags cleared.
  /// </summary>
  private BehaveResult Tick5(Tree sender)
  {
    this.rst5 = true;
    this.SetActiveComponent(5);
    BehaveResult behaveResult = sender.TickAgent(48, this.init5, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 48;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick6(sender))
        {
          case BehaveResult.Success:
            this.Reset5(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset5(sender);
            return BehaveResult.Failure;
          default:
            this.init5 = false;
            return BehaveResult.Running;
        }
      // If 48 fails while node 7 is mid-run, Reset5 sends ResetAgent to 48, then to 38 and 15
      // through Reset6 and Reset7. The root then advances as if this step had succeeded.
      case BehaveResult.Failure:
        this.Reset5(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick6(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset6(sender);
            break;
        }
        this.init5 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets top-down through the nested decorator: ID 48, then node 6 and, through it, node 7.
  /// </summary>
  private void Reset5(Tree sender)
  {
    if (!this.rst5)
      return;
    this.init5 = true;
    sender.ResetAgent(48, sender, string.Empty, 0.0f);
    this.Reset6(sender);
    this.rst5 = false;
  }

  /// <summary>
  /// Decorator ID 38 nested in node 5. A failure of 38 reaches Tick5 as Success, and Tick5 reads it
  /// exactly as it would a successful jump.
  /// </summary>
  private BehaveResult Tick6(Tree sender)
  {
    this.rst6 = true;
    this.SetActiveComponent(6);
    BehaveResult behaveResult = sender.TickAgent(38, this.init6, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 38;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick7(sender))
        {
          case BehaveResult.Success:
            this.Reset6(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset6(sender);
            return BehaveResult.Failure;
          default:
            this.init6 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset6(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick7(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset7(sender);
            break;
        }
        this.init6 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Reached from Reset5, from Tick6's own finishing paths, and from Tick5 when node 6 finishes
  /// under a running ID 48.
  /// </summary>
  private void Reset6(Tree sender)
  {
    if (!this.rst6)
      return;
    this.init6 = true;
    sender.ResetAgent(38, sender, string.Empty, 0.0f);
    this.Reset7(sender);
    this.rst6 = false;
  }

  /// <summary>
  /// Innermost leaf under decorators 48 and 38. ID 15 runs only in a pass where both have just
  /// returned Success or Running.
  /// </summary>
  private BehaveResult Tick7(Tree sender)
  {
    this.rst7 = true;
    this.SetActiveComponent(7);
    BehaveResult behaveResult = sender.TickAgent(15, this.init7, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 15;
    this.init7 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset7(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset7(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sends ResetAgent for ID 15 only if node 7 ran since its last reset.
  /// </summary>
  private void Reset7(Tree sender)
  {
    if (!this.rst7)
      return;
    this.init7 = true;
    sender.ResetAgent(15, sender, string.Empty, 0.0f);
    this.rst7 = false;
  }

  /// <summary>
  /// Decorator ID 49 at root position 4 wrapping the sequence at node 9. While 49 is Running, a
  /// sequence that finishes or fails is reset and starts again from its first step on the next
  /// Tick.
  /// </summary>
  private BehaveResult Tick8(Tree sender)
  {
    this.rst8 = true;
    this.SetActiveComponent(8);
    BehaveResult behaveResult = sender.TickAgent(49, this.init8, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 49;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick9(sender))
        {
          case BehaveResult.Success:
            this.Reset8(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset8(sender);
            return BehaveResult.Failure;
          default:
            this.init8 = false;
            return BehaveResult.Running;
        }
      // Failure of 49 skips the whole five-step sequence and also resets whatever step was in
      // progress through Reset9.
      case BehaveResult.Failure:
        this.Reset8(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick9(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset9(sender);
            break;
        }
        this.init8 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 49 and then the sequence, which returns its position to step 0.
  /// </summary>
  private void Reset8(Tree sender)
  {
    if (!this.rst8)
      return;
    this.init8 = true;
    sender.ResetAgent(49, sender, string.Empty, 0.0f);
    this.Reset9(sender);
    this.rst8 = false;
  }

  /// <summary>
  /// Sequence of five steps: nodes 10, 12, 13, 15 and 16. Unlike the root, every child success here
  /// returns Running, so at most one step finishes per Tick. Example: five Ticks with successful
  /// steps move idx9 from 0 to 5, and the fifth one resets the sequence and returns Success to node
  /// 8.
  /// </summary>
  private BehaveResult Tick9(Tree sender)
  {
    this.rst9 = true;
    this.SetActiveComponent(9);
    BehaveResult behaveResult;
    switch (this.idx9)
    {
      case 0:
        behaveResult = this.Tick10(sender);
        break;
      case 1:
        behaveResult = this.Tick12(sender);
        break;
      case 2:
        behaveResult = this.Tick13(sender);
        break;
      case 3:
        behaveResult = this.Tick15(sender);
        break;
      case 4:
        behaveResult = this.Tick16(sender);
        break;
      // An idx9 outside 0 to 4 is treated as a finished sequence.
      default:
        this.Reset9(sender);
        return BehaveResult.Success;
    }
    switch (behaveResult)
    {
      case BehaveResult.Success:
        ++this.idx9;
        if (this.idx9 >= 5)
        {
          this.Reset9(sender);
          return BehaveResult.Success;
        }
        // Running reaches node 8, whose Success path clears init8 so ID 49 is not initialized
        // again while the sequence continues.
        return BehaveResult.Running;
      case BehaveResult.Failure:
        // A failed step fails the whole sequence. Reset9 returns it to step 0 for its next run.
        this.Reset9(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sets idx9 back to 0 and resets the five children in step order. Each child's rst flag decides
  /// whether ResetAgent is sent for it.
  /// </summary>
  private void Reset9(Tree sender)
  {
    if (!this.rst9)
      return;
    this.idx9 = 0;
    this.Reset10(sender);
    this.Reset12(sender);
    this.Reset13(sender);
    this.Reset15(sender);
    this.Reset16(sender);
    this.rst9 = false;
  }

  /// <summary>
  /// Step 0 of sequence 9: decorator ID 36 guarding leaf ID 13 (node 11). Failure of 36 lets the
  /// sequence step past node 11 without running it.
  /// </summary>
  private BehaveResult Tick10(Tree sender)
  {
    this.rst10 = true;
    this.SetActiveComponent(10);
    BehaveResult behaveResult = sender.TickAgent(36, this.init10, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 36;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick11(sender))
        {
          case BehaveResult.Success:
            this.Reset10(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset10(sender);
            return BehaveResult.Failure;
          default:
            this.init10 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset10(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick11(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset11(sender);
            break;
        }
        this.init10 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 36, then node 11 if it ran.
  /// </summary>
  private void Reset10(Tree sender)
  {
    if (!this.rst10)
      return;
    this.init10 = true;
    sender.ResetAgent(36, sender, string.Empty, 0.0f);
    this.Reset11(sender);
    this.rst10 = false;
  }

  /// <summary>
  /// Leaf ID 13 under decorator 36. Its init flag follows the same leaf rule: false only while
  /// Running.
  /// </summary>
  private BehaveResult Tick11(Tree sender)
  {
    this.rst11 = true;
    this.SetActiveComponent(11);
    BehaveResult behaveResult = sender.TickAgent(13, this.init11, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 13;
    this.init11 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset11(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset11(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  private void Reset11(Tree sender)
  {
    if (!this.rst11)
      return;
    this.init11 = true;
    sender.ResetAgent(13, sender, string.Empty, 0.0f);
    this.rst11 = false;
  }

  /// <summary>
  /// Step 1 of sequence 9: a plain leaf, ID 21, with no guarding decorator.
  /// </summary>
  private BehaveResult Tick12(Tree sender)
  {
    this.rst12 = true;
    this.SetActiveComponent(12);
    BehaveResult behaveResult = sender.TickAgent(21, this.init12, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 21;
    this.init12 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset12(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset12(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Called when ID 21 finishes, and from Reset9 when the sequence is reset while this step is
  /// Running.
  /// </summary>
  private void Reset12(Tree sender)
  {
    if (!this.rst12)
      return;
    this.init12 = true;
    sender.ResetAgent(21, sender, string.Empty, 0.0f);
    this.rst12 = false;
  }

  /// <summary>
  /// Step 2 of sequence 9: decorator ID 37 guarding leaf ID 9 (node 14). When 37 fails, the step
  /// counts as done and the sequence moves to node 15 on the next Tick.
  /// </summary>
  private BehaveResult Tick13(Tree sender)
  {
    this.rst13 = true;
    this.SetActiveComponent(13);
    BehaveResult behaveResult = sender.TickAgent(37, this.init13, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 37;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick14(sender))
        {
          case BehaveResult.Success:
            this.Reset13(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset13(sender);
            return BehaveResult.Failure;
          default:
            this.init13 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset13(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick14(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset14(sender);
            break;
        }
        this.init13 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 37 before leaf ID 9, matching the top-down order used by every decorator reset.
  /// </summary>
  private void Reset13(Tree sender)
  {
    if (!this.rst13)
      return;
    this.init13 = true;
    sender.ResetAgent(37, sender, string.Empty, 0.0f);
    this.Reset14(sender);
    this.rst13 = false;
  }

  /// <summary>
  /// Leaf ID 9 under decorator 37.
  /// </summary>
  private BehaveResult Tick14(Tree sender)
  {
    this.rst14 = true;
    this.SetActiveComponent(14);
    BehaveResult behaveResult = sender.TickAgent(9, this.init14, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 9;
    this.init14 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset14(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset14(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  private void Reset14(Tree sender)
  {
    if (!this.rst14)
      return;
    this.init14 = true;
    sender.ResetAgent(9, sender, string.Empty, 0.0f);
    this.rst14 = false;
  }

  /// <summary>
  /// Step 3 of sequence 9: a plain leaf, ID 12.
  /// </summary>
  private BehaveResult Tick15(Tree sender)
  {
    this.rst15 = true;
    this.SetActiveComponent(15);
    BehaveResult behaveResult = sender.TickAgent(12, this.init15, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 12;
    this.init15 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset15(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset15(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  private void Reset15(Tree sender)
  {
    if (!this.rst15)
      return;
    this.init15 = true;
    sender.ResetAgent(12, sender, string.Empty, 0.0f);
    this.rst15 = false;
  }

  /// <summary>
  /// Last step of sequence 9: three stacked decorators 54, 53 and 45 above leaf ID 18 (node 19).
  /// Leaf 18 runs only in a pass where all three return Success or Running. The first to fail
  /// resets everything beneath it, and its failure reaches the decorator above it as Success.
  /// </summary>
  private BehaveResult Tick16(Tree sender)
  {
    this.rst16 = true;
    this.SetActiveComponent(16);
    BehaveResult behaveResult = sender.TickAgent(54, this.init16, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 54;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick17(sender))
        {
          case BehaveResult.Success:
            this.Reset16(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset16(sender);
            return BehaveResult.Failure;
          default:
            this.init16 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset16(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick17(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset17(sender);
            break;
        }
        this.init16 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets top-down: ID 54, then 53, 45 and 18 through Reset17, Reset18 and Reset19, each only if
  /// its node ran.
  /// </summary>
  private void Reset16(Tree sender)
  {
    if (!this.rst16)
      return;
    this.init16 = true;
    sender.ResetAgent(54, sender, string.Empty, 0.0f);
    this.Reset17(sender);
    this.rst16 = false;
  }

  /// <summary>
  /// Middle decorator of the stack, ID 53. Its result is read by node 16 the same way node 16's own
  /// condition result is read by the sequence.
  /// </summary>
  private BehaveResult Tick17(Tree sender)
  {
    this.rst17 = true;
    this.SetActiveComponent(17);
    BehaveResult behaveResult = sender.TickAgent(53, this.init17, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 53;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick18(sender))
        {
          case BehaveResult.Success:
            this.Reset17(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset17(sender);
            return BehaveResult.Failure;
          default:
            this.init17 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset17(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick18(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset18(sender);
            break;
        }
        this.init17 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 53 and the two levels below it.
  /// </summary>
  private void Reset17(Tree sender)
  {
    if (!this.rst17)
      return;
    this.init17 = true;
    sender.ResetAgent(53, sender, string.Empty, 0.0f);
    this.Reset18(sender);
    this.rst17 = false;
  }

  /// <summary>
  /// Lowest decorator of the stack, ID 45, directly above leaf ID 18.
  /// </summary>
  private BehaveResult Tick18(Tree sender)
  {
    this.rst18 = true;
    this.SetActiveComponent(18);
    BehaveResult behaveResult = sender.TickAgent(45, this.init18, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 45;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick19(sender))
        {
          case BehaveResult.Success:
            this.Reset18(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset18(sender);
            return BehaveResult.Failure;
          default:
            this.init18 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset18(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick19(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset19(sender);
            break;
        }
        this.init18 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 45 and then leaf ID 18.
  /// </summary>
  private void Reset18(Tree sender)
  {
    if (!this.rst18)
      return;
    this.init18 = true;
    sender.ResetAgent(45, sender, string.Empty, 0.0f);
    this.Reset19(sender);
    this.rst18 = false;
  }

  /// <summary>
  /// Leaf ID 18 at the bottom of the stack under node 16.
  /// </summary>
  private BehaveResult Tick19(Tree sender)
  {
    this.rst19 = true;
    this.SetActiveComponent(19);
    BehaveResult behaveResult = sender.TickAgent(18, this.init19, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 18;
    this.init19 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset19(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset19(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sends ResetAgent for ID 18 only if node 19 ran.
  /// </summary>
  private void Reset19(Tree sender)
  {
    if (!this.rst19)
      return;
    this.init19 = true;
    sender.ResetAgent(18, sender, string.Empty, 0.0f);
    this.rst19 = false;
  }

  /// <summary>
  /// Root position 6: the outer decorator of the chain 44, 47, 52, 40 that guards leaf ID 19 (node
  /// 23). The leaf runs only in a pass where all four conditions return Success or Running. A
  /// failure at any level is reported upward as Success.
  /// </summary>
  private BehaveResult Tick20(Tree sender)
  {
    this.rst20 = true;
    this.SetActiveComponent(20);
    BehaveResult behaveResult = sender.TickAgent(44, this.init20, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 44;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick21(sender))
        {
          case BehaveResult.Success:
            this.Reset20(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset20(sender);
            return BehaveResult.Failure;
          default:
            this.init20 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset20(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick21(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset21(sender);
            break;
        }
        this.init20 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 44 and, through Reset21, the rest of the chain down to ID 19.
  /// </summary>
  private void Reset20(Tree sender)
  {
    if (!this.rst20)
      return;
    this.init20 = true;
    sender.ResetAgent(44, sender, string.Empty, 0.0f);
    this.Reset21(sender);
    this.rst20 = false;
  }

  /// <summary>
  /// Second decorator in the chain, ID 47, under 44.
  /// </summary>
  private BehaveResult Tick21(Tree sender)
  {
    this.rst21 = true;
    this.SetActiveComponent(21);
    BehaveResult behaveResult = sender.TickAgent(47, this.init21, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 47;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick22(sender))
        {
          case BehaveResult.Success:
            this.Reset21(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset21(sender);
            return BehaveResult.Failure;
          default:
            this.init21 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset21(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick22(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset22(sender);
            break;
        }
        this.init21 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 47, then nodes 22, 27 and 23 in turn.
  /// </summary>
  private void Reset21(Tree sender)
  {
    if (!this.rst21)
      return;
    this.init21 = true;
    sender.ResetAgent(47, sender, string.Empty, 0.0f);
    this.Reset22(sender);
    this.rst21 = false;
  }

  /// <summary>
  /// Third decorator in the chain, ID 52. Its child is node 27 (decorator 40), not leaf node 23.
  /// </summary>
  private BehaveResult Tick22(Tree sender)
  {
    this.rst22 = true;
    this.SetActiveComponent(22);
    BehaveResult behaveResult = sender.TickAgent(52, this.init22, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 52;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick27(sender))
        {
          case BehaveResult.Success:
            this.Reset22(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset22(sender);
            return BehaveResult.Failure;
          default:
            this.init22 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset22(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick27(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset27(sender);
            break;
        }
        this.init22 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 52, then node 27, which in turn resets node 23.
  /// </summary>
  private void Reset22(Tree sender)
  {
    if (!this.rst22)
      return;
    this.init22 = true;
    sender.ResetAgent(52, sender, string.Empty, 0.0f);
    this.Reset27(sender);
    this.rst22 = false;
  }

  /// <summary>
  /// Leaf ID 19, reached only through node 27.
  /// </summary>
  private BehaveResult Tick23(Tree sender)
  {
    this.rst23 = true;
    this.SetActiveComponent(23);
    BehaveResult behaveResult = sender.TickAgent(19, this.init23, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 19;
    this.init23 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset23(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset23(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Called from Tick23 when it finishes, from Tick27, and from Reset27.
  /// </summary>
  private void Reset23(Tree sender)
  {
    if (!this.rst23)
      return;
    this.init23 = true;
    sender.ResetAgent(19, sender, string.Empty, 0.0f);
    this.rst23 = false;
  }

  /// <summary>
  /// Step 0 of sequence 25: leaf ID 28 with float parameter 5, readable through
  /// ActiveFloatParameter during the dispatch.
  /// </summary>
  private BehaveResult Tick24(Tree sender)
  {
    this.rst24 = true;
    this.SetActiveComponent(24);
    BehaveResult behaveResult = sender.TickAgent(28, this.init24, sender, string.Empty, 5f);
    sender.LastTickedAction = 28;
    this.init24 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset24(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset24(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Passes the same float 5 on reset, so ResetAgent sees the same parameter as the tick.
  /// </summary>
  private void Reset24(Tree sender)
  {
    if (!this.rst24)
      return;
    this.init24 = true;
    sender.ResetAgent(28, sender, string.Empty, 5f);
    this.rst24 = false;
  }

  /// <summary>
  /// Sequence of four steps: nodes 24, 26, 30 and 32. As in sequence 9, each step success returns
  /// Running, so one step advances per Tick. A failure of leaf 28 or 6 fails this sequence and,
  /// through the root, sends the root back to position 0.
  /// </summary>
  private BehaveResult Tick25(Tree sender)
  {
    this.rst25 = true;
    this.SetActiveComponent(25);
    BehaveResult behaveResult;
    switch (this.idx25)
    {
      case 0:
        behaveResult = this.Tick24(sender);
        break;
      case 1:
        behaveResult = this.Tick26(sender);
        break;
      case 2:
        behaveResult = this.Tick30(sender);
        break;
      case 3:
        behaveResult = this.Tick32(sender);
        break;
      // An idx25 outside 0 to 3 is treated as a finished sequence.
      default:
        this.Reset25(sender);
        return BehaveResult.Success;
    }
    switch (behaveResult)
    {
      case BehaveResult.Success:
        ++this.idx25;
        // Four steps: reaching 4 means the sequence is done, and the root then finishes its last
        // position.
        if (this.idx25 >= 4)
        {
          this.Reset25(sender);
          return BehaveResult.Success;
        }
        return BehaveResult.Running;
      case BehaveResult.Failure:
        this.Reset25(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sets idx25 back to 0 and resets the four steps in order. Each child's rst flag decides whether
  /// ResetAgent is sent for it.
  /// </summary>
  private void Reset25(Tree sender)
  {
    if (!this.rst25)
      return;
    this.idx25 = 0;
    this.Reset24(sender);
    this.Reset26(sender);
    this.Reset30(sender);
    this.Reset32(sender);
    this.rst25 = false;
  }

  /// <summary>
  /// Step 1 of sequence 25: plain leaf ID 6.
  /// </summary>
  private BehaveResult Tick26(Tree sender)
  {
    this.rst26 = true;
    this.SetActiveComponent(26);
    BehaveResult behaveResult = sender.TickAgent(6, this.init26, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 6;
    this.init26 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset26(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset26(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sends ResetAgent for ID 6 only if node 26 ran.
  /// </summary>
  private void Reset26(Tree sender)
  {
    if (!this.rst26)
      return;
    this.init26 = true;
    sender.ResetAgent(6, sender, string.Empty, 0.0f);
    this.rst26 = false;
  }

  /// <summary>
  /// Decorator ID 40, the last condition above leaf ID 19. Its Failure reaches node 22 as Success.
  /// </summary>
  private BehaveResult Tick27(Tree sender)
  {
    this.rst27 = true;
    this.SetActiveComponent(27);
    BehaveResult behaveResult = sender.TickAgent(40, this.init27, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 40;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick23(sender))
        {
          case BehaveResult.Success:
            this.Reset27(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset27(sender);
            return BehaveResult.Failure;
          default:
            this.init27 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset27(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick23(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset23(sender);
            break;
        }
        this.init27 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 40, then leaf node 23 if it ran.
  /// </summary>
  private void Reset27(Tree sender)
  {
    if (!this.rst27)
      return;
    this.init27 = true;
    sender.ResetAgent(40, sender, string.Empty, 0.0f);
    this.Reset23(sender);
    this.rst27 = false;
  }

  /// <summary>
  /// Root position 5: leaf ID 2 with string parameter "Idle".
  /// </summary>
  private BehaveResult Tick28(Tree sender)
  {
    this.rst28 = true;
    this.SetActiveComponent(28);
    BehaveResult behaveResult = sender.TickAgent(2, this.init28, sender, "Idle", 0.0f);
    sender.LastTickedAction = 2;
    this.init28 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset28(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset28(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Passes "Idle" again, so the reset sees the same string parameter as the tick.
  /// </summary>
  private void Reset28(Tree sender)
  {
    if (!this.rst28)
      return;
    this.init28 = true;
    sender.ResetAgent(2, sender, "Idle", 0.0f);
    this.rst28 = false;
  }

  /// <summary>
  /// Leaf ID 4, reached only through decorator node 30.
  /// </summary>
  private BehaveResult Tick29(Tree sender)
  {
    this.rst29 = true;
    this.SetActiveComponent(29);
    BehaveResult behaveResult = sender.TickAgent(4, this.init29, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 4;
    this.init29 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset29(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset29(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Called when ID 4 finishes, from Tick30 while its condition is running, and from Reset30.
  /// </summary>
  private void Reset29(Tree sender)
  {
    if (!this.rst29)
      return;
    this.init29 = true;
    sender.ResetAgent(4, sender, string.Empty, 0.0f);
    this.rst29 = false;
  }

  /// <summary>
  /// Step 2 of sequence 25: decorator ID 41 guarding leaf ID 4. Failure of 41 reports Success, so
  /// the sequence moves on to node 32 on the next Tick.
  /// </summary>
  private BehaveResult Tick30(Tree sender)
  {
    this.rst30 = true;
    this.SetActiveComponent(30);
    BehaveResult behaveResult = sender.TickAgent(41, this.init30, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 41;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick29(sender))
        {
          case BehaveResult.Success:
            this.Reset30(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset30(sender);
            return BehaveResult.Failure;
          default:
            this.init30 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset30(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick29(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset29(sender);
            break;
        }
        this.init30 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 41 before leaf ID 4.
  /// </summary>
  private void Reset30(Tree sender)
  {
    if (!this.rst30)
      return;
    this.init30 = true;
    sender.ResetAgent(41, sender, string.Empty, 0.0f);
    this.Reset29(sender);
    this.rst30 = false;
  }

  /// <summary>
  /// Leaf ID 5, reached only through decorators 42 and 51.
  /// </summary>
  private BehaveResult Tick31(Tree sender)
  {
    this.rst31 = true;
    this.SetActiveComponent(31);
    BehaveResult behaveResult = sender.TickAgent(5, this.init31, sender, string.Empty, 0.0f);
    sender.LastTickedAction = 5;
    this.init31 = behaveResult != BehaveResult.Running;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        this.Reset31(sender);
        return BehaveResult.Success;
      case BehaveResult.Failure:
        this.Reset31(sender);
        return BehaveResult.Failure;
      default:
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Sends ResetAgent for ID 5 only if node 31 ran.
  /// </summary>
  private void Reset31(Tree sender)
  {
    if (!this.rst31)
      return;
    this.init31 = true;
    sender.ResetAgent(5, sender, string.Empty, 0.0f);
    this.rst31 = false;
  }

  /// <summary>
  /// Last step of sequence 25: decorator ID 42 around node 33. When this step reports Success,
  /// sequence 25 completes, and with it the root's last position.
  /// </summary>
  private BehaveResult Tick32(Tree sender)
  {
    this.rst32 = true;
    this.SetActiveComponent(32);
    BehaveResult behaveResult = sender.TickAgent(42, this.init32, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 42;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick33(sender))
        {
          case BehaveResult.Success:
            this.Reset32(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset32(sender);
            return BehaveResult.Failure;
          default:
            this.init32 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset32(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick33(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset33(sender);
            break;
        }
        this.init32 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 42, then node 33 and leaf node 31 beneath it.
  /// </summary>
  private void Reset32(Tree sender)
  {
    if (!this.rst32)
      return;
    this.init32 = true;
    sender.ResetAgent(42, sender, string.Empty, 0.0f);
    this.Reset33(sender);
    this.rst32 = false;
  }

  /// <summary>
  /// Decorator ID 51 between node 32 and leaf ID 5. Its result is read by node 32 the same way node
  /// 32's own condition result is read by sequence 25.
  /// </summary>
  private BehaveResult Tick33(Tree sender)
  {
    this.rst33 = true;
    this.SetActiveComponent(33);
    BehaveResult behaveResult = sender.TickAgent(51, this.init33, sender, string.Empty, 0.0f);
    sender.LastTickedDecorator = 51;
    switch (behaveResult)
    {
      case BehaveResult.Success:
        switch (this.Tick31(sender))
        {
          case BehaveResult.Success:
            this.Reset33(sender);
            return BehaveResult.Success;
          case BehaveResult.Failure:
            this.Reset33(sender);
            return BehaveResult.Failure;
          default:
            this.init33 = false;
            return BehaveResult.Running;
        }
      case BehaveResult.Failure:
        this.Reset33(sender);
        return BehaveResult.Success;
      default:
        switch (this.Tick31(sender))
        {
          case BehaveResult.Success:
          case BehaveResult.Failure:
            this.Reset31(sender);
            break;
        }
        this.init33 = false;
        return BehaveResult.Running;
    }
  }

  /// <summary>
  /// Resets ID 51 and then leaf ID 5.
  /// </summary>
  private void Reset33(Tree sender)
  {
    if (!this.rst33)
      return;
    this.init33 = true;
    sender.ResetAgent(51, sender, string.Empty, 0.0f);
    this.Reset31(sender);
    this.rst33 = false;
  }
}
