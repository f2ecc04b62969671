/*
 * Runs a fixed behaviour tree for one agent through a chain of numbered Tick and Reset methods,
 * one pair per node, which keep their progress in index, init and reset flags between calls. Tick
 * stores the agent and data, runs Tick0, then clears them. Each decorator node passes a numeric id
 * to sender.TickAgent. That method calls a registered delegate, a typed method on
 * BABehaviourLibrary_BehaviourImpl, or the agent's own Tick. Reference nodes tick separate subtree
 * instances. The Set*Forward methods and ReflectForwards fill the delegate fields that TickAgent
 * and ResetAgent read, and a Reset that arrives during a tick waits until Tick finishes.
 */
using Behave.Runtime;

/// <summary>
/// Derives from Tree and overrides its members. The override block gives callers the fixed
/// properties and the id dispatch that decorator nodes use, while the private TickN and ResetN
/// methods further down form the tree itself.
/// </summary>
public class BTBehaviourLibraryT37 : Tree
{
    /// <summary>
    /// Set from the float argument of TickAgent or ResetAgent for the length of that call and put
    /// back to 0 afterwards, except when ResetAgent returns early through a registered reset
    /// delegate.
    /// </summary>
    float activeFloatParameter;
    /// <summary>
    /// Holds the agent and data passed to Tick or Reset only while that call runs; both are null
    /// otherwise, so ActiveAgent and ActiveData read outside such a call return null.
    /// </summary>
    IAgent activeAgent;
    object activeData;
    /// <summary>
    /// Points at the subtree instance of the node last entered through SetActiveComponent, or null
    /// when that node is not a reference node.
    /// </summary>
    Tree activeReferenceTree;
    /// <summary>
    /// Stays -1 until the first tick enters Tick0, then holds the number of the node entered most
    /// recently; it is not cleared when a tick ends.
    /// </summary>
    int activeComponent = -1;
    /// <summary>
    /// Holds the decorator or action id only inside TickAgent or ResetAgent and is set back to -1
    /// on every exit path of both.
    /// </summary>
    int activeID = -1;
    string activeStringParameter = string.Empty;
    /// <summary>
    /// Stamped from Resources.Time at the start of each Tick, before any node runs, and kept after
    /// the tick ends.
    /// </summary>
    float lastTickTime;
    /// <summary>
    /// Written through the ActiveContext setter, which casts any int without a range check; Tick4
    /// writes 1 through sender.ActiveContext, and Reset returns it to Unknown.
    /// </summary>
    BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
    BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
    BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
    /// <summary>
    /// Mirrors whichever of LastTickedAction or LastTickedDecorator was set last, as a plain int,
    /// so it cannot tell an action id from a decorator id. Reset clears the two typed fields
    /// directly and leaves this one as it was.
    /// </summary>
    int lastTicked;
    /// <summary>
    /// True only while Tick0 runs inside Tick; Reset reads it to decide whether to run now or
    /// defer.
    /// </summary>
    bool tickActive;
    /// <summary>
    /// Set by a Reset that arrives while tickActive is true; Tick checks it after clearing
    /// tickActive and then carries out the reset.
    /// </summary>
    bool resetRequest;
    /// <summary>
    /// Copy of the init argument of the last TickAgent call, exposed as TickInit; unlike the other
    /// active fields it is not cleared when TickAgent returns.
    /// </summary>
    bool init;
    /// <summary>
    /// Each of the 18 ids handled by TickAgent owns three delegates: an AIF or DIF field called
    /// first when init is true, an ATF or DTF field called on every tick, and an ARF or DRF field
    /// called by ResetAgent. A null field makes the dispatch fall back to the typed method on
    /// BABehaviourLibrary_BehaviourImpl.
    /// </summary>
    TickForward AIFStop;
    TickForward ATFStop;
    ResetForward ARFStop;
    TickForward AIFWait;
    TickForward ATFWait;
    ResetForward ARFWait;
    TickForward AIFStartAnimation;
    TickForward ATFStartAnimation;
    ResetForward ARFStartAnimation;
    TickForward AIFWalkRandomDir;
    TickForward ATFWalkRandomDir;
    ResetForward ARFWalkRandomDir;
    TickForward AIFSeekTarget;
    TickForward ATFSeekTarget;
    ResetForward ARFSeekTarget;
    TickForward AIFAttack;
    TickForward ATFAttack;
    ResetForward ARFAttack;
    TickForward AIFEvadeTarget;
    TickForward ATFEvadeTarget;
    ResetForward ARFEvadeTarget;
    TickForward AIFDieEffect;
    TickForward ATFDieEffect;
    ResetForward ARFDieEffect;
    TickForward AIFNotifyDeath;
    TickForward ATFNotifyDeath;
    ResetForward ARFNotifyDeath;
    TickForward AIFAdjustExperience;
    TickForward ATFAdjustExperience;
    ResetForward ARFAdjustExperience;
    TickForward AIFDestroy;
    TickForward ATFDestroy;
    ResetForward ARFDestroy;
    /// <summary>
    /// The decorator ids use the same three-field layout under D-prefixed names; SetInitForward,
    /// SetTickForward and SetResetForward write them by id.
    /// </summary>
    TickForward DIFDuration;
    TickForward DTFDuration;
    ResetForward DRFDuration;
    TickForward DIFWhileAlive;
    TickForward DTFWhileAlive;
    ResetForward DRFWhileAlive;
    TickForward DIFWhileTargetNotInRange;
    TickForward DTFWhileTargetNotInRange;
    ResetForward DRFWhileTargetNotInRange;
    TickForward DIFWhileTargetInRange;
    TickForward DTFWhileTargetInRange;
    ResetForward DRFWhileTargetInRange;
    TickForward DIFWhileHealth;
    TickForward DTFWhileHealth;
    ResetForward DRFWhileHealth;
    TickForward DIFWhileNotHealth;
    TickForward DTFWhileNotHealth;
    ResetForward DRFWhileNotHealth;
    TickForward DIFWhileNotCreative;
    TickForward DTFWhileNotCreative;
    ResetForward DRFWhileNotCreative;
    /// <summary>
    /// Position of the running child in the root sequence: 0 runs Tick1, 1 runs Tick14, and Reset0
    /// returns it to 0.
    /// </summary>
    int idx0;
    /// <summary>
    /// Each rstN flag goes up when node N is ticked and down in ResetN. ResetN returns at once
    /// while the flag is down, so resetting a node that is untouched or already reset calls no
    /// handler and no subtree reset.
    /// </summary>
    bool rst0;
    /// <summary>
    /// Each initN starts true. It drops to false the first time its decorator returns Running or
    /// its child keeps running, so TickAgent runs the init step only on the first tick after a
    /// reset. ResetN sets it true again.
    /// </summary>
    bool init1 = true;
    bool rst1;
    /// <summary>
    /// idx2, idx4 and idx8 play the same role for the two-step sequences in Tick2, Tick4 and Tick8.
    /// </summary>
    int idx2;
    bool rst2;
    bool init3 = true;
    bool rst3;
    int idx4;
    bool rst4;
    bool init5 = true;
    bool rst5;
    /// <summary>
    /// ref6 and ref13 are two separate instances of the same subtree type, so each reference node
    /// keeps its own progress. All subtree instances are created with this tree, and later resets
    /// reuse them instead of replacing them.
    /// </summary>
    BTBehaviourLibraryT41 ref6 = new BTBehaviourLibraryT41();
    bool rst6;
    bool init7 = true;
    bool rst7;
    int idx8;
    bool rst8;
    bool init9 = true;
    bool rst9;
    BTBehaviourLibraryT38 ref10 = new BTBehaviourLibraryT38();
    bool rst10;
    bool init11 = true;
    bool rst11;
    BTBehaviourLibraryT40 ref12 = new BTBehaviourLibraryT40();
    bool rst12;
    BTBehaviourLibraryT41 ref13 = new BTBehaviourLibraryT41();
    bool rst13;
    BTBehaviourLibraryT39 ref14 = new BTBehaviourLibraryT39();
    bool rst14;
    /// <summary>
    /// Calls Core.Init before base.Init(agent). When reflectAgent is true, it then binds the
    /// agent's members by name through ReflectForwards.
    /// </summary>
    internal BTBehaviourLibraryT37(IAgent agent, bool reflectAgent) : base()
    {
        Core.Init();

        base.Init(agent);

        if(reflectAgent)
        {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Used for an arbitrary IAgent, with reflection on, so forwards come from the agent's members.
    /// </summary>
    internal BTBehaviourLibraryT37(IAgent agent) : this(agent, true) { }
    /// <summary>
    /// Overload resolution picks this one when the argument's static type is
    /// BABehaviourLibrary_BehaviourImpl. Reflection is skipped because TickAgent and ResetAgent
    /// already call that type's Init, Tick and Reset methods directly when the sender's active
    /// agent is one.
    /// </summary>
    internal BTBehaviourLibraryT37(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false) { }
    /// <summary>
    /// Runs only Core.Init: base.Init is not called and no forwards are bound here.
    /// </summary>
    internal BTBehaviourLibraryT37() : base()
    {
        Core.Init();
    }
    /// <summary>
    /// Tells callers which enum the action ids of this tree belong to.
    /// </summary>
    public override System.Type LibraryActions { get { return typeof(BLBehaviourLibrary.ActionType); } }
    public override bool TickActive { get { return tickActive; } }
    public override int ActiveContext { get { return (int)activeContext; } set { activeContext = (BLBehaviourLibrary.ContextType)value; } }
    public override float Frequency { get { return 5; } }
    public override int ActiveID { get { return activeID; } }
    public override string ActiveStringParameter { get { return activeStringParameter; } }
    public override float ActiveFloatParameter { get { return activeFloatParameter; } }
    public override IAgent ActiveAgent { get { return activeAgent; } }
    public override object ActiveData { get { return activeData; } }
    public override int LastTicked { get { return lastTicked; } }
    /// <summary>
    /// Both setters cast the int to their enum and also store it in lastTicked. The decorator nodes
    /// below write LastTickedDecorator on the sender right after each TickAgent call.
    /// </summary>
    public override int LastTickedAction { get { return (int)lastTickedAction; } set { lastTickedAction = (BLBehaviourLibrary.ActionType)value; lastTicked = (int)lastTickedAction; } }
    public override int LastTickedDecorator { get { return (int)lastTickedDecorator; } set { lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value; lastTicked = (int)lastTickedDecorator; } }
    public override float LastTickTime { get { return lastTickTime; } }
    /// <summary>
    /// Fixed name of this tree, also returned by ToString.
    /// </summary>
    public override string Name { get { return "MOB/WormBehaviour"; } }
    public override string ToString() { return Name; }
    public override int ActiveComponent { get { return activeComponent; } }
    public override bool TickInit { get { return init; } }
    public override Tree ActiveReferenceTree { get { return activeReferenceTree; } }
    /// <summary>
    /// Constant properties; the Plugged setter discards its value, so Plugged reads true whatever
    /// is assigned.
    /// </summary>
    public override int DataSize { get { return 477; } }
    public override bool DebugAvailable { get { return false; } }
    public override System.Byte[] AssetData { get { return null; } }
    public override bool Plugged { get { return true; } set { } }
    /// <summary>
    /// Records the node id as the active component and picks the matching subtree instance for
    /// ActiveReferenceTree. Nodes 6, 10, 12, 13 and 14 are reference nodes; any other id, such as 0
    /// from Tick0, clears it to null. Every TickN calls this first.
    /// </summary>
    void SetActiveComponent(int id)
    {
        activeComponent = id;
        switch(id)
        {
        case 6:
            activeReferenceTree = ref6;
            break;
        case 10:
            activeReferenceTree = ref10;
            break;
        case 12:
            activeReferenceTree = ref12;
            break;
        case 13:
            activeReferenceTree = ref13;
            break;
        case 14:
            activeReferenceTree = ref14;
            break;
        default:
            activeReferenceTree = null;
            break;
        }
    }
    /// <summary>
    /// Runs one tick of the whole tree. It sets tickActive, stores the agent and data, stamps the
    /// time and runs Tick0 with the given sender, then clears the call state before returning
    /// Tick0's result.
    /// </summary>
    public override BehaveResult Tick(IAgent agent, Tree sender, object data)
    {
        BehaveResult result;

        tickActive = true;
        activeAgent = agent;
        activeData = data;
        lastTickTime = Resources.Time;
        result = Tick0(sender);
        // The agent and data are cleared before the deferred reset check, so a reset queued during
        // the tick gets them again from the arguments passed to Reset below.
        activeData = null;
        activeAgent = null;
        tickActive = false;

        // tickActive is already false here, so this Reset runs at once instead of deferring again.
        // The tick's result is still returned even though the reset has unwound every node.
        if(resetRequest)
        {
            Reset(agent, sender, data);
        }

        return result;
    }
    /// <summary>
    /// Resets every node by walking Reset0 with the agent and data in place, because the subtree
    /// resets read ActiveAgent and ActiveData off sender. It then clears the last ticked action,
    /// the last ticked decorator and the context.
    /// </summary>
    public override void Reset(IAgent agent, Tree sender, object data)
    {
        // A Reset that arrives during a running tick, for example from a handler, only queues
        // itself. Tick carries it out once Tick0 has returned, so this method does not unwind
        // nodes while Tick0 is still on the stack.
        if(tickActive)
        {
            resetRequest = true;
            return;
        }

        // Cleared first, so that a reset queued during a tick is used up by this call.
        resetRequest = false;
        activeAgent = agent;
        activeData = data;
        Reset0(sender);
        activeData = null;
        activeAgent = null;

        // Set on the fields directly, not through the setters, so lastTicked keeps its value.
        lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
        activeContext = BLBehaviourLibrary.ContextType.Unknown;
    }
    /// <summary>
    /// Dispatches one decorator or action id for a node. It stores the id, init flag and parameters
    /// so handlers can read them, runs the matching handler, then clears the id and parameters. For
    /// a handled id with init true, the init step can end the call with Failure before the tick
    /// step runs.
    /// </summary>
    public override BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter)
    {
        var result = BehaveResult.Success;

        activeID = id;
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;

        // Ids fall into three groups: the 18 ids with their own case below are dispatched, the ids
        // grouped just below jump to default, and any other id also reaches default.
        switch(id)
        {
        case 48:
        case 44:
        case 47:
        case 49:
        case 23:
        case 24:
        case 26:
        case 40:
        case 41:
        case 51:
        case 52:
        case 53:
        case 38:
        case 2:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 9:
        case 10:
        case 18:
        case 19:
        case 20:
        case 21:
        case 4:
        case 5:
        case 6:
        case 35:
        case 36:
        case 37:
        case 42:
            // These ids are listed explicitly but have no handler in this tree; like unknown ids,
            // they are logged as invalid and return Failure.
            goto default;
        // Every handled case follows this pattern, shown for id 31, which ReflectForwards pairs
        // with WaitAction. When init is true, the init delegate runs if it is set. Otherwise
        // InitWaitAction runs when the sender's active agent is a
        // BABehaviourLibrary_BehaviourImpl. A Failure from either ends the call. With no init
        // delegate and another agent type, there is no init step.
        case 31:
            if(init)
            {
                if(AIFWait != null)
                {
                    if(AIFWait(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        // break leaves the switch, not only the if, so the shared cleanup at the
                        // end still runs and Failure is returned without a tick step.
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            // The tick step tries three things in turn: the registered delegate, then the typed
            // method, then the agent's generic Tick. An agent that has no delegate and is not of
            // the typed class still gets ticked.
            if(ATFWait != null) result = ATFWait(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 32:
            if(init)
            {
                if(AIFWalkRandomDir != null)
                {
                    if(AIFWalkRandomDir(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWalkRandomDirAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFWalkRandomDir != null) result = ATFWalkRandomDir(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWalkRandomDirAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 11:
            if(init)
            {
                if(AIFEvadeTarget != null)
                {
                    if(AIFEvadeTarget(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitEvadeTargetAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFEvadeTarget != null) result = ATFEvadeTarget(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickEvadeTargetAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 8:
            if(init)
            {
                if(AIFDieEffect != null)
                {
                    if(AIFDieEffect(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFDieEffect != null) result = ATFDieEffect(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 7:
            if(init)
            {
                if(AIFDestroy != null)
                {
                    if(AIFDestroy(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFDestroy != null) result = ATFDestroy(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 34:
            if(init)
            {
                if(DIFDuration != null)
                {
                    if(DIFDuration(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDurationDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFDuration != null) result = DTFDuration(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDurationDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 3:
            if(init)
            {
                if(AIFAttack != null)
                {
                    if(AIFAttack(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAttackAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFAttack != null) result = ATFAttack(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAttackAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 17:
            if(init)
            {
                if(AIFNotifyDeath != null)
                {
                    if(AIFNotifyDeath(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFNotifyDeath != null) result = ATFNotifyDeath(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 1:
            if(init)
            {
                if(AIFAdjustExperience != null)
                {
                    if(AIFAdjustExperience(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFAdjustExperience != null) result = ATFAdjustExperience(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        // The node methods below pass only the decorator ids 39, 55, 50, 43, 46 and 45; each
        // follows the same init-then-tick pattern and ends in a typed Decorator method.
        case 39:
            if(init)
            {
                if(DIFWhileAlive != null)
                {
                    if(DIFWhileAlive(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileAliveDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileAlive != null) result = DTFWhileAlive(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileAliveDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 55:
            if(init)
            {
                if(DIFWhileTargetNotInRange != null)
                {
                    if(DIFWhileTargetNotInRange(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetNotInRangeDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileTargetNotInRange != null) result = DTFWhileTargetNotInRange(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetNotInRangeDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 27:
            if(init)
            {
                if(AIFStop != null)
                {
                    if(AIFStop(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFStop != null) result = ATFStop(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 25:
            if(init)
            {
                if(AIFStartAnimation != null)
                {
                    if(AIFStartAnimation(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFStartAnimation != null) result = ATFStartAnimation(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 22:
            if(init)
            {
                if(AIFSeekTarget != null)
                {
                    if(AIFSeekTarget(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitSeekTargetAction(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(ATFSeekTarget != null) result = ATFSeekTarget(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickSeekTargetAction(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 50:
            if(init)
            {
                if(DIFWhileTargetInRange != null)
                {
                    if(DIFWhileTargetInRange(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileTargetInRangeDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileTargetInRange != null) result = DTFWhileTargetInRange(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileTargetInRangeDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 43:
            if(init)
            {
                if(DIFWhileHealth != null)
                {
                    if(DIFWhileHealth(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileHealthDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileHealth != null) result = DTFWhileHealth(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileHealthDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 46:
            if(init)
            {
                if(DIFWhileNotHealth != null)
                {
                    if(DIFWhileNotHealth(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotHealthDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileNotHealth != null) result = DTFWhileNotHealth(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotHealthDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        case 45:
            if(init)
            {
                if(DIFWhileNotCreative != null)
                {
                    if(DIFWhileNotCreative(sender) == BehaveResult.Failure)
                    {
                        result = BehaveResult.Failure;
                        break;
                    }
                }
                else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWhileNotCreativeDecorator(sender) == BehaveResult.Failure)
                {
                    result = BehaveResult.Failure;
                    break;
                }
            }
            if(DTFWhileNotCreative != null) result = DTFWhileNotCreative(sender);
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWhileNotCreativeDecorator(sender);
            else result = sender.ActiveAgent.Tick(sender);
            break;
        default:
            // Reached for the grouped ids above and for any unknown id; the id is part of the
            // logged message.
            Resources.LogError("Tree evaluation error: Invalid ID: " + id);
            result = BehaveResult.Failure;
            break;
        }

        // Clears the id and parameters on every path; the init field keeps the value passed in.
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0;

        return result;
    }
    /// <summary>
    /// Resets the handler for one id, using the same id mapping as TickAgent. A registered reset
    /// delegate takes the place of both the typed reset and the final agent Reset. Without one, the
    /// typed reset runs when the agent is a BABehaviourLibrary_BehaviourImpl, and
    /// sender.ActiveAgent.Reset(sender) runs afterwards.
    /// </summary>
    public override void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter)
    {
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;

        switch(id)
        {
        case 48:
        case 44:
        case 47:
        case 49:
        case 23:
        case 24:
        case 26:
        case 40:
        case 41:
        case 51:
        case 52:
        case 53:
        case 38:
        case 2:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 9:
        case 10:
        case 18:
        case 19:
        case 20:
        case 21:
        case 4:
        case 5:
        case 6:
        case 35:
        case 36:
        case 37:
        case 42:
            // Unlike TickAgent, these ids and unknown ones are not logged; they go straight to the
            // agent's generic Reset.
            goto default;
        case 31:
            // With a reset delegate set, only the delegate runs. The method returns with activeID
            // cleared, skips the agent's generic Reset and leaves the string and float parameters
            // in place.
            if(ARFWait != null)
            {
                ARFWait(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
            break;
        case 32:
            if(ARFWalkRandomDir != null)
            {
                ARFWalkRandomDir(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWalkRandomDirAction(sender);
            break;
        case 11:
            if(ARFEvadeTarget != null)
            {
                ARFEvadeTarget(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetEvadeTargetAction(sender);
            break;
        case 8:
            if(ARFDieEffect != null)
            {
                ARFDieEffect(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDieEffectAction(sender);
            break;
        case 7:
            if(ARFDestroy != null)
            {
                ARFDestroy(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDestroyAction(sender);
            break;
        case 34:
            if(DRFDuration != null)
            {
                DRFDuration(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDurationDecorator(sender);
            break;
        case 3:
            if(ARFAttack != null)
            {
                ARFAttack(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAttackAction(sender);
            break;
        case 17:
            if(ARFNotifyDeath != null)
            {
                ARFNotifyDeath(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetNotifyDeathAction(sender);
            break;
        case 1:
            if(ARFAdjustExperience != null)
            {
                ARFAdjustExperience(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAdjustExperienceAction(sender);
            break;
        case 39:
            if(DRFWhileAlive != null)
            {
                DRFWhileAlive(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileAliveDecorator(sender);
            break;
        case 55:
            if(DRFWhileTargetNotInRange != null)
            {
                DRFWhileTargetNotInRange(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetNotInRangeDecorator(sender);
            break;
        case 27:
            if(ARFStop != null)
            {
                ARFStop(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
            break;
        case 25:
            if(ARFStartAnimation != null)
            {
                ARFStartAnimation(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
            break;
        case 22:
            if(ARFSeekTarget != null)
            {
                ARFSeekTarget(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetSeekTargetAction(sender);
            break;
        case 50:
            if(DRFWhileTargetInRange != null)
            {
                DRFWhileTargetInRange(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileTargetInRangeDecorator(sender);
            break;
        case 43:
            if(DRFWhileHealth != null)
            {
                DRFWhileHealth(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileHealthDecorator(sender);
            break;
        case 46:
            if(DRFWhileNotHealth != null)
            {
                DRFWhileNotHealth(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotHealthDecorator(sender);
            break;
        case 45:
            if(DRFWhileNotCreative != null)
            {
                DRFWhileNotCreative(sender);
                activeID = -1;
                return;
            }
            else if(sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWhileNotCreativeDecorator(sender);
            break;
        default:
            break;
        }

        // Runs after the typed reset, or on its own for ids with no typed reset, so an agent of
        // any type sees the reset.
        sender.ActiveAgent.Reset(sender);
        
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0;
    }
    /// <summary>
    /// Stores the init delegate for a handled id and returns true. The grouped ids and any unknown
    /// id fall into default and return false with nothing stored. Passing null for a handled id
    /// stores null, which brings back the typed fallback.
    /// </summary>
    public override bool SetInitForward(int id, TickForward init)
    {
        switch(id)
        {
        case 48:
        case 44:
        case 47:
        case 49:
        case 23:
        case 24:
        case 26:
        case 40:
        case 41:
        case 51:
        case 52:
        case 53:
        case 38:
        case 2:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 9:
        case 10:
        case 18:
        case 19:
        case 20:
        case 21:
        case 4:
        case 5:
        case 6:
        case 35:
        case 36:
        case 37:
        case 42:
        // The grouped ids share the default label, so they get the same false answer as unknown
        // ids.
        default:
            return false;
        case 31:
            AIFWait = init;
            break;
        case 32:
            AIFWalkRandomDir = init;
            break;
        case 11:
            AIFEvadeTarget = init;
            break;
        case 8:
            AIFDieEffect = init;
            break;
        case 7:
            AIFDestroy = init;
            break;
        case 34:
            DIFDuration = init;
            break;
        case 3:
            AIFAttack = init;
            break;
        case 17:
            AIFNotifyDeath = init;
            break;
        case 1:
            AIFAdjustExperience = init;
            break;
        case 39:
            DIFWhileAlive = init;
            break;
        case 55:
            DIFWhileTargetNotInRange = init;
            break;
        case 27:
            AIFStop = init;
            break;
        case 25:
            AIFStartAnimation = init;
            break;
        case 22:
            AIFSeekTarget = init;
            break;
        case 50:
            DIFWhileTargetInRange = init;
            break;
        case 43:
            DIFWhileHealth = init;
            break;
        case 46:
            DIFWhileNotHealth = init;
            break;
        case 45:
            DIFWhileNotCreative = init;
            break;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping as SetInitForward, for the per-tick delegates that TickAgent checks.
    /// </summary>
    public override bool SetTickForward(int id, TickForward tick)
    {
        switch(id)
        {
        case 48:
        case 44:
        case 47:
        case 49:
        case 23:
        case 24:
        case 26:
        case 40:
        case 41:
        case 51:
        case 52:
        case 53:
        case 38:
        case 2:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 9:
        case 10:
        case 18:
        case 19:
        case 20:
        case 21:
        case 4:
        case 5:
        case 6:
        case 35:
        case 36:
        case 37:
        case 42:
        default:
            return false;
        case 31:
            ATFWait = tick;
            break;
        case 32:
            ATFWalkRandomDir = tick;
            break;
        case 11:
            ATFEvadeTarget = tick;
            break;
        case 8:
            ATFDieEffect = tick;
            break;
        case 7:
            ATFDestroy = tick;
            break;
        case 34:
            DTFDuration = tick;
            break;
        case 3:
            ATFAttack = tick;
            break;
        case 17:
            ATFNotifyDeath = tick;
            break;
        case 1:
            ATFAdjustExperience = tick;
            break;
        case 39:
            DTFWhileAlive = tick;
            break;
        case 55:
            DTFWhileTargetNotInRange = tick;
            break;
        case 27:
            ATFStop = tick;
            break;
        case 25:
            ATFStartAnimation = tick;
            break;
        case 22:
            ATFSeekTarget = tick;
            break;
        case 50:
            DTFWhileTargetInRange = tick;
            break;
        case 43:
            DTFWhileHealth = tick;
            break;
        case 46:
            DTFWhileNotHealth = tick;
            break;
        case 45:
            DTFWhileNotCreative = tick;
            break;
        }
        return true;
    }
    /// <summary>
    /// Same id mapping again, for the delegates that ResetAgent calls in place of the typed reset.
    /// </summary>
    public override bool SetResetForward(int id, ResetForward reset)
    {
        switch(id)
        {
        case 48:
        case 44:
        case 47:
        case 49:
        case 23:
        case 24:
        case 26:
        case 40:
        case 41:
        case 51:
        case 52:
        case 53:
        case 38:
        case 2:
        case 12:
        case 13:
        case 14:
        case 15:
        case 16:
        case 9:
        case 10:
        case 18:
        case 19:
        case 20:
        case 21:
        case 4:
        case 5:
        case 6:
        case 35:
        case 36:
        case 37:
        case 42:
        default:
            return false;
        case 31:
            ARFWait = reset;
            break;
        case 32:
            ARFWalkRandomDir = reset;
            break;
        case 11:
            ARFEvadeTarget = reset;
            break;
        case 8:
            ARFDieEffect = reset;
            break;
        case 7:
            ARFDestroy = reset;
            break;
        case 34:
            DRFDuration = reset;
            break;
        case 3:
            ARFAttack = reset;
            break;
        case 17:
            ARFNotifyDeath = reset;
            break;
        case 1:
            ARFAdjustExperience = reset;
            break;
        case 39:
            DRFWhileAlive = reset;
            break;
        case 55:
            DRFWhileTargetNotInRange = reset;
            break;
        case 27:
            ARFStop = reset;
            break;
        case 25:
            ARFStartAnimation = reset;
            break;
        case 22:
            ARFSeekTarget = reset;
            break;
        case 50:
            DRFWhileTargetInRange = reset;
            break;
        case 43:
            DRFWhileHealth = reset;
            break;
        case 46:
            DRFWhileNotHealth = reset;
            break;
        case 45:
            DRFWhileNotCreative = reset;
            break;
        }
        return true;
    }
    /// <summary>
    /// Hands base.ReflectForwards each handled id with a member name; these are the same 18 ids
    /// that TickAgent handles. A null target binds nothing.
    /// </summary>
    public override void ReflectForwards(object target)
    {
        if(target != null)
        {
            base.ReflectForwards(target, 27, "StopAction");
            base.ReflectForwards(target, 31, "WaitAction");
            base.ReflectForwards(target, 25, "StartAnimationAction");
            base.ReflectForwards(target, 32, "WalkRandomDirAction");
            base.ReflectForwards(target, 22, "SeekTargetAction");
            base.ReflectForwards(target, 3, "AttackAction");
            base.ReflectForwards(target, 11, "EvadeTargetAction");
            base.ReflectForwards(target, 8, "DieEffectAction");
            base.ReflectForwards(target, 17, "NotifyDeathAction");
            base.ReflectForwards(target, 1, "AdjustExperienceAction");
            base.ReflectForwards(target, 7, "DestroyAction");
            base.ReflectForwards(target, 34, "DurationDecorator");
            base.ReflectForwards(target, 39, "WhileAliveDecorator");
            base.ReflectForwards(target, 55, "WhileTargetNotInRangeDecorator");
            base.ReflectForwards(target, 50, "WhileTargetInRangeDecorator");
            base.ReflectForwards(target, 43, "WhileHealthDecorator");
            base.ReflectForwards(target, 46, "WhileNotHealthDecorator");
            base.ReflectForwards(target, 45, "WhileNotCreativeDecorator");
        }
    }
    /// <summary>
    /// Passes each of the 54 delegate fields by ref, with target, to Resources.ClearDelegate, so
    /// the helper can replace any field in place.
    /// </summary>
    public override void ResetForwards(object target)
    {
        Resources.ClearDelegate(ref AIFStop, target);
        Resources.ClearDelegate(ref ATFStop, target);
        Resources.ClearDelegate(ref ARFStop, target);
        Resources.ClearDelegate(ref AIFWait, target);
        Resources.ClearDelegate(ref ATFWait, target);
        Resources.ClearDelegate(ref ARFWait, target);
        Resources.ClearDelegate(ref AIFStartAnimation, target);
        Resources.ClearDelegate(ref ATFStartAnimation, target);
        Resources.ClearDelegate(ref ARFStartAnimation, target);
        Resources.ClearDelegate(ref AIFWalkRandomDir, target);
        Resources.ClearDelegate(ref ATFWalkRandomDir, target);
        Resources.ClearDelegate(ref ARFWalkRandomDir, target);
        Resources.ClearDelegate(ref AIFSeekTarget, target);
        Resources.ClearDelegate(ref ATFSeekTarget, target);
        Resources.ClearDelegate(ref ARFSeekTarget, target);
        Resources.ClearDelegate(ref AIFAttack, target);
        Resources.ClearDelegate(ref ATFAttack, target);
        Resources.ClearDelegate(ref ARFAttack, target);
        Resources.ClearDelegate(ref AIFEvadeTarget, target);
        Resources.ClearDelegate(ref ATFEvadeTarget, target);
        Resources.ClearDelegate(ref ARFEvadeTarget, target);
        Resources.ClearDelegate(ref AIFDieEffect, target);
        Resources.ClearDelegate(ref ATFDieEffect, target);
        Resources.ClearDelegate(ref ARFDieEffect, target);
        Resources.ClearDelegate(ref AIFNotifyDeath, target);
        Resources.ClearDelegate(ref ATFNotifyDeath, target);
        Resources.ClearDelegate(ref ARFNotifyDeath, target);
        Resources.ClearDelegate(ref AIFAdjustExperience, target);
        Resources.ClearDelegate(ref ATFAdjustExperience, target);
        Resources.ClearDelegate(ref ARFAdjustExperience, target);
        Resources.ClearDelegate(ref AIFDestroy, target);
        Resources.ClearDelegate(ref ATFDestroy, target);
        Resources.ClearDelegate(ref ARFDestroy, target);
        Resources.ClearDelegate(ref DIFDuration, target);
        Resources.ClearDelegate(ref DTFDuration, target);
        Resources.ClearDelegate(ref DRFDuration, target);
        Resources.ClearDelegate(ref DIFWhileAlive, target);
        Resources.ClearDelegate(ref DTFWhileAlive, target);
        Resources.ClearDelegate(ref DRFWhileAlive, target);
        Resources.ClearDelegate(ref DIFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DTFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DRFWhileTargetNotInRange, target);
        Resources.ClearDelegate(ref DIFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DTFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DRFWhileTargetInRange, target);
        Resources.ClearDelegate(ref DIFWhileHealth, target);
        Resources.ClearDelegate(ref DTFWhileHealth, target);
        Resources.ClearDelegate(ref DRFWhileHealth, target);
        Resources.ClearDelegate(ref DIFWhileNotHealth, target);
        Resources.ClearDelegate(ref DTFWhileNotHealth, target);
        Resources.ClearDelegate(ref DRFWhileNotHealth, target);
        Resources.ClearDelegate(ref DIFWhileNotCreative, target);
        Resources.ClearDelegate(ref DTFWhileNotCreative, target);
        Resources.ClearDelegate(ref DRFWhileNotCreative, target);
    }
    /// <summary>
    /// Root sequence. A trace where every decorator returns Success except ids 55 and 50, which
    /// fail, and where ref13 and ref14 succeed at once: tick 1 runs Tick5, whose Failure becomes
    /// Success and moves idx4 to 1. Tick 2 runs Tick7, which also gives Success and ends Tick4,
    /// Tick3 and step 0 of Tick2. Tick 3 runs ref13, ending Tick2 and Tick1, so idx0 becomes 1.
    /// Tick 4 runs ref14, and Tick0 returns Success.
    /// </summary>
    BehaveResult Tick0(Tree sender)
    {
        rst0 = true;
        // Entering node 0 sets activeComponent to 0 and ActiveReferenceTree to null; the children
        // overwrite both as they are entered.
        SetActiveComponent(0);

        BehaveResult r;
        // Any other index means the sequence already ran past its end; it is reset and reported as
        // Success.
        switch(idx0)
        {
        case 0: r = Tick1(sender); break;
        case 1: r = Tick14(sender); break;
        default:
            Reset0(sender);
            return BehaveResult.Success;
        }
        switch(r)
        {
        // A step's Success moves on to the next step. After the second step idx0 reaches 2, the
        // node resets itself and the whole tree returns Success, so the next Tick starts again
        // from Tick1.
        case BehaveResult.Success:
            idx0++;
            if(idx0 >= 2)
            {
                Reset0(sender);
                return BehaveResult.Success;
            }
            // When the first step (the WhileAlive branch) succeeds, idx0 - 1 is 0, so this does not
            // recurse and the closing subtree starts on the next tick. The inner sequences (Tick2,
            // Tick4, Tick8) do not recurse either. They return Running after a child succeeds, so
            // their next child starts only on the following tick.
            if(idx0 - 1 == 1)
            {
                return Tick0(sender);
            }
            else
            {
                return BehaveResult.Running;
            }
        // A failing step ends the sequence at once: Reset0 unwinds both children, so the next tick
        // starts over at step 0.
        case BehaveResult.Failure:
            Reset0(sender);
            return BehaveResult.Failure;
        }
        // Running leaves idx0 where it is, so the same step resumes on the next tick.
        return BehaveResult.Running;
    }
    /// <summary>
    /// Sets the index back to 0 and resets both children, first the WhileAlive branch and then the
    /// closing subtree. The rst0 guard means that calling it again, for example Tick0's own reset
    /// followed by an outside Reset, does nothing the second time.
    /// </summary>
    void Reset0(Tree sender)
    {
        if(!rst0) return;
        idx0 = 0;
        Reset1(sender);
        Reset14(sender);
        rst0 = false;
    }
    /// <summary>
    /// Decorator node for id 39, which ReflectForwards pairs with WhileAliveDecorator, around the
    /// Tick2 sequence. The decorator is ticked first. Its Success ticks the child and passes the
    /// child's result up, its Failure ends this node with Success, and its Running still ticks the
    /// child.
    /// </summary>
    BehaveResult Tick1(Tree sender)
    {
        rst1 = true;
        SetActiveComponent(1);
        // init1 is true only on the first tick after Reset1, so the decorator's init step runs
        // once each time the node starts.
        var r = sender.TickAgent(39, init1, sender, string.Empty, 0f);
        // Written on the sender after the call, so LastTickedDecorator and LastTicked report 39
        // once TickAgent has returned.
        sender.LastTickedDecorator = 39;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick2(sender))
            {
            case BehaveResult.Success:
                Reset1(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset1(sender);
                return BehaveResult.Failure;
            default:
                init1 = false;
                return BehaveResult.Running;
            }
        // A failing decorator does not fail the parent: the branch is reset and counted as
        // Success, so Tick0 moves on to the closing subtree on the next tick.
        case BehaveResult.Failure:
            Reset1(sender);
            return BehaveResult.Success;
        // While the decorator keeps running, the child is ticked too. If the child finishes, only
        // the child is reset, so it starts again on the next tick, and this node stays Running
        // whatever the child returned.
        default:
            switch(Tick2(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset2(sender);
                break;
            }
            init1 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init1 true again, tells the handler for id 39 to reset, then resets the child sequence.
    /// </summary>
    void Reset1(Tree sender)
    {
        if(!rst1) return;
        init1 = true;
        // Runs even if the decorator never got past its init step, since rst1 goes up as soon as
        // Tick1 starts.
        sender.ResetAgent(39, sender, string.Empty, 0f);
        Reset2(sender);
        rst1 = false;
    }
    /// <summary>
    /// Two-step sequence under the WhileAlive decorator: the WhileNotCreative branch in Tick3, then
    /// the subtree in ref13. Same index rules as Tick0, but without the recursive branch.
    /// </summary>
    BehaveResult Tick2(Tree sender)
    {
        rst2 = true;
        SetActiveComponent(2);

        BehaveResult r;
        switch(idx2)
        {
        case 0: r = Tick3(sender); break;
        case 1: r = Tick13(sender); break;
        default:
            Reset2(sender);
            return BehaveResult.Success;
        }
        switch(r)
        {
        case BehaveResult.Success:
            // Example: Tick3 returns Success with idx2 at 0, so idx2 becomes 1 and the tick ends
            // Running. The next tick calls Tick13, and its Success makes idx2 2, which resets the
            // sequence and returns Success to Tick1.
            idx2++;
            if(idx2 >= 2)
            {
                Reset2(sender);
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset2(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both children in order; Reset3 reaches the whole WhileNotCreative branch.
    /// </summary>
    void Reset2(Tree sender)
    {
        if(!rst2) return;
        idx2 = 0;
        Reset3(sender);
        Reset13(sender);
        rst2 = false;
    }
    /// <summary>
    /// Decorator node for id 45, which ReflectForwards pairs with WhileNotCreativeDecorator, around
    /// the Tick4 sequence. It follows the same result rules as Tick1: a decorator Failure gives
    /// Success, and Running keeps ticking the child.
    /// </summary>
    BehaveResult Tick3(Tree sender)
    {
        rst3 = true;
        SetActiveComponent(3);
        var r = sender.TickAgent(45, init3, sender, string.Empty, 0f);
        sender.LastTickedDecorator = 45;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick4(sender))
            {
            case BehaveResult.Success:
                Reset3(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset3(sender);
                return BehaveResult.Failure;
            default:
                init3 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset3(sender);
            return BehaveResult.Success;
        default:
            switch(Tick4(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset4(sender);
                break;
            }
            init3 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init3 true again, resets the handler for id 45, then the Tick4 sequence.
    /// </summary>
    void Reset3(Tree sender)
    {
        if(!rst3) return;
        init3 = true;
        sender.ResetAgent(45, sender, string.Empty, 0f);
        Reset4(sender);
        rst3 = false;
    }
    /// <summary>
    /// Sequence of two decorators: Tick5 with id 55, then Tick7 with id 50. On every tick it first
    /// writes 1 to the sender's ActiveContext, which this class stores without a range check; Reset
    /// returns the context to Unknown.
    /// </summary>
    BehaveResult Tick4(Tree sender)
    {
        rst4 = true;
        SetActiveComponent(4);
        sender.ActiveContext = 1;

        BehaveResult r;
        switch(idx4)
        {
        case 0: r = Tick5(sender); break;
        case 1: r = Tick7(sender); break;
        default:
            Reset4(sender);
            return BehaveResult.Success;
        }
        switch(r)
        {
        case BehaveResult.Success:
            idx4++;
            if(idx4 >= 2)
            {
                Reset4(sender);
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset4(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset4(Tree sender)
    {
        if(!rst4) return;
        idx4 = 0;
        Reset5(sender);
        Reset7(sender);
        rst4 = false;
    }
    /// <summary>
    /// Decorator node for id 55, which ReflectForwards pairs with WhileTargetNotInRangeDecorator,
    /// around ref6. The float argument 10f goes to sender.TickAgent, which on this class holds it
    /// in activeFloatParameter while the handler runs; Reset5 passes the same value.
    /// </summary>
    BehaveResult Tick5(Tree sender)
    {
        rst5 = true;
        SetActiveComponent(5);
        var r = sender.TickAgent(55, init5, sender, string.Empty, 10f);
        sender.LastTickedDecorator = 55;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick6(sender))
            {
            case BehaveResult.Success:
                Reset5(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset5(sender);
                return BehaveResult.Failure;
            default:
                init5 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset5(sender);
            return BehaveResult.Success;
        default:
            switch(Tick6(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset6(sender);
                break;
            }
            init5 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init5 true again, resets the handler for id 55 with the same parameters used when
    /// ticking, then the ref6 subtree.
    /// </summary>
    void Reset5(Tree sender)
    {
        if(!rst5) return;
        init5 = true;
        sender.ResetAgent(55, sender, string.Empty, 10f);
        Reset6(sender);
        rst5 = false;
    }
    /// <summary>
    /// Reference node: ticks the ref6 subtree with the sender's active agent and data. It resets
    /// the subtree as soon as the subtree succeeds or fails, so a later visit starts it fresh.
    /// </summary>
    BehaveResult Tick6(Tree sender)
    {
        rst6 = true;
        SetActiveComponent(6);
        // Runs inside the outer Tick, so sender.ActiveAgent and ActiveData are the values Tick
        // stored when sender is this tree.
        var r = ref6.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(r)
        {
        case BehaveResult.Success:
            Reset6(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset6(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Passes the reset on to the subtree only if this node was ticked since its last reset.
    /// </summary>
    void Reset6(Tree sender)
    {
        if(!rst6) return;
        ref6.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst6 = false;
    }
    /// <summary>
    /// Decorator node for id 50, which ReflectForwards pairs with WhileTargetInRangeDecorator,
    /// around the Tick8 sequence, ticked with 10f like Tick5. If its decorator fails, the node
    /// gives Success, which ends the Tick4 sequence with Success.
    /// </summary>
    BehaveResult Tick7(Tree sender)
    {
        rst7 = true;
        SetActiveComponent(7);
        var r = sender.TickAgent(50, init7, sender, string.Empty, 10f);
        sender.LastTickedDecorator = 50;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick8(sender))
            {
            case BehaveResult.Success:
                Reset7(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset7(sender);
                return BehaveResult.Failure;
            default:
                init7 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset7(sender);
            return BehaveResult.Success;
        default:
            switch(Tick8(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset8(sender);
                break;
            }
            init7 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init7 true again, resets the handler for id 50 with 10f, then the Tick8 sequence.
    /// </summary>
    void Reset7(Tree sender)
    {
        if(!rst7) return;
        init7 = true;
        sender.ResetAgent(50, sender, string.Empty, 10f);
        Reset8(sender);
        rst7 = false;
    }
    /// <summary>
    /// Sequence of Tick9 with id 43, then Tick11 with id 46. Moving from the first to the second
    /// takes one Running tick, as in Tick2.
    /// </summary>
    BehaveResult Tick8(Tree sender)
    {
        rst8 = true;
        SetActiveComponent(8);

        BehaveResult r;
        switch(idx8)
        {
        case 0: r = Tick9(sender); break;
        case 1: r = Tick11(sender); break;
        default:
            Reset8(sender);
            return BehaveResult.Success;
        }
        switch(r)
        {
        case BehaveResult.Success:
            idx8++;
            if(idx8 >= 2)
            {
                Reset8(sender);
                return BehaveResult.Success;
            }
            else
            {
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset8(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset8(Tree sender)
    {
        if(!rst8) return;
        idx8 = 0;
        Reset9(sender);
        Reset11(sender);
        rst8 = false;
    }
    /// <summary>
    /// Decorator node for id 43, which ReflectForwards pairs with WhileHealthDecorator, around the
    /// ref10 subtree, ticked and reset with the float argument 0.33f. Its Failure gives Success, so
    /// Tick8 moves on to Tick11 on the next tick.
    /// </summary>
    BehaveResult Tick9(Tree sender)
    {
        rst9 = true;
        SetActiveComponent(9);
        var r = sender.TickAgent(43, init9, sender, string.Empty, 0.33f);
        sender.LastTickedDecorator = 43;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick10(sender))
            {
            case BehaveResult.Success:
                Reset9(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset9(sender);
                return BehaveResult.Failure;
            default:
                init9 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset9(sender);
            return BehaveResult.Success;
        default:
            switch(Tick10(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset10(sender);
                break;
            }
            init9 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init9 true again, resets the handler for id 43 with 0.33f, then ref10.
    /// </summary>
    void Reset9(Tree sender)
    {
        if(!rst9) return;
        init9 = true;
        sender.ResetAgent(43, sender, string.Empty, 0.33f);
        Reset10(sender);
        rst9 = false;
    }
    /// <summary>
    /// Reference node for the ref10 subtree; same pattern as Tick6, with its own instance and reset
    /// flag.
    /// </summary>
    BehaveResult Tick10(Tree sender)
    {
        rst10 = true;
        SetActiveComponent(10);
        var r = ref10.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(r)
        {
        case BehaveResult.Success:
            Reset10(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset10(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset10(Tree sender)
    {
        if(!rst10) return;
        ref10.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst10 = false;
    }
    /// <summary>
    /// Decorator node for id 46, which ReflectForwards pairs with WhileNotHealthDecorator, around
    /// ref12, with the same 0.33f argument as Tick9. Its Success or Failure ends Tick8, which then
    /// ends Tick7 with that result.
    /// </summary>
    BehaveResult Tick11(Tree sender)
    {
        rst11 = true;
        SetActiveComponent(11);
        var r = sender.TickAgent(46, init11, sender, string.Empty, 0.33f);
        sender.LastTickedDecorator = 46;
        switch(r)
        {
        case BehaveResult.Success:
            switch(Tick12(sender))
            {
            case BehaveResult.Success:
                Reset11(sender);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset11(sender);
                return BehaveResult.Failure;
            default:
                init11 = false;
                return BehaveResult.Running;
            }
        case BehaveResult.Failure:
            Reset11(sender);
            return BehaveResult.Success;
        default:
            switch(Tick12(sender))
            {
            case BehaveResult.Success:
            case BehaveResult.Failure:
                Reset12(sender);
                break;
            }
            init11 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Sets init11 true again, resets the handler for id 46 with 0.33f, then ref12.
    /// </summary>
    void Reset11(Tree sender)
    {
        if(!rst11) return;
        init11 = true;
        sender.ResetAgent(46, sender, string.Empty, 0.33f);
        Reset12(sender);
        rst11 = false;
    }
    /// <summary>
    /// Reference node for ref12, the last leaf of the Tick8 sequence.
    /// </summary>
    BehaveResult Tick12(Tree sender)
    {
        rst12 = true;
        SetActiveComponent(12);
        var r = ref12.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(r)
        {
        case BehaveResult.Success:
            Reset12(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset12(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset12(Tree sender)
    {
        if(!rst12) return;
        ref12.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst12 = false;
    }
    /// <summary>
    /// Reference node for ref13, the second step of Tick2; it is a separate instance from ref6,
    /// though of the same type.
    /// </summary>
    BehaveResult Tick13(Tree sender)
    {
        rst13 = true;
        SetActiveComponent(13);
        var r = ref13.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(r)
        {
        case BehaveResult.Success:
            Reset13(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset13(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    void Reset13(Tree sender)
    {
        if(!rst13) return;
        ref13.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst13 = false;
    }
    /// <summary>
    /// Reference node for ref14, the second step of the root sequence; its Success completes the
    /// whole tree.
    /// </summary>
    BehaveResult Tick14(Tree sender)
    {
        rst14 = true;
        SetActiveComponent(14);
        var r = ref14.Tick(sender.ActiveAgent, sender, sender.ActiveData);
        switch(r)
        {
        case BehaveResult.Success:
            Reset14(sender);
            return BehaveResult.Success;
        case BehaveResult.Failure:
            Reset14(sender);
            return BehaveResult.Failure;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Called from Reset0 after Reset1, so this subtree is reset last.
    /// </summary>
    void Reset14(Tree sender)
    {
        if(!rst14) return;
        ref14.Reset(sender.ActiveAgent, sender, sender.ActiveData);
        rst14 = false;
    }
}
