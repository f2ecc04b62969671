/*
 * Runs one fixed behaviour tree as flat code: every node is a TickN and ResetN method pair with
 * its own idxN, rstN and initN fields, and each node calls its children directly. Tick stores the
 * agent and data, walks down from Tick0 and clears them again; Reset does the same through Reset0,
 * but waits if it arrives during a tick. Actions and decorator conditions are not run here: nodes
 * call sender.TickAgent and sender.ResetAgent with a numeric id. Those methods pick per-id
 * delegates registered through SetInitForward, SetTickForward, SetResetForward or ReflectForwards,
 * and fall back to the agent's own Tick and Reset. Some nodes instead tick a separate tree object,
 * passing the same sender, agent and data down.
 */
using System;
using Behave.Runtime;
/// <summary>
/// Subclasses Behave.Runtime.Tree and overrides its properties and dispatch methods. All traversal
/// state below is held in instance fields with a single set per node, so one instance tracks only
/// one traversal at a time.
/// </summary>
public class BTBehaviourLibraryPetsT70:Behave.Runtime.Tree {
  /// <summary>
  /// Float parameter of the id TickAgent or ResetAgent is currently dispatching; TickAgent sets it
  /// back to 0 when it finishes.
  /// </summary>
  private float activeFloatParameter = 0f;
  /// <summary>
  /// Agent of the Tick or Reset call in progress; null outside those calls, and read back by nodes
  /// through sender.ActiveAgent when this instance is the sender.
  /// </summary>
  private Behave.Runtime.IAgent activeAgent = null;
  /// <summary>
  /// Data object of the Tick or Reset call in progress; nodes pass sender.ActiveData on into
  /// subtrees, and it is null again once the call returns.
  /// </summary>
  private System.Object activeData = null;
  /// <summary>
  /// Subtree object of the node most recently entered through SetActiveComponent, or null when that
  /// node does not tick a separate tree.
  /// </summary>
  private Behave.Runtime.Tree activeReferenceTree = null;
  /// <summary>
  /// Value of Resources.Time taken at the start of the latest Tick; Reset does not change it.
  /// </summary>
  private float lastTickTime = 0f;
  /// <summary>
  /// Numeric id last written through the LastTickedAction or LastTickedDecorator setter, whichever
  /// of the two ran later.
  /// </summary>
  private Int32 lastTicked = 0;
  /// <summary>
  /// True only while Tick is running; Reset checks it so that it does not clear node state during a
  /// walk.
  /// </summary>
  private bool tickActive = false;
  /// <summary>
  /// Set by a Reset that arrives while tickActive is true; Tick runs the pending Reset after it has
  /// cleared its own state.
  /// </summary>
  private bool resetRequest = false;
  /// <summary>
  /// Init argument of the latest TickAgent call, exposed through TickInit; it keeps that value
  /// after the call returns.
  /// </summary>
  private bool init = false;
  /// <summary>
  /// Each action id has three delegate slots: AIF is called on the first tick of a run, ATF on
  /// every tick, ARF on reset. A null slot makes TickAgent or ResetAgent fall back to the agent's
  /// own Tick or Reset.
  /// </summary>
  private Behave.Runtime.TickForward AIFStop;
  private Behave.Runtime.TickForward ATFStop;
  private Behave.Runtime.ResetForward ARFStop;
  private Behave.Runtime.TickForward AIFStartAnimation;
  private Behave.Runtime.TickForward ATFStartAnimation;
  private Behave.Runtime.ResetForward ARFStartAnimation;
  private Behave.Runtime.TickForward AIFWait;
  private Behave.Runtime.TickForward ATFWait;
  private Behave.Runtime.ResetForward ARFWait;
  private Behave.Runtime.TickForward AIFWalkRandomDir;
  private Behave.Runtime.TickForward ATFWalkRandomDir;
  private Behave.Runtime.ResetForward ARFWalkRandomDir;
  private Behave.Runtime.TickForward AIFSeekTarget;
  private Behave.Runtime.TickForward ATFSeekTarget;
  private Behave.Runtime.ResetForward ARFSeekTarget;
  private Behave.Runtime.TickForward AIFEvadeTarget;
  private Behave.Runtime.TickForward ATFEvadeTarget;
  private Behave.Runtime.ResetForward ARFEvadeTarget;
  private Behave.Runtime.TickForward AIFSeekPlayer;
  private Behave.Runtime.TickForward ATFSeekPlayer;
  private Behave.Runtime.ResetForward ARFSeekPlayer;
  private Behave.Runtime.TickForward AIFDieEffect;
  private Behave.Runtime.TickForward ATFDieEffect;
  private Behave.Runtime.ResetForward ARFDieEffect;
  private Behave.Runtime.TickForward AIFTeleportToPlayer;
  private Behave.Runtime.TickForward ATFTeleportToPlayer;
  private Behave.Runtime.ResetForward ARFTeleportToPlayer;
  private Behave.Runtime.TickForward AIFNotifyDeath;
  private Behave.Runtime.TickForward ATFNotifyDeath;
  private Behave.Runtime.ResetForward ARFNotifyDeath;
  private Behave.Runtime.TickForward AIFPetLoseExperience;
  private Behave.Runtime.TickForward ATFPetLoseExperience;
  private Behave.Runtime.ResetForward ARFPetLoseExperience;
  private Behave.Runtime.TickForward AIFDestroy;
  private Behave.Runtime.TickForward ATFDestroy;
  private Behave.Runtime.ResetForward ARFDestroy;
  private Behave.Runtime.TickForward AIFAttack;
  private Behave.Runtime.TickForward ATFAttack;
  private Behave.Runtime.ResetForward ARFAttack;
  private Behave.Runtime.TickForward AIFLookAtTarget;
  private Behave.Runtime.TickForward ATFLookAtTarget;
  private Behave.Runtime.ResetForward ARFLookAtTarget;
  private Behave.Runtime.TickForward AIFAttackMechRocket;
  private Behave.Runtime.TickForward ATFAttackMechRocket;
  private Behave.Runtime.ResetForward ARFAttackMechRocket;
  private Behave.Runtime.TickForward AIFFacePlayer;
  private Behave.Runtime.TickForward ATFFacePlayer;
  private Behave.Runtime.ResetForward ARFFacePlayer;
  /// <summary>
  /// Decorator ids use the same three-slot layout with a D prefix; the value a decorator's tick
  /// returns becomes the condition result its node reads.
  /// </summary>
  private Behave.Runtime.TickForward DIFDuration;
  private Behave.Runtime.TickForward DTFDuration;
  private Behave.Runtime.ResetForward DRFDuration;
  private Behave.Runtime.TickForward DIFWhilePlayerInRange;
  private Behave.Runtime.TickForward DTFWhilePlayerInRange;
  private Behave.Runtime.ResetForward DRFWhilePlayerInRange;
  private Behave.Runtime.TickForward DIFWhileTargetNotInRange;
  private Behave.Runtime.TickForward DTFWhileTargetNotInRange;
  private Behave.Runtime.ResetForward DRFWhileTargetNotInRange;
  private Behave.Runtime.TickForward DIFWhilePlayerNotInRange;
  private Behave.Runtime.TickForward DTFWhilePlayerNotInRange;
  private Behave.Runtime.ResetForward DRFWhilePlayerNotInRange;
  private Behave.Runtime.TickForward DIFWhileTargetInRange;
  private Behave.Runtime.TickForward DTFWhileTargetInRange;
  private Behave.Runtime.ResetForward DRFWhileTargetInRange;
  private Behave.Runtime.TickForward DIFWhileNotCreative;
  private Behave.Runtime.TickForward DTFWhileNotCreative;
  private Behave.Runtime.ResetForward DRFWhileNotCreative;
  private Behave.Runtime.TickForward DIFWhileTargetIsLoot;
  private Behave.Runtime.TickForward DTFWhileTargetIsLoot;
  private Behave.Runtime.ResetForward DRFWhileTargetIsLoot;
  private Behave.Runtime.TickForward DIFWhileTargetIsMob;
  private Behave.Runtime.TickForward DTFWhileTargetIsMob;
  private Behave.Runtime.ResetForward DRFWhileTargetIsMob;
  private Behave.Runtime.TickForward DIFWhileHealth;
  private Behave.Runtime.TickForward DTFWhileHealth;
  private Behave.Runtime.ResetForward DRFWhileHealth;
  private Behave.Runtime.TickForward DIFWhileNotHealth;
  private Behave.Runtime.TickForward DTFWhileNotHealth;
  private Behave.Runtime.ResetForward DRFWhileNotHealth;
  private Behave.Runtime.TickForward DIFWhileAlive;
  private Behave.Runtime.TickForward DTFWhileAlive;
  private Behave.Runtime.ResetForward DRFWhileAlive;
  private Behave.Runtime.TickForward DIFWhileHaveRockets;
  private Behave.Runtime.TickForward DTFWhileHaveRockets;
  private Behave.Runtime.ResetForward DRFWhileHaveRockets;
  /// <summary>
  /// Runs Core.Init before base.Init, so the runtime is set up before the base tree receives the
  /// agent; when reflectAgent is true the agent is then passed to ReflectForwards together with
  /// every id and its name.
  /// </summary>
  internal BTBehaviourLibraryPetsT70( Behave.Runtime.IAgent agent, bool reflectAgent ) {
    Behave.Runtime.Core.Init();
    base.Init( agent );
    if ( reflectAgent ) ReflectForwards( agent );
  }
  /// <summary>
  /// Same as the two-argument form with reflectAgent fixed to true.
  /// </summary>
  internal BTBehaviourLibraryPetsT70( Behave.Runtime.IAgent agent ) : this( agent, true ) {}
  /// <summary>
  /// Only sets up the runtime: no agent is stored and no forwards are registered. A tree made this
  /// way still works as a subtree, because its nodes dispatch through the sender passed to Tick and
  /// not through their own slots.
  /// </summary>
  internal BTBehaviourLibraryPetsT70() {
    Behave.Runtime.Core.Init();
  }
  /// <summary>
  /// Reports the library's ActionType enum as the type that lists this tree's actions.
  /// </summary>
  public override System.Type LibraryActions { get { return typeof( BLBehaviourLibraryPets.ActionType ) ; } }
  public override bool TickActive { get { return tickActive ; } }
  /// <summary>
  /// The context is stored as the library's ContextType and converted to and from int; the setter
  /// casts any int it receives, and Reset puts it back to Unknown.
  /// </summary>
  public override Int32 ActiveContext { get { return (int)activeContext ; } set { activeContext = (BLBehaviourLibraryPets.ContextType)value ; } }
  public override float Frequency { get { return 10.0f ; } }
  public override Int32 ActiveID { get { return activeID ; } }
  public override string ActiveStringParameter { get { return activeStringParameter ; } }
  public override float ActiveFloatParameter { get { return activeFloatParameter ; } }
  public override Behave.Runtime.IAgent ActiveAgent { get { return activeAgent ; } }
  public override System.Object ActiveData { get { return activeData ; } }
  public override Int32 LastTicked { get { return lastTicked ; } }
  /// <summary>
  /// Both setters store the enum and also copy the id into lastTicked, so LastTicked holds
  /// whichever action or decorator was recorded last; nodes below write these on the sender after
  /// every TickAgent call.
  /// </summary>
  public override Int32 LastTickedAction { get { return (int)lastTickedAction ; } set { lastTickedAction = (BLBehaviourLibraryPets.ActionType)value ; lastTicked = (int)lastTickedAction; } }
  public override Int32 LastTickedDecorator { get { return (int)lastTickedDecorator ; } set { lastTickedDecorator = (BLBehaviourLibraryPets.DecoratorType)value ; lastTicked = (int)lastTickedDecorator; } }
  public override float LastTickTime { get { return lastTickTime ; } }
  /// <summary>
  /// ToString returns this same name, so the tree prints as it.
  /// </summary>
  public override string Name { get { return "MECH/MechBehaviour" ; } }
  public override string ToString() { return Name; }
  public override Int32 ActiveComponent { get { return activeComponent ; } }
  public override bool TickInit { get { return init ; } }
  public override Behave.Runtime.Tree ActiveReferenceTree { get { return activeReferenceTree ; } }
  /// <summary>
  /// These report fixed values; the Plugged setter discards what it is given, so Plugged always
  /// reads true.
  /// </summary>
  public override Int32 DataSize { get { return 884 ; } }
  public override bool DebugAvailable { get { return false ; } }
  public override byte[] AssetData { get { return null ; } }
  public override bool Plugged { get { return true ; } set {} }
  /// <summary>
  /// Records which node is being ticked. For the eleven nodes that tick a separate tree (13, 19,
  /// 24, 27, 28, 32, 33, 34, 38, 39, 42) it also points activeReferenceTree at that tree; every
  /// other id clears it, so SetActiveComponent(12) leaves it null.
  /// </summary>
  private void SetActiveComponent( Int32 id ) {
    activeComponent = id;
    switch ( id ) {
      case 24: {
        activeReferenceTree = ref24;
        break;
      }
      case 27: {
        activeReferenceTree = ref27;
        break;
      }
      case 28: {
        activeReferenceTree = ref28;
        break;
      }
      case 32: {
        activeReferenceTree = ref32;
        break;
      }
      case 33: {
        activeReferenceTree = ref33;
        break;
      }
      case 34: {
        activeReferenceTree = ref34;
        break;
      }
      case 38: {
        activeReferenceTree = ref38;
        break;
      }
      case 39: {
        activeReferenceTree = ref39;
        break;
      }
      case 42: {
        activeReferenceTree = ref42;
        break;
      }
      case 13: {
        activeReferenceTree = ref13;
        break;
      }
      case 19: {
        activeReferenceTree = ref19;
        break;
      }
      default: {
        activeReferenceTree = null;
        break;
      }
    }
  }
  /// <summary>
  /// Runs one tick of the whole tree. It sets tickActive, the agent and the data, stamps
  /// lastTickTime and runs the root node. It then clears data and agent and finally tickActive, so
  /// a Reset requested during the tick runs here afterwards with the same agent, sender and data.
  /// The root's result is returned after that reset.
  /// </summary>
  public override Behave.Runtime.BehaveResult Tick( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data ) {
    tickActive = true;
    activeAgent = agent;
    activeData = data;
    lastTickTime = Behave.Runtime.Resources.Time;
    Behave.Runtime.BehaveResult result = Tick0( sender );
    activeData = null;
    activeAgent = null;
    tickActive = false;
    // tickActive is already false at this point, so this Reset call runs at once instead of
    // setting resetRequest again.
    if ( resetRequest ) Reset( agent, sender, data );
    return result;
  }
  /// <summary>
  /// If Tick is in progress, only resetRequest is set, so node indices are not cleared under node
  /// methods still on the call stack. Otherwise Reset0 walks down through every node ticked since
  /// its last reset, and the recorded action, decorator and context go back to Unknown.
  /// </summary>
  public override void Reset( Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, System.Object data ) {
    if ( tickActive ) { resetRequest = true; return ; }
    resetRequest = false;
    activeAgent = agent;
    activeData = data;
    Reset0( sender );
    activeData = null;
    activeAgent = null;
    lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
    lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
    activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
  }
  /// <summary>
  /// Dispatches one action or decorator id for a node. The id, init flag and parameters are stored
  /// first so forwards can read them through ActiveID, TickInit, ActiveStringParameter and
  /// ActiveFloatParameter. For each known id, an init forward that returns Failure on an init call
  /// makes the result Failure without a tick. Otherwise the tick forward runs if one is set, or
  /// else the sender's active agent is ticked. An init forward returning Success or Running
  /// therefore still leads to a tick in the same call.
  /// </summary>
  public override Behave.Runtime.BehaveResult TickAgent( Int32 id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter ) {
    Behave.Runtime.BehaveResult result = BehaveResult.Success;
    activeID = id; this.init = init;
    activeStringParameter = stringParameter; activeFloatParameter = floatParameter;
    switch ( id ) {
      case 23 : {
        // For Stop (id 23) with init true and AIFStop returning Success, ATFStop runs next and its
        // result is returned; with no forwards set at all, sender.ActiveAgent.Tick(sender) decides
        // the result.
        if ( init && AIFStop != null && AIFStop( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFStop != null ) result = ATFStop( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 21 : {
        if ( init && AIFStartAnimation != null && AIFStartAnimation( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFStartAnimation != null ) result = ATFStartAnimation( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 27 : {
        if ( init && AIFWait != null && AIFWait( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFWait != null ) result = ATFWait( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 28 : {
        if ( init && AIFWalkRandomDir != null && AIFWalkRandomDir( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFWalkRandomDir != null ) result = ATFWalkRandomDir( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 20 : {
        if ( init && AIFSeekTarget != null && AIFSeekTarget( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFSeekTarget != null ) result = ATFSeekTarget( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 10 : {
        if ( init && AIFEvadeTarget != null && AIFEvadeTarget( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFEvadeTarget != null ) result = ATFEvadeTarget( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 19 : {
        if ( init && AIFSeekPlayer != null && AIFSeekPlayer( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFSeekPlayer != null ) result = ATFSeekPlayer( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 6 : {
        if ( init && AIFDieEffect != null && AIFDieEffect( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFDieEffect != null ) result = ATFDieEffect( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 25 : {
        if ( init && AIFTeleportToPlayer != null && AIFTeleportToPlayer( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFTeleportToPlayer != null ) result = ATFTeleportToPlayer( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 17 : {
        if ( init && AIFNotifyDeath != null && AIFNotifyDeath( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFNotifyDeath != null ) result = ATFNotifyDeath( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 18 : {
        if ( init && AIFPetLoseExperience != null && AIFPetLoseExperience( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFPetLoseExperience != null ) result = ATFPetLoseExperience( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 5 : {
        if ( init && AIFDestroy != null && AIFDestroy( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFDestroy != null ) result = ATFDestroy( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 1 : {
        if ( init && AIFAttack != null && AIFAttack( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFAttack != null ) result = ATFAttack( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 16 : {
        if ( init && AIFLookAtTarget != null && AIFLookAtTarget( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFLookAtTarget != null ) result = ATFLookAtTarget( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 2 : {
        if ( init && AIFAttackMechRocket != null && AIFAttackMechRocket( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFAttackMechRocket != null ) result = ATFAttackMechRocket( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 11 : {
        if ( init && AIFFacePlayer != null && AIFFacePlayer( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( ATFFacePlayer != null ) result = ATFFacePlayer( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 30 : {
        // Decorator ids follow the same rule as actions; the node that called TickAgent reads
        // Success as condition met, Failure as not met and Running as still active.
        if ( init && DIFDuration != null && DIFDuration( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFDuration != null ) result = DTFDuration( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 43 : {
        if ( init && DIFWhilePlayerInRange != null && DIFWhilePlayerInRange( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhilePlayerInRange != null ) result = DTFWhilePlayerInRange( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 48 : {
        if ( init && DIFWhileTargetNotInRange != null && DIFWhileTargetNotInRange( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileTargetNotInRange != null ) result = DTFWhileTargetNotInRange( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 44 : {
        if ( init && DIFWhilePlayerNotInRange != null && DIFWhilePlayerNotInRange( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhilePlayerNotInRange != null ) result = DTFWhilePlayerNotInRange( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 45 : {
        if ( init && DIFWhileTargetInRange != null && DIFWhileTargetInRange( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileTargetInRange != null ) result = DTFWhileTargetInRange( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 41 : {
        if ( init && DIFWhileNotCreative != null && DIFWhileNotCreative( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileNotCreative != null ) result = DTFWhileNotCreative( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 46 : {
        if ( init && DIFWhileTargetIsLoot != null && DIFWhileTargetIsLoot( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileTargetIsLoot != null ) result = DTFWhileTargetIsLoot( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 47 : {
        if ( init && DIFWhileTargetIsMob != null && DIFWhileTargetIsMob( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileTargetIsMob != null ) result = DTFWhileTargetIsMob( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 40 : {
        if ( init && DIFWhileHealth != null && DIFWhileHealth( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileHealth != null ) result = DTFWhileHealth( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 42 : {
        if ( init && DIFWhileNotHealth != null && DIFWhileNotHealth( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileNotHealth != null ) result = DTFWhileNotHealth( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 37 : {
        if ( init && DIFWhileAlive != null && DIFWhileAlive( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileAlive != null ) result = DTFWhileAlive( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      case 38 : {
        if ( init && DIFWhileHaveRockets != null && DIFWhileHaveRockets( sender ) == BehaveResult.Failure ) result = BehaveResult.Failure; else if ( DTFWhileHaveRockets != null ) result = DTFWhileHaveRockets( sender ); else result = sender.ActiveAgent.Tick( sender );
        break;
      }
      // Ids missing from the switch are logged with their value and fail the calling node.
      default: {
        Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
        result = BehaveResult.Failure;
        break;
      }
    }
    // The id and both parameters are cleared once dispatch ends, while init keeps the value passed
    // in.
    activeID = -1; activeStringParameter = string.Empty; activeFloatParameter = 0.0f;
    return result;
  }
  /// <summary>
  /// Reset counterpart of TickAgent. If a reset forward is set for the id, it is called and the
  /// method returns with only activeID cleared, so the string and float parameters keep the passed
  /// values until the next dispatch. Ids without a reset forward, and ids not listed at all, fall
  /// through to the sender agent's Reset with all three fields cleared. Unknown ids are not logged
  /// here.
  /// </summary>
  public override void ResetAgent( Int32 id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter ) {
    activeID = id; activeStringParameter = stringParameter; activeFloatParameter = floatParameter;
    switch ( id ) {
      case 23 : {
        if ( ARFStop != null ) { ARFStop( sender ); activeID = -1; return ; }
        break;
      }
      case 21 : {
        if ( ARFStartAnimation != null ) { ARFStartAnimation( sender ); activeID = -1; return ; }
        break;
      }
      case 27 : {
        if ( ARFWait != null ) { ARFWait( sender ); activeID = -1; return ; }
        break;
      }
      case 28 : {
        if ( ARFWalkRandomDir != null ) { ARFWalkRandomDir( sender ); activeID = -1; return ; }
        break;
      }
      case 20 : {
        if ( ARFSeekTarget != null ) { ARFSeekTarget( sender ); activeID = -1; return ; }
        break;
      }
      case 10 : {
        if ( ARFEvadeTarget != null ) { ARFEvadeTarget( sender ); activeID = -1; return ; }
        break;
      }
      case 19 : {
        if ( ARFSeekPlayer != null ) { ARFSeekPlayer( sender ); activeID = -1; return ; }
        break;
      }
      case 6 : {
        if ( ARFDieEffect != null ) { ARFDieEffect( sender ); activeID = -1; return ; }
        break;
      }
      case 25 : {
        if ( ARFTeleportToPlayer != null ) { ARFTeleportToPlayer( sender ); activeID = -1; return ; }
        break;
      }
      case 17 : {
        if ( ARFNotifyDeath != null ) { ARFNotifyDeath( sender ); activeID = -1; return ; }
        break;
      }
      case 18 : {
        if ( ARFPetLoseExperience != null ) { ARFPetLoseExperience( sender ); activeID = -1; return ; }
        break;
      }
      case 5 : {
        if ( ARFDestroy != null ) { ARFDestroy( sender ); activeID = -1; return ; }
        break;
      }
      case 1 : {
        if ( ARFAttack != null ) { ARFAttack( sender ); activeID = -1; return ; }
        break;
      }
      case 16 : {
        if ( ARFLookAtTarget != null ) { ARFLookAtTarget( sender ); activeID = -1; return ; }
        break;
      }
      case 2 : {
        if ( ARFAttackMechRocket != null ) { ARFAttackMechRocket( sender ); activeID = -1; return ; }
        break;
      }
      case 11 : {
        if ( ARFFacePlayer != null ) { ARFFacePlayer( sender ); activeID = -1; return ; }
        break;
      }
      case 30 : {
        if ( DRFDuration != null ) { DRFDuration( sender ); activeID = -1; return ; }
        break;
      }
      case 43 : {
        if ( DRFWhilePlayerInRange != null ) { DRFWhilePlayerInRange( sender ); activeID = -1; return ; }
        break;
      }
      case 48 : {
        if ( DRFWhileTargetNotInRange != null ) { DRFWhileTargetNotInRange( sender ); activeID = -1; return ; }
        break;
      }
      case 44 : {
        if ( DRFWhilePlayerNotInRange != null ) { DRFWhilePlayerNotInRange( sender ); activeID = -1; return ; }
        break;
      }
      case 45 : {
        if ( DRFWhileTargetInRange != null ) { DRFWhileTargetInRange( sender ); activeID = -1; return ; }
        break;
      }
      case 41 : {
        if ( DRFWhileNotCreative != null ) { DRFWhileNotCreative( sender ); activeID = -1; return ; }
        break;
      }
      case 46 : {
        if ( DRFWhileTargetIsLoot != null ) { DRFWhileTargetIsLoot( sender ); activeID = -1; return ; }
        break;
      }
      case 47 : {
        if ( DRFWhileTargetIsMob != null ) { DRFWhileTargetIsMob( sender ); activeID = -1; return ; }
        break;
      }
      case 40 : {
        if ( DRFWhileHealth != null ) { DRFWhileHealth( sender ); activeID = -1; return ; }
        break;
      }
      case 42 : {
        if ( DRFWhileNotHealth != null ) { DRFWhileNotHealth( sender ); activeID = -1; return ; }
        break;
      }
      case 37 : {
        if ( DRFWhileAlive != null ) { DRFWhileAlive( sender ); activeID = -1; return ; }
        break;
      }
      case 38 : {
        if ( DRFWhileHaveRockets != null ) { DRFWhileHaveRockets( sender ); activeID = -1; return ; }
        break;
      }
    }
    sender.ActiveAgent.Reset( sender );
    activeID = -1; activeStringParameter = string.Empty; activeFloatParameter = 0.0f;
  }
  /// <summary>
  /// Stores the delegate in the id's init slot and returns true; an id not listed stores nothing
  /// and returns false. Passing null empties the slot, after which TickAgent skips the init step
  /// for that id.
  /// </summary>
  public override bool SetInitForward( Int32 id, Behave.Runtime.TickForward init ) {
    switch ( id ) {
      case 23 : { AIFStop = init; break; }
      case 21 : { AIFStartAnimation = init; break; }
      case 27 : { AIFWait = init; break; }
      case 28 : { AIFWalkRandomDir = init; break; }
      case 20 : { AIFSeekTarget = init; break; }
      case 10 : { AIFEvadeTarget = init; break; }
      case 19 : { AIFSeekPlayer = init; break; }
      case 6 : { AIFDieEffect = init; break; }
      case 25 : { AIFTeleportToPlayer = init; break; }
      case 17 : { AIFNotifyDeath = init; break; }
      case 18 : { AIFPetLoseExperience = init; break; }
      case 5 : { AIFDestroy = init; break; }
      case 1 : { AIFAttack = init; break; }
      case 16 : { AIFLookAtTarget = init; break; }
      case 2 : { AIFAttackMechRocket = init; break; }
      case 11 : { AIFFacePlayer = init; break; }
      case 30 : { DIFDuration = init; break; }
      case 43 : { DIFWhilePlayerInRange = init; break; }
      case 48 : { DIFWhileTargetNotInRange = init; break; }
      case 44 : { DIFWhilePlayerNotInRange = init; break; }
      case 45 : { DIFWhileTargetInRange = init; break; }
      case 41 : { DIFWhileNotCreative = init; break; }
      case 46 : { DIFWhileTargetIsLoot = init; break; }
      case 47 : { DIFWhileTargetIsMob = init; break; }
      case 40 : { DIFWhileHealth = init; break; }
      case 42 : { DIFWhileNotHealth = init; break; }
      case 37 : { DIFWhileAlive = init; break; }
      case 38 : { DIFWhileHaveRockets = init; break; }
      default : { return false; }
    }
    return true;
  }
  /// <summary>
  /// Stores the delegate in the id's tick slot and returns true, or returns false for an id not
  /// listed; null here makes TickAgent tick the agent itself.
  /// </summary>
  public override bool SetTickForward( Int32 id, Behave.Runtime.TickForward tick ) {
    switch ( id ) {
      case 23 : { ATFStop = tick; break; }
      case 21 : { ATFStartAnimation = tick; break; }
      case 27 : { ATFWait = tick; break; }
      case 28 : { ATFWalkRandomDir = tick; break; }
      case 20 : { ATFSeekTarget = tick; break; }
      case 10 : { ATFEvadeTarget = tick; break; }
      case 19 : { ATFSeekPlayer = tick; break; }
      case 6 : { ATFDieEffect = tick; break; }
      case 25 : { ATFTeleportToPlayer = tick; break; }
      case 17 : { ATFNotifyDeath = tick; break; }
      case 18 : { ATFPetLoseExperience = tick; break; }
      case 5 : { ATFDestroy = tick; break; }
      case 1 : { ATFAttack = tick; break; }
      case 16 : { ATFLookAtTarget = tick; break; }
      case 2 : { ATFAttackMechRocket = tick; break; }
      case 11 : { ATFFacePlayer = tick; break; }
      case 30 : { DTFDuration = tick; break; }
      case 43 : { DTFWhilePlayerInRange = tick; break; }
      case 48 : { DTFWhileTargetNotInRange = tick; break; }
      case 44 : { DTFWhilePlayerNotInRange = tick; break; }
      case 45 : { DTFWhileTargetInRange = tick; break; }
      case 41 : { DTFWhileNotCreative = tick; break; }
      case 46 : { DTFWhileTargetIsLoot = tick; break; }
      case 47 : { DTFWhileTargetIsMob = tick; break; }
      case 40 : { DTFWhileHealth = tick; break; }
      case 42 : { DTFWhileNotHealth = tick; break; }
      case 37 : { DTFWhileAlive = tick; break; }
      case 38 : { DTFWhileHaveRockets = tick; break; }
      default : { return false; }
    }
    return true;
  }
  /// <summary>
  /// Stores the delegate in the id's reset slot and returns true, or returns false for an id not
  /// listed; null here makes ResetAgent reset the agent itself.
  /// </summary>
  public override bool SetResetForward( Int32 id, Behave.Runtime.ResetForward reset ) {
    switch ( id ) {
      case 23 : { ARFStop = reset; break; }
      case 21 : { ARFStartAnimation = reset; break; }
      case 27 : { ARFWait = reset; break; }
      case 28 : { ARFWalkRandomDir = reset; break; }
      case 20 : { ARFSeekTarget = reset; break; }
      case 10 : { ARFEvadeTarget = reset; break; }
      case 19 : { ARFSeekPlayer = reset; break; }
      case 6 : { ARFDieEffect = reset; break; }
      case 25 : { ARFTeleportToPlayer = reset; break; }
      case 17 : { ARFNotifyDeath = reset; break; }
      case 18 : { ARFPetLoseExperience = reset; break; }
      case 5 : { ARFDestroy = reset; break; }
      case 1 : { ARFAttack = reset; break; }
      case 16 : { ARFLookAtTarget = reset; break; }
      case 2 : { ARFAttackMechRocket = reset; break; }
      case 11 : { ARFFacePlayer = reset; break; }
      case 30 : { DRFDuration = reset; break; }
      case 43 : { DRFWhilePlayerInRange = reset; break; }
      case 48 : { DRFWhileTargetNotInRange = reset; break; }
      case 44 : { DRFWhilePlayerNotInRange = reset; break; }
      case 45 : { DRFWhileTargetInRange = reset; break; }
      case 41 : { DRFWhileNotCreative = reset; break; }
      case 46 : { DRFWhileTargetIsLoot = reset; break; }
      case 47 : { DRFWhileTargetIsMob = reset; break; }
      case 40 : { DRFWhileHealth = reset; break; }
      case 42 : { DRFWhileNotHealth = reset; break; }
      case 37 : { DRFWhileAlive = reset; break; }
      case 38 : { DRFWhileHaveRockets = reset; break; }
      default : { return false; }
    }
    return true;
  }
  /// <summary>
  /// Hands all 28 ids, each with its name, to the base class's ReflectForwards; these are the same
  /// ids the switches above use to choose delegate slots. A null target registers nothing.
  /// </summary>
  public override void ReflectForwards( object target ) {
    if ( target != null ) {
      base.ReflectForwards( target, 23, "StopAction" );
      base.ReflectForwards( target, 21, "StartAnimationAction" );
      base.ReflectForwards( target, 27, "WaitAction" );
      base.ReflectForwards( target, 28, "WalkRandomDirAction" );
      base.ReflectForwards( target, 20, "SeekTargetAction" );
      base.ReflectForwards( target, 10, "EvadeTargetAction" );
      base.ReflectForwards( target, 19, "SeekPlayerAction" );
      base.ReflectForwards( target, 6, "DieEffectAction" );
      base.ReflectForwards( target, 25, "TeleportToPlayerAction" );
      base.ReflectForwards( target, 17, "NotifyDeathAction" );
      base.ReflectForwards( target, 18, "PetLoseExperienceAction" );
      base.ReflectForwards( target, 5, "DestroyAction" );
      base.ReflectForwards( target, 1, "AttackAction" );
      base.ReflectForwards( target, 16, "LookAtTargetAction" );
      base.ReflectForwards( target, 2, "AttackMechRocketAction" );
      base.ReflectForwards( target, 11, "FacePlayerAction" );
      base.ReflectForwards( target, 30, "DurationDecorator" );
      base.ReflectForwards( target, 43, "WhilePlayerInRangeDecorator" );
      base.ReflectForwards( target, 48, "WhileTargetNotInRangeDecorator" );
      base.ReflectForwards( target, 44, "WhilePlayerNotInRangeDecorator" );
      base.ReflectForwards( target, 45, "WhileTargetInRangeDecorator" );
      base.ReflectForwards( target, 41, "WhileNotCreativeDecorator" );
      base.ReflectForwards( target, 46, "WhileTargetIsLootDecorator" );
      base.ReflectForwards( target, 47, "WhileTargetIsMobDecorator" );
      base.ReflectForwards( target, 40, "WhileHealthDecorator" );
      base.ReflectForwards( target, 42, "WhileNotHealthDecorator" );
      base.ReflectForwards( target, 37, "WhileAliveDecorator" );
      base.ReflectForwards( target, 38, "WhileHaveRocketsDecorator" );
    }
  }
  /// <summary>
  /// Passes each of the 84 delegate fields (init, tick and reset for all 28 ids) by reference to
  /// Resources.ClearDelegate together with target, so the helper is able to replace any of them.
  /// </summary>
  public override void ResetForwards( object target ) {
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFStop, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFStop, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFStop, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFStartAnimation, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFStartAnimation, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFStartAnimation, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFWait, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFWait, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFWait, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFWalkRandomDir, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFWalkRandomDir, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFWalkRandomDir, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSeekTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSeekTarget, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSeekTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFEvadeTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFEvadeTarget, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFEvadeTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFSeekPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFSeekPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFSeekPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFDieEffect, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFDieEffect, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFDieEffect, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFTeleportToPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFTeleportToPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFTeleportToPlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFNotifyDeath, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFNotifyDeath, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFNotifyDeath, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFPetLoseExperience, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFPetLoseExperience, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFPetLoseExperience, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFDestroy, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFDestroy, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFDestroy, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFAttack, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFAttack, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFAttack, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFLookAtTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFLookAtTarget, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFLookAtTarget, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFAttackMechRocket, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFAttackMechRocket, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFAttackMechRocket, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref AIFFacePlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref ATFFacePlayer, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref ARFFacePlayer, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFDuration, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFDuration, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFDuration, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhilePlayerInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhilePlayerInRange, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhilePlayerInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileTargetNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileTargetNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileTargetNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhilePlayerNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhilePlayerNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhilePlayerNotInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileTargetInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileTargetInRange, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileTargetInRange, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileNotCreative, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileNotCreative, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileNotCreative, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileTargetIsLoot, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileTargetIsLoot, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileTargetIsLoot, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileTargetIsMob, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileTargetIsMob, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileTargetIsMob, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileHealth, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileHealth, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileHealth, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileNotHealth, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileNotHealth, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileNotHealth, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileAlive, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileAlive, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileAlive, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DIFWhileHaveRockets, target );
    Resources.ClearDelegate<Behave.Runtime.TickForward>( ref DTFWhileHaveRockets, target );
    Resources.ClearDelegate<Behave.Runtime.ResetForward>( ref DRFWhileHaveRockets, target );
  }
  /// <summary>
  /// Id of the node last entered; -1 until the first tick.
  /// </summary>
  private Int32 activeComponent = -1;
  /// <summary>
  /// -1 whenever no TickAgent or ResetAgent dispatch is running.
  /// </summary>
  private Int32 activeID = -1;
  private string activeStringParameter = string.Empty;
  /// <summary>
  /// These three start as Unknown and are set back to Unknown by every completed Reset.
  /// </summary>
  private BLBehaviourLibraryPets.ContextType activeContext = BLBehaviourLibraryPets.ContextType.Unknown;
  private BLBehaviourLibraryPets.ActionType lastTickedAction = BLBehaviourLibraryPets.ActionType.Unknown;
  private BLBehaviourLibraryPets.DecoratorType lastTickedDecorator = BLBehaviourLibraryPets.DecoratorType.Unknown;
  /// <summary>
  /// Root: a sequence of the alive-gated branch Tick1 and the subtree Tick34. One child runs per
  /// tick: a child Success advances idx0 and reports Running, and after both succeed the node
  /// resets and succeeds, so the next Tick starts again from Tick1. Example: tick 1, Tick1
  /// succeeds, idx0 becomes 1, Running; tick 2, Tick34 succeeds, idx0 becomes 2, Reset0, Success.
  /// Any child Failure resets the node and fails.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick0( Behave.Runtime.Tree sender ) {
    // Marks the node as touched so that Reset0 does its work; every node sets its own rst flag
    // this way on entry.
    rst0=true;
    SetActiveComponent( 0 );
    Behave.Runtime.BehaveResult result;
    switch (idx0) {
      case 0: result=Tick1(sender); break;
      case 1: result=Tick34(sender); break;
      // Only reached when idx0 is outside the child range; the node then resets and reports
      // Success.
      default: { Reset0(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx0++; if (idx0>=2) { Reset0(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset0(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Returns at once unless the node ran since its last reset, so a reset from the root only goes
  /// into nodes actually reached. Otherwise idx0 goes back to 0, both children are reset and the
  /// flag is cleared.
  /// </summary>
  private void Reset0( Behave.Runtime.Tree sender ) {
    if (!rst0) return;
    idx0 = 0;
    Reset1(sender);
    Reset34(sender);
    rst0 = false;
  }
  /// <summary>
  /// Index of the next child Tick0 will run.
  /// </summary>
  private Int32 idx0 = 0;
  private bool rst0 = false;
  /// <summary>
  /// Decorator on id 37 (the WhileAlive slots) around sequence Tick2. Success ticks the child once
  /// and passes on a final child result, resetting this node; Failure resets this node and reports
  /// Success, so the parent sequence moves on. Running ticks the child and keeps reporting Running
  /// even when the child finishes, resetting only the child. init1 is true only on the first tick
  /// after a reset, so the init forward runs once per activation.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick1( Behave.Runtime.Tree sender ) {
    rst1=true;
    SetActiveComponent( 1 );
    // The decorator's result becomes the condition; the decorator id is recorded on the sender
    // right after, whatever the result.
    Behave.Runtime.BehaveResult result = sender.TickAgent( 37, init1, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 37;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick2(sender) ) { case BehaveResult.Success: { Reset1(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset1(sender); return BehaveResult.Failure; } } init1 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset1(sender); return BehaveResult.Success; }
      // In the Running case a child Failure jumps to the Success label, so either outcome resets
      // Tick2 and this node stays Running; if Tick2 succeeds on tick 3, it starts over from idx2 =
      // 0 on tick 4.
      default: { switch ( Tick2(sender) ) { case BehaveResult.Success: Reset2(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init1 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Sets init1 back to true, asks the sender to reset id 37 with the same parameters used for
  /// ticking, and then resets the child.
  /// </summary>
  private void Reset1( Behave.Runtime.Tree sender ) {
    if (!rst1) return;
    init1 = true;
    sender.ResetAgent(37, sender, string.Empty, 0f);
    Reset2(sender);
    rst1 = false;
  }
  private bool rst1 = false;
  /// <summary>
  /// True until the first tick of an activation has passed; Reset1 sets it again.
  /// </summary>
  private bool init1 = true;
  /// <summary>
  /// Sequence inside the alive check: Tick3 (id 43, float 20) and then Tick29 (id 44, float 20),
  /// one child per tick with the same stepping as Tick0.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick2( Behave.Runtime.Tree sender ) {
    rst2=true;
    SetActiveComponent( 2 );
    Behave.Runtime.BehaveResult result;
    switch (idx2) {
      case 0: result=Tick3(sender); break;
      case 1: result=Tick29(sender); break;
      default: { Reset2(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx2++; if (idx2>=2) { Reset2(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset2(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  private void Reset2( Behave.Runtime.Tree sender ) {
    if (!rst2) return;
    idx2 = 0;
    Reset3(sender);
    Reset29(sender);
    rst2 = false;
  }
  /// <summary>
  /// Index of the next child of Tick2; Reset2 sets it back to 0.
  /// </summary>
  private Int32 idx2 = 0;
  private bool rst2 = false;
  /// <summary>
  /// Decorator on id 43 (the WhilePlayerInRange slots) with float 20 around sequence Tick4,
  /// handling the condition the same way as Tick1. The same 20 is passed on reset, so the reset
  /// forward sees the same parameter as the tick did.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick3( Behave.Runtime.Tree sender ) {
    rst3=true;
    SetActiveComponent( 3 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 43, init3, sender, string.Empty, 20f);
    sender.LastTickedDecorator = 43;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick4(sender) ) { case BehaveResult.Success: { Reset3(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset3(sender); return BehaveResult.Failure; } } init3 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset3(sender); return BehaveResult.Success; }
      default: { switch ( Tick4(sender) ) { case BehaveResult.Success: Reset4(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init3 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 43 with float 20 and then the sequence below, only when this node ran since its last
  /// reset.
  /// </summary>
  private void Reset3( Behave.Runtime.Tree sender ) {
    if (!rst3) return;
    init3 = true;
    sender.ResetAgent(43, sender, string.Empty, 20f);
    Reset4(sender);
    rst3 = false;
  }
  private bool rst3 = false;
  private bool init3 = true;
  /// <summary>
  /// Sequence of Tick5 (id 48, float 20) and then Tick14 (id 45, float 20); a Failure from either
  /// resets idx4 and fails the node.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick4( Behave.Runtime.Tree sender ) {
    rst4=true;
    SetActiveComponent( 4 );
    Behave.Runtime.BehaveResult result;
    switch (idx4) {
      case 0: result=Tick5(sender); break;
      case 1: result=Tick14(sender); break;
      default: { Reset4(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx4++; if (idx4>=2) { Reset4(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset4(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx4 and resets both branches so the next activation starts with Tick5.
  /// </summary>
  private void Reset4( Behave.Runtime.Tree sender ) {
    if (!rst4) return;
    idx4 = 0;
    Reset5(sender);
    Reset14(sender);
    rst4 = false;
  }
  private Int32 idx4 = 0;
  private bool rst4 = false;
  /// <summary>
  /// Decorator on id 48 (the WhileTargetNotInRange slots) with float 20 around sequence Tick6; when
  /// the condition fails it reports Success, so Tick4 moves on to Tick14.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick5( Behave.Runtime.Tree sender ) {
    rst5=true;
    SetActiveComponent( 5 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 48, init5, sender, string.Empty, 20f);
    sender.LastTickedDecorator = 48;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick6(sender) ) { case BehaveResult.Success: { Reset5(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset5(sender); return BehaveResult.Failure; } } init5 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset5(sender); return BehaveResult.Success; }
      default: { switch ( Tick6(sender) ) { case BehaveResult.Success: Reset6(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init5 = false; return BehaveResult.Running; }
    }
  }
  private void Reset5( Behave.Runtime.Tree sender ) {
    if (!rst5) return;
    init5 = true;
    sender.ResetAgent(48, sender, string.Empty, 20f);
    Reset6(sender);
    rst5 = false;
  }
  private bool rst5 = false;
  private bool init5 = true;
  /// <summary>
  /// Sequence of Tick7 (id 43, float 6) and then Tick12 (id 44, float 6).
  /// </summary>
  private Behave.Runtime.BehaveResult Tick6( Behave.Runtime.Tree sender ) {
    rst6=true;
    SetActiveComponent( 6 );
    Behave.Runtime.BehaveResult result;
    switch (idx6) {
      case 0: result=Tick7(sender); break;
      case 1: result=Tick12(sender); break;
      default: { Reset6(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx6++; if (idx6>=2) { Reset6(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset6(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx6 and resets both children so the next activation begins at Tick7.
  /// </summary>
  private void Reset6( Behave.Runtime.Tree sender ) {
    if (!rst6) return;
    idx6 = 0;
    Reset7(sender);
    Reset12(sender);
    rst6 = false;
  }
  private Int32 idx6 = 0;
  private bool rst6 = false;
  /// <summary>
  /// Decorator on id 43 with float 6 around the action sequence Tick8. Tick3 uses id 43 with 20 and
  /// Tick31 with 30, so one set of forward slots serves all three, told apart only by
  /// ActiveFloatParameter.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick7( Behave.Runtime.Tree sender ) {
    rst7=true;
    SetActiveComponent( 7 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 43, init7, sender, string.Empty, 6f);
    sender.LastTickedDecorator = 43;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick8(sender) ) { case BehaveResult.Success: { Reset7(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset7(sender); return BehaveResult.Failure; } } init7 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset7(sender); return BehaveResult.Success; }
      default: { switch ( Tick8(sender) ) { case BehaveResult.Success: Reset8(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init7 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 43 with float 6, matching the parameter this node ticks with, and then the action
  /// sequence.
  /// </summary>
  private void Reset7( Behave.Runtime.Tree sender ) {
    if (!rst7) return;
    init7 = true;
    sender.ResetAgent(43, sender, string.Empty, 6f);
    Reset8(sender);
    rst7 = false;
  }
  private bool rst7 = false;
  private bool init7 = true;
  /// <summary>
  /// Three actions in order: Stop (23), StartAnimation (21) with the string "Idle", FacePlayer
  /// (11). Unlike the other sequences, a child Success calls Tick8 again at once, so finished steps
  /// chain within one tick: if Stop and StartAnimation both succeed immediately, FacePlayer is
  /// ticked in the same call. Each call advances idx8, so the recursion is at most three deep.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick8( Behave.Runtime.Tree sender ) {
    rst8=true;
    SetActiveComponent( 8 );
    Behave.Runtime.BehaveResult result;
    switch (idx8) {
      case 0: result=Tick9(sender); break;
      case 1: result=Tick10(sender); break;
      case 2: result=Tick11(sender); break;
      default: { Reset8(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx8++; if (idx8>=3) { Reset8(sender); return BehaveResult.Success; } return Tick8(sender); }
      case BehaveResult.Failure: { Reset8(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx8 and resets all three action leaves; leaves not reached since their last reset skip
  /// their own ResetAgent call.
  /// </summary>
  private void Reset8( Behave.Runtime.Tree sender ) {
    if (!rst8) return;
    idx8 = 0;
    Reset9(sender);
    Reset10(sender);
    Reset11(sender);
    rst8 = false;
  }
  private Int32 idx8 = 0;
  private bool rst8 = false;
  /// <summary>
  /// Action leaf for id 23 (the Stop slots). Success or Failure resets the leaf, which also calls
  /// ResetAgent for id 23; Running leaves it as it is for the next tick.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick9( Behave.Runtime.Tree sender ) {
    rst9=true;
    SetActiveComponent( 9 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 23, init9, sender, string.Empty, 0f);
    sender.LastTickedAction = 23;
    // False only while the action reports Running, so the init forward runs on the first tick of
    // each run and not on the ticks that continue it.
    init9 = result != BehaveResult.Running;
    switch (result) {
      case BehaveResult.Success: { Reset9(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset9(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Calls ResetAgent for id 23 only if the leaf ran since its last reset, so the Stop reset
  /// forward is not called for a leaf never reached.
  /// </summary>
  private void Reset9( Behave.Runtime.Tree sender ) {
    if (!rst9) return;
    init9 = true;
    sender.ResetAgent(23, sender, string.Empty, 0f);
    rst9 = false;
  }
  private bool rst9 = false;
  private bool init9 = true;
  /// <summary>
  /// Action leaf for id 21 (the StartAnimation slots); "Idle" reaches the forward through
  /// ActiveStringParameter and is passed again on reset.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick10( Behave.Runtime.Tree sender ) {
    rst10=true;
    SetActiveComponent( 10 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 21, init10, sender, "Idle", 0f);
    sender.LastTickedAction = 21;
    init10 = result != BehaveResult.Running;
    switch (result) {
      case BehaveResult.Success: { Reset10(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset10(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets id 21 with the same "Idle" string used for ticking.
  /// </summary>
  private void Reset10( Behave.Runtime.Tree sender ) {
    if (!rst10) return;
    init10 = true;
    sender.ResetAgent(21, sender, "Idle", 0f);
    rst10 = false;
  }
  private bool rst10 = false;
  private bool init10 = true;
  /// <summary>
  /// Action leaf for id 11 (the FacePlayer slots), the last step of Tick8; its Success completes
  /// the sequence.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick11( Behave.Runtime.Tree sender ) {
    rst11=true;
    SetActiveComponent( 11 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 11, init11, sender, string.Empty, 0f);
    sender.LastTickedAction = 11;
    init11 = result != BehaveResult.Running;
    switch (result) {
      case BehaveResult.Success: { Reset11(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset11(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets id 11 when the leaf ran since its last reset and sets init11 back to true.
  /// </summary>
  private void Reset11( Behave.Runtime.Tree sender ) {
    if (!rst11) return;
    init11 = true;
    sender.ResetAgent(11, sender, string.Empty, 0f);
    rst11 = false;
  }
  private bool rst11 = false;
  private bool init11 = true;
  /// <summary>
  /// Decorator on id 44 (the WhilePlayerNotInRange slots) with float 6 around the subtree node
  /// Tick13.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick12( Behave.Runtime.Tree sender ) {
    rst12=true;
    SetActiveComponent( 12 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 44, init12, sender, string.Empty, 6f);
    sender.LastTickedDecorator = 44;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick13(sender) ) { case BehaveResult.Success: { Reset12(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset12(sender); return BehaveResult.Failure; } } init12 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset12(sender); return BehaveResult.Success; }
      default: { switch ( Tick13(sender) ) { case BehaveResult.Success: Reset13(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init12 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 44 with float 6 and then passes the reset on to ref13 through Reset13.
  /// </summary>
  private void Reset12( Behave.Runtime.Tree sender ) {
    if (!rst12) return;
    init12 = true;
    sender.ResetAgent(44, sender, string.Empty, 6f);
    Reset13(sender);
    rst12 = false;
  }
  private bool rst12 = false;
  private bool init12 = true;
  /// <summary>
  /// Separate tree instance made with its parameterless constructor; ref28 is another instance of
  /// the same type, so the two positions keep independent state.
  /// </summary>
  private BTBehaviourLibraryPetsT73 ref13 = new BTBehaviourLibraryPetsT73();
  /// <summary>
  /// Subtree node: ticks ref13 with the sender's agent and data and this node's sender, so actions
  /// inside it dispatch through the same sender.TickAgent. Success or Failure resets ref13; Running
  /// is passed up unchanged.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick13( Behave.Runtime.Tree sender ) {
    rst13=true;
    SetActiveComponent( 13 );
    Behave.Runtime.BehaveResult result = ref13.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset13(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset13(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref13 with the sender's current agent and data, only if it was ticked since the last
  /// reset.
  /// </summary>
  private void Reset13( Behave.Runtime.Tree sender ) {
    if (!rst13) return;
    ref13.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst13 = false;
  }
  private bool rst13 = false;
  /// <summary>
  /// Decorator on id 45 (the WhileTargetInRange slots) with float 20 around sequence Tick15; it is
  /// the second step of Tick4, after the not-in-range branch.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick14( Behave.Runtime.Tree sender ) {
    rst14=true;
    SetActiveComponent( 14 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 45, init14, sender, string.Empty, 20f);
    sender.LastTickedDecorator = 45;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick15(sender) ) { case BehaveResult.Success: { Reset14(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset14(sender); return BehaveResult.Failure; } } init14 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset14(sender); return BehaveResult.Success; }
      default: { switch ( Tick15(sender) ) { case BehaveResult.Success: Reset15(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init14 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 45 with float 20 and then the sequence below it.
  /// </summary>
  private void Reset14( Behave.Runtime.Tree sender ) {
    if (!rst14) return;
    init14 = true;
    sender.ResetAgent(45, sender, string.Empty, 20f);
    Reset15(sender);
    rst14 = false;
  }
  private bool rst14 = false;
  private bool init14 = true;
  /// <summary>
  /// Sequence of Tick16 (id 41) and then Tick25 (ids 46 and the subtree ref28).
  /// </summary>
  private Behave.Runtime.BehaveResult Tick15( Behave.Runtime.Tree sender ) {
    rst15=true;
    SetActiveComponent( 15 );
    Behave.Runtime.BehaveResult result;
    switch (idx15) {
      case 0: result=Tick16(sender); break;
      case 1: result=Tick25(sender); break;
      default: { Reset15(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx15++; if (idx15>=2) { Reset15(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset15(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx15 and resets both branches.
  /// </summary>
  private void Reset15( Behave.Runtime.Tree sender ) {
    if (!rst15) return;
    idx15 = 0;
    Reset16(sender);
    Reset25(sender);
    rst15 = false;
  }
  private Int32 idx15 = 0;
  private bool rst15 = false;
  /// <summary>
  /// Decorator on id 41 (the WhileNotCreative slots) with float 0 around sequence Tick17; a failed
  /// condition reports Success, so Tick15 moves on to Tick25.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick16( Behave.Runtime.Tree sender ) {
    rst16=true;
    SetActiveComponent( 16 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 41, init16, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 41;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick17(sender) ) { case BehaveResult.Success: { Reset16(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset16(sender); return BehaveResult.Failure; } } init16 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset16(sender); return BehaveResult.Success; }
      default: { switch ( Tick17(sender) ) { case BehaveResult.Success: Reset17(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init16 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 41 and then the target-type sequence below it.
  /// </summary>
  private void Reset16( Behave.Runtime.Tree sender ) {
    if (!rst16) return;
    init16 = true;
    sender.ResetAgent(41, sender, string.Empty, 0f);
    Reset17(sender);
    rst16 = false;
  }
  private bool rst16 = false;
  private bool init16 = true;
  /// <summary>
  /// Sequence of Tick18 (id 46) and then Tick20 (id 47); each is a decorator, so a condition that
  /// does not hold lets the sequence pass on to the next step.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick17( Behave.Runtime.Tree sender ) {
    rst17=true;
    SetActiveComponent( 17 );
    Behave.Runtime.BehaveResult result;
    switch (idx17) {
      case 0: result=Tick18(sender); break;
      case 1: result=Tick20(sender); break;
      default: { Reset17(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx17++; if (idx17>=2) { Reset17(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset17(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx17 and resets both decorators.
  /// </summary>
  private void Reset17( Behave.Runtime.Tree sender ) {
    if (!rst17) return;
    idx17 = 0;
    Reset18(sender);
    Reset20(sender);
    rst17 = false;
  }
  private Int32 idx17 = 0;
  private bool rst17 = false;
  /// <summary>
  /// Decorator on id 46 (the WhileTargetIsLoot slots) around the subtree node Tick19.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick18( Behave.Runtime.Tree sender ) {
    rst18=true;
    SetActiveComponent( 18 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 46, init18, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 46;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick19(sender) ) { case BehaveResult.Success: { Reset18(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset18(sender); return BehaveResult.Failure; } } init18 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset18(sender); return BehaveResult.Success; }
      default: { switch ( Tick19(sender) ) { case BehaveResult.Success: Reset19(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init18 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 46 and then ref19 through Reset19.
  /// </summary>
  private void Reset18( Behave.Runtime.Tree sender ) {
    if (!rst18) return;
    init18 = true;
    sender.ResetAgent(46, sender, string.Empty, 0f);
    Reset19(sender);
    rst18 = false;
  }
  private bool rst18 = false;
  private bool init18 = true;
  /// <summary>
  /// Tree instance of the same type as ref27 but separate, so each keeps its own progress.
  /// </summary>
  private BTBehaviourLibraryPetsT66 ref19 = new BTBehaviourLibraryPetsT66();
  /// <summary>
  /// Subtree node for ref19, run with the sender's agent, data and sender; a final result resets
  /// ref19 and a Running result is passed up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick19( Behave.Runtime.Tree sender ) {
    rst19=true;
    SetActiveComponent( 19 );
    Behave.Runtime.BehaveResult result = ref19.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset19(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset19(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref19 only if it was ticked since the last reset.
  /// </summary>
  private void Reset19( Behave.Runtime.Tree sender ) {
    if (!rst19) return;
    ref19.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst19 = false;
  }
  private bool rst19 = false;
  /// <summary>
  /// Decorator on id 47 (the WhileTargetIsMob slots) around sequence Tick21.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick20( Behave.Runtime.Tree sender ) {
    rst20=true;
    SetActiveComponent( 20 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 47, init20, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 47;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick21(sender) ) { case BehaveResult.Success: { Reset20(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset20(sender); return BehaveResult.Failure; } } init20 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset20(sender); return BehaveResult.Success; }
      default: { switch ( Tick21(sender) ) { case BehaveResult.Success: Reset21(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init20 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 47 and then the health sequence below it.
  /// </summary>
  private void Reset20( Behave.Runtime.Tree sender ) {
    if (!rst20) return;
    init20 = true;
    sender.ResetAgent(47, sender, string.Empty, 0f);
    Reset21(sender);
    rst20 = false;
  }
  private bool rst20 = false;
  private bool init20 = true;
  /// <summary>
  /// Sequence of Tick22 (id 40) and then Tick23 (id 42), both with float 0.1, so each decorator's
  /// forward sees the same threshold parameter.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick21( Behave.Runtime.Tree sender ) {
    rst21=true;
    SetActiveComponent( 21 );
    Behave.Runtime.BehaveResult result;
    switch (idx21) {
      case 0: result=Tick22(sender); break;
      case 1: result=Tick23(sender); break;
      default: { Reset21(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx21++; if (idx21>=2) { Reset21(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset21(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx21 and resets both health decorators.
  /// </summary>
  private void Reset21( Behave.Runtime.Tree sender ) {
    if (!rst21) return;
    idx21 = 0;
    Reset22(sender);
    Reset23(sender);
    rst21 = false;
  }
  private Int32 idx21 = 0;
  private bool rst21 = false;
  /// <summary>
  /// Decorator on id 40 (the WhileHealth slots) with float 0.1 around sequence Tick35; its child is
  /// Tick35, not a node numbered next to it.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick22( Behave.Runtime.Tree sender ) {
    rst22=true;
    SetActiveComponent( 22 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 40, init22, sender, string.Empty, 0.1f);
    sender.LastTickedDecorator = 40;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick35(sender) ) { case BehaveResult.Success: { Reset22(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset22(sender); return BehaveResult.Failure; } } init22 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset22(sender); return BehaveResult.Success; }
      default: { switch ( Tick35(sender) ) { case BehaveResult.Success: Reset35(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init22 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 40 with float 0.1 and then Tick35.
  /// </summary>
  private void Reset22( Behave.Runtime.Tree sender ) {
    if (!rst22) return;
    init22 = true;
    sender.ResetAgent(40, sender, string.Empty, 0.1f);
    Reset35(sender);
    rst22 = false;
  }
  private bool rst22 = false;
  private bool init22 = true;
  /// <summary>
  /// Decorator on id 42 (the WhileNotHealth slots) with float 0.1 around the subtree node Tick24.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick23( Behave.Runtime.Tree sender ) {
    rst23=true;
    SetActiveComponent( 23 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 42, init23, sender, string.Empty, 0.1f);
    sender.LastTickedDecorator = 42;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick24(sender) ) { case BehaveResult.Success: { Reset23(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset23(sender); return BehaveResult.Failure; } } init23 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset23(sender); return BehaveResult.Success; }
      default: { switch ( Tick24(sender) ) { case BehaveResult.Success: Reset24(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init23 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 42 with float 0.1 and then ref24.
  /// </summary>
  private void Reset23( Behave.Runtime.Tree sender ) {
    if (!rst23) return;
    init23 = true;
    sender.ResetAgent(42, sender, string.Empty, 0.1f);
    Reset24(sender);
    rst23 = false;
  }
  private bool rst23 = false;
  private bool init23 = true;
  /// <summary>
  /// Tree instance ticked only by Tick24.
  /// </summary>
  private BTBehaviourLibraryPetsT68 ref24 = new BTBehaviourLibraryPetsT68();
  /// <summary>
  /// Subtree node for ref24; Success or Failure resets it, Running is passed up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick24( Behave.Runtime.Tree sender ) {
    rst24=true;
    SetActiveComponent( 24 );
    Behave.Runtime.BehaveResult result = ref24.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset24(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset24(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref24 only if it was ticked since the last reset.
  /// </summary>
  private void Reset24( Behave.Runtime.Tree sender ) {
    if (!rst24) return;
    ref24.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst24 = false;
  }
  private bool rst24 = false;
  /// <summary>
  /// Sequence of Tick26 (id 46 around ref27) and then Tick28 (ref28), reached after the
  /// not-creative branch.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick25( Behave.Runtime.Tree sender ) {
    rst25=true;
    SetActiveComponent( 25 );
    Behave.Runtime.BehaveResult result;
    switch (idx25) {
      case 0: result=Tick26(sender); break;
      case 1: result=Tick28(sender); break;
      default: { Reset25(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx25++; if (idx25>=2) { Reset25(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset25(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx25 and resets both children.
  /// </summary>
  private void Reset25( Behave.Runtime.Tree sender ) {
    if (!rst25) return;
    idx25 = 0;
    Reset26(sender);
    Reset28(sender);
    rst25 = false;
  }
  private Int32 idx25 = 0;
  private bool rst25 = false;
  /// <summary>
  /// Decorator on id 46 around subtree ref27; the same id gates ref19 in Tick18, but this node
  /// keeps its own init26 and rst26.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick26( Behave.Runtime.Tree sender ) {
    rst26=true;
    SetActiveComponent( 26 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 46, init26, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 46;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick27(sender) ) { case BehaveResult.Success: { Reset26(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset26(sender); return BehaveResult.Failure; } } init26 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset26(sender); return BehaveResult.Success; }
      default: { switch ( Tick27(sender) ) { case BehaveResult.Success: Reset27(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init26 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 46 and then ref27.
  /// </summary>
  private void Reset26( Behave.Runtime.Tree sender ) {
    if (!rst26) return;
    init26 = true;
    sender.ResetAgent(46, sender, string.Empty, 0f);
    Reset27(sender);
    rst26 = false;
  }
  private bool rst26 = false;
  private bool init26 = true;
  /// <summary>
  /// Second instance of the type used for ref19, giving this position its own state.
  /// </summary>
  private BTBehaviourLibraryPetsT66 ref27 = new BTBehaviourLibraryPetsT66();
  /// <summary>
  /// Subtree node for ref27 with the same result handling as the other subtree nodes.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick27( Behave.Runtime.Tree sender ) {
    rst27=true;
    SetActiveComponent( 27 );
    Behave.Runtime.BehaveResult result = ref27.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset27(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset27(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref27 only if it was ticked since the last reset.
  /// </summary>
  private void Reset27( Behave.Runtime.Tree sender ) {
    if (!rst27) return;
    ref27.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst27 = false;
  }
  private bool rst27 = false;
  /// <summary>
  /// Second instance of the type used for ref13.
  /// </summary>
  private BTBehaviourLibraryPetsT73 ref28 = new BTBehaviourLibraryPetsT73();
  /// <summary>
  /// Subtree node for ref28, the last step of Tick25; its Success completes that sequence.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick28( Behave.Runtime.Tree sender ) {
    rst28=true;
    SetActiveComponent( 28 );
    Behave.Runtime.BehaveResult result = ref28.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset28(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset28(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref28 only if it was ticked since the last reset.
  /// </summary>
  private void Reset28( Behave.Runtime.Tree sender ) {
    if (!rst28) return;
    ref28.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst28 = false;
  }
  private bool rst28 = false;
  /// <summary>
  /// Decorator on id 44 with float 20 around sequence Tick30; it is the second step of Tick2, after
  /// the id 43 branch.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick29( Behave.Runtime.Tree sender ) {
    rst29=true;
    SetActiveComponent( 29 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 44, init29, sender, string.Empty, 20f);
    sender.LastTickedDecorator = 44;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick30(sender) ) { case BehaveResult.Success: { Reset29(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset29(sender); return BehaveResult.Failure; } } init29 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset29(sender); return BehaveResult.Success; }
      default: { switch ( Tick30(sender) ) { case BehaveResult.Success: Reset30(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init29 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 44 with float 20 and then the sequence below it.
  /// </summary>
  private void Reset29( Behave.Runtime.Tree sender ) {
    if (!rst29) return;
    init29 = true;
    sender.ResetAgent(44, sender, string.Empty, 20f);
    Reset30(sender);
    rst29 = false;
  }
  private bool rst29 = false;
  private bool init29 = true;
  /// <summary>
  /// Sequence of Tick31 (id 43 with float 30 around ref32) and then the subtree node Tick33.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick30( Behave.Runtime.Tree sender ) {
    rst30=true;
    SetActiveComponent( 30 );
    Behave.Runtime.BehaveResult result;
    switch (idx30) {
      case 0: result=Tick31(sender); break;
      case 1: result=Tick33(sender); break;
      default: { Reset30(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx30++; if (idx30>=2) { Reset30(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset30(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx30 and resets both children.
  /// </summary>
  private void Reset30( Behave.Runtime.Tree sender ) {
    if (!rst30) return;
    idx30 = 0;
    Reset31(sender);
    Reset33(sender);
    rst30 = false;
  }
  private Int32 idx30 = 0;
  private bool rst30 = false;
  /// <summary>
  /// Decorator on id 43 with float 30 around ref32; while id 44 with 20 holds above it, this
  /// condition decides whether ref32 runs before ref33.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick31( Behave.Runtime.Tree sender ) {
    rst31=true;
    SetActiveComponent( 31 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 43, init31, sender, string.Empty, 30f);
    sender.LastTickedDecorator = 43;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick32(sender) ) { case BehaveResult.Success: { Reset31(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset31(sender); return BehaveResult.Failure; } } init31 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset31(sender); return BehaveResult.Success; }
      default: { switch ( Tick32(sender) ) { case BehaveResult.Success: Reset32(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init31 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 43 with float 30 and then ref32.
  /// </summary>
  private void Reset31( Behave.Runtime.Tree sender ) {
    if (!rst31) return;
    init31 = true;
    sender.ResetAgent(43, sender, string.Empty, 30f);
    Reset32(sender);
    rst31 = false;
  }
  private bool rst31 = false;
  private bool init31 = true;
  /// <summary>
  /// Tree instance ticked only by Tick32.
  /// </summary>
  private BTBehaviourLibraryPetsT69 ref32 = new BTBehaviourLibraryPetsT69();
  /// <summary>
  /// Subtree node for ref32; a final result resets it, Running is passed up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick32( Behave.Runtime.Tree sender ) {
    rst32=true;
    SetActiveComponent( 32 );
    Behave.Runtime.BehaveResult result = ref32.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset32(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset32(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref32 only if it was ticked since the last reset.
  /// </summary>
  private void Reset32( Behave.Runtime.Tree sender ) {
    if (!rst32) return;
    ref32.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst32 = false;
  }
  private bool rst32 = false;
  /// <summary>
  /// Tree instance ticked only by Tick33.
  /// </summary>
  private BTBehaviourLibraryPetsT72 ref33 = new BTBehaviourLibraryPetsT72();
  /// <summary>
  /// Subtree node for ref33, the last step of Tick30.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick33( Behave.Runtime.Tree sender ) {
    rst33=true;
    SetActiveComponent( 33 );
    Behave.Runtime.BehaveResult result = ref33.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset33(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset33(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref33 only if it was ticked since the last reset.
  /// </summary>
  private void Reset33( Behave.Runtime.Tree sender ) {
    if (!rst33) return;
    ref33.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst33 = false;
  }
  private bool rst33 = false;
  /// <summary>
  /// Second child of the root: runs ref34 after the alive-gated branch has completed, with no
  /// decorator in front of it.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick34( Behave.Runtime.Tree sender ) {
    rst34=true;
    SetActiveComponent( 34 );
    Behave.Runtime.BehaveResult result = ref34.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset34(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset34(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref34 only if it was ticked since the last reset.
  /// </summary>
  private void Reset34( Behave.Runtime.Tree sender ) {
    if (!rst34) return;
    ref34.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst34 = false;
  }
  private bool rst34 = false;
  /// <summary>
  /// Declared below its first use in Tick34; field initialisers all run when the object is built,
  /// so the order does not matter.
  /// </summary>
  private BTBehaviourLibraryPetsT67 ref34 = new BTBehaviourLibraryPetsT67();
  /// <summary>
  /// Sequence whose first child is Tick37 (id 48, float 10) and second is Tick36 (id 45, float 10);
  /// idx35 = 0 selects Tick37.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick35( Behave.Runtime.Tree sender ) {
    rst35=true;
    SetActiveComponent( 35 );
    Behave.Runtime.BehaveResult result;
    switch (idx35) {
      case 0: result=Tick37(sender); break;
      case 1: result=Tick36(sender); break;
      default: { Reset35(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx35++; if (idx35>=2) { Reset35(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset35(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx35 and resets both children.
  /// </summary>
  private void Reset35( Behave.Runtime.Tree sender ) {
    if (!rst35) return;
    idx35 = 0;
    Reset37(sender);
    Reset36(sender);
    rst35 = false;
  }
  private Int32 idx35 = 0;
  private bool rst35 = false;
  /// <summary>
  /// Decorator on id 45 with float 10 around subtree ref38; Tick14 uses the same id with 20.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick36( Behave.Runtime.Tree sender ) {
    rst36=true;
    SetActiveComponent( 36 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 45, init36, sender, string.Empty, 10f);
    sender.LastTickedDecorator = 45;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick38(sender) ) { case BehaveResult.Success: { Reset36(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset36(sender); return BehaveResult.Failure; } } init36 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset36(sender); return BehaveResult.Success; }
      default: { switch ( Tick38(sender) ) { case BehaveResult.Success: Reset38(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init36 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 45 with float 10 and then ref38.
  /// </summary>
  private void Reset36( Behave.Runtime.Tree sender ) {
    if (!rst36) return;
    init36 = true;
    sender.ResetAgent(45, sender, string.Empty, 10f);
    Reset38(sender);
    rst36 = false;
  }
  private bool rst36 = false;
  private bool init36 = true;
  /// <summary>
  /// Decorator on id 48 with float 10 around sequence Tick40; Tick5 uses the same id with 20.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick37( Behave.Runtime.Tree sender ) {
    rst37=true;
    SetActiveComponent( 37 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 48, init37, sender, string.Empty, 10f);
    sender.LastTickedDecorator = 48;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick40(sender) ) { case BehaveResult.Success: { Reset37(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset37(sender); return BehaveResult.Failure; } } init37 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset37(sender); return BehaveResult.Success; }
      default: { switch ( Tick40(sender) ) { case BehaveResult.Success: Reset40(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init37 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 48 with float 10 and then sequence Tick40.
  /// </summary>
  private void Reset37( Behave.Runtime.Tree sender ) {
    if (!rst37) return;
    init37 = true;
    sender.ResetAgent(48, sender, string.Empty, 10f);
    Reset40(sender);
    rst37 = false;
  }
  private bool rst37 = false;
  private bool init37 = true;
  /// <summary>
  /// Tree instance ticked only by Tick38.
  /// </summary>
  private BTBehaviourLibraryPetsT64 ref38 = new BTBehaviourLibraryPetsT64();
  /// <summary>
  /// Subtree node for ref38; a final result resets it, Running is passed up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick38( Behave.Runtime.Tree sender ) {
    rst38=true;
    SetActiveComponent( 38 );
    Behave.Runtime.BehaveResult result = ref38.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset38(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset38(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref38 only if it was ticked since the last reset.
  /// </summary>
  private void Reset38( Behave.Runtime.Tree sender ) {
    if (!rst38) return;
    ref38.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst38 = false;
  }
  private bool rst38 = false;
  /// <summary>
  /// Tree instance reached only through Tick41, behind the id 38 condition.
  /// </summary>
  private BTBehaviourLibraryPetsT71 ref39 = new BTBehaviourLibraryPetsT71();
  /// <summary>
  /// Subtree node for ref39; a final result resets it, Running is passed up.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick39( Behave.Runtime.Tree sender ) {
    rst39=true;
    SetActiveComponent( 39 );
    Behave.Runtime.BehaveResult result = ref39.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset39(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset39(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref39 only if it was ticked since the last reset; Reset41 calls this after resetting id
  /// 38.
  /// </summary>
  private void Reset39( Behave.Runtime.Tree sender ) {
    if (!rst39) return;
    ref39.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst39 = false;
  }
  private bool rst39 = false;
  /// <summary>
  /// Sequence of Tick41 (id 38 around ref39) and then the subtree node Tick42; if id 38 fails,
  /// Tick41 reports Success and the sequence goes on to ref42.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick40( Behave.Runtime.Tree sender ) {
    rst40=true;
    SetActiveComponent( 40 );
    Behave.Runtime.BehaveResult result;
    switch (idx40) {
      case 0: result=Tick41(sender); break;
      case 1: result=Tick42(sender); break;
      default: { Reset40(sender); return BehaveResult.Success; }
    }
    switch (result) {
      case BehaveResult.Success: { idx40++; if (idx40>=2) { Reset40(sender); return BehaveResult.Success; } return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset40(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Zeroes idx40 and resets both children.
  /// </summary>
  private void Reset40( Behave.Runtime.Tree sender ) {
    if (!rst40) return;
    idx40 = 0;
    Reset41(sender);
    Reset42(sender);
    rst40 = false;
  }
  private Int32 idx40 = 0;
  private bool rst40 = false;
  /// <summary>
  /// Decorator on id 38 (the WhileHaveRockets slots) with float 0 around subtree node Tick39.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick41( Behave.Runtime.Tree sender ) {
    rst41=true;
    SetActiveComponent( 41 );
    Behave.Runtime.BehaveResult result = sender.TickAgent( 38, init41, sender, string.Empty, 0f);
    sender.LastTickedDecorator = 38;
    switch (result) {
      case BehaveResult.Success: { switch ( Tick39(sender) ) { case BehaveResult.Success: { Reset41(sender); return BehaveResult.Success; } case BehaveResult.Failure: { Reset41(sender); return BehaveResult.Failure; } } init41 = false; return BehaveResult.Running; }
      case BehaveResult.Failure: { Reset41(sender); return BehaveResult.Success; }
      default: { switch ( Tick39(sender) ) { case BehaveResult.Success: Reset39(sender); break; case BehaveResult.Failure: goto case BehaveResult.Success; } init41 = false; return BehaveResult.Running; }
    }
  }
  /// <summary>
  /// Resets id 38 and then ref39.
  /// </summary>
  private void Reset41( Behave.Runtime.Tree sender ) {
    if (!rst41) return;
    init41 = true;
    sender.ResetAgent(38, sender, string.Empty, 0f);
    Reset39(sender);
    rst41 = false;
  }
  private bool rst41 = false;
  private bool init41 = true;
  /// <summary>
  /// Tree instance ticked only by Tick42.
  /// </summary>
  private BTBehaviourLibraryPetsT65 ref42 = new BTBehaviourLibraryPetsT65();
  /// <summary>
  /// Subtree node for ref42, the last step of Tick40; its Success completes that sequence.
  /// </summary>
  private Behave.Runtime.BehaveResult Tick42( Behave.Runtime.Tree sender ) {
    rst42=true;
    SetActiveComponent( 42 );
    Behave.Runtime.BehaveResult result = ref42.Tick( sender.ActiveAgent, sender, sender.ActiveData);
    switch (result) {
      case BehaveResult.Success: { Reset42(sender); return BehaveResult.Success; }
      case BehaveResult.Failure: { Reset42(sender); return BehaveResult.Failure; }
      default: return BehaveResult.Running;
    }
  }
  /// <summary>
  /// Resets ref42 only if it was ticked since the last reset.
  /// </summary>
  private void Reset42( Behave.Runtime.Tree sender ) {
    if (!rst42) return;
    ref42.Reset( sender.ActiveAgent, sender, sender.ActiveData);
    rst42 = false;
  }
  private bool rst42 = false;
}
