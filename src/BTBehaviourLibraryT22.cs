/// <summary>
/// Runs a fixed seven-step sequence for one agent, ticking actions by ID in order: Stop,
/// StartAnimation with "Die", DieEffect, NotifyDeath, AdjustExperience, Wait with float 1, then
/// Destroy. Tick sets the per-call agent, data and time, runs the sequence through Tick0, clears
/// them, and then performs any Reset that was requested while ticking. Each step calls
/// sender.TickAgent, which for this class dispatches an action ID to a registered delegate, else to
/// the BABehaviourLibrary_BehaviourImpl method for that action, else to the agent's generic Tick.
/// Delegates are stored by SetInitForward, SetTickForward and SetResetForward, or bound by name
/// through ReflectForwards, and ResetForwards clears them. Progress lives in idx0 plus per-step
/// init and reset flags, so a step that returns Running is resumed on the next Tick.
/// </summary>
public class BTBehaviourLibraryT22 : Behave.Runtime.Tree {
    private float activeFloatParameter;
    private Behave.Runtime.IAgent activeAgent;
    private object activeData;
    private Behave.Runtime.Tree activeReferenceTree;
    /// <summary>
    /// Set from Resources.Time at the start of every Tick, before the sequence runs, so it records
    /// when the current or latest pass began.
    /// </summary>
    private float lastTickTime;
    /// <summary>
    /// Holds the int of whichever of LastTickedAction or LastTickedDecorator was set most recently;
    /// Reset puts the typed values back to Unknown but does not touch this field.
    /// </summary>
    private int lastTicked;
    /// <summary>
    /// True only while Tick is running the sequence; Reset checks it so that it defers itself
    /// instead of changing step state in the middle of a pass.
    /// </summary>
    private bool tickActive;
    /// <summary>
    /// Set when Reset is called during a pass; Tick checks it after clearing tickActive and then
    /// runs the full reset.
    /// </summary>
    private bool resetRequest;
    /// <summary>
    /// The init flag of the TickAgent call in progress, exposed through TickInit.
    /// </summary>
    private bool init;
    /// <summary>
    /// Each action has three optional delegates: the AIF one runs when a step starts a new run, the
    /// ATF one runs on every tick, and the ARF one replaces the agent's reset handling. When one is
    /// null, TickAgent and ResetAgent fall back to the typed agent methods or the agent's generic
    /// Tick and Reset.
    /// </summary>
    private Behave.Runtime.TickForward AIFStop;
    private Behave.Runtime.TickForward ATFStop;
    private Behave.Runtime.ResetForward ARFStop;
    private Behave.Runtime.TickForward AIFDieEffect;
    private Behave.Runtime.TickForward ATFDieEffect;
    private Behave.Runtime.ResetForward ARFDieEffect;
    private Behave.Runtime.TickForward AIFNotifyDeath;
    private Behave.Runtime.TickForward ATFNotifyDeath;
    private Behave.Runtime.ResetForward ARFNotifyDeath;
    private Behave.Runtime.TickForward AIFAdjustExperience;
    private Behave.Runtime.TickForward ATFAdjustExperience;
    private Behave.Runtime.ResetForward ARFAdjustExperience;
    private Behave.Runtime.TickForward AIFWait;
    private Behave.Runtime.TickForward ATFWait;
    private Behave.Runtime.ResetForward ARFWait;
    private Behave.Runtime.TickForward AIFDestroy;
    private Behave.Runtime.TickForward ATFDestroy;
    private Behave.Runtime.ResetForward ARFDestroy;
    private Behave.Runtime.TickForward AIFStartAnimation;
    private Behave.Runtime.TickForward ATFStartAnimation;
    private Behave.Runtime.ResetForward ARFStartAnimation;
    /// <summary>
    /// Index of the step to tick next, 0 to 6; Tick0 advances it on Success and Reset0 returns it
    /// to 0.
    /// </summary>
    private int idx0;
    /// <summary>
    /// rst0 records that the sequence has been ticked since its last reset, and rst1 to rst7 do the
    /// same for each step, so the Reset methods only call ResetAgent for steps that actually ran.
    /// </summary>
    private bool rst0;
    private bool rst1;
    private bool rst2;
    private bool rst3;
    private bool rst4;
    private bool rst5;
    private bool rst6;
    private bool rst7;
    /// <summary>
    /// Core.Init runs before base.Init so the runtime is set up before the agent is bound; with
    /// reflectAgent true, forward delegates are looked up on the agent by action name.
    /// </summary>
    internal BTBehaviourLibraryT22(Behave.Runtime.IAgent agent, bool reflectAgent) {
        Behave.Runtime.Core.Init();
        base.Init(agent);
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// A general agent gets reflected delegates, since without them TickAgent can only fall back to
    /// the agent's generic Tick.
    /// </summary>
    internal BTBehaviourLibraryT22(Behave.Runtime.IAgent agent) : this(agent, true) {
    }
    /// <summary>
    /// A BABehaviourLibrary_BehaviourImpl agent skips reflection because TickAgent and ResetAgent
    /// call its typed action methods directly whenever no delegate is set.
    /// </summary>
    internal BTBehaviourLibraryT22(BABehaviourLibrary_BehaviourImpl agent) : this(agent, false) {
    }
    /// <summary>
    /// -1 means no step is active; SetActiveComponent sets it to the component being ticked, 0 for
    /// the sequence and 1 to 7 for its steps.
    /// </summary>
    private int activeComponent = -1;
    /// <summary>
    /// The action ID of the TickAgent or ResetAgent call in progress, and -1 between calls.
    /// </summary>
    private int activeID = -1;
    private string activeStringParameter = string.Empty;
    /// <summary>
    /// Stored as the library's context enum and exposed as an int through ActiveContext; Reset puts
    /// it back to Unknown.
    /// </summary>
    private BLBehaviourLibrary.ContextType activeContext = BLBehaviourLibrary.ContextType.Unknown;
    private BLBehaviourLibrary.ActionType lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
    private BLBehaviourLibrary.DecoratorType lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
    /// <summary>
    /// init1 to init7 tell each step whether its next TickAgent call should run the action's init
    /// handler; a step holds false only while its action keeps returning Running.
    /// </summary>
    private bool init1 = true;
    private bool init2 = true;
    private bool init3 = true;
    private bool init4 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init7 = true;
    /// <summary>
    /// Only initialises the runtime; base.Init is not called and no agent is bound.
    /// </summary>
    internal BTBehaviourLibraryT22() {
        Behave.Runtime.Core.Init();
    }
    public override System.Type LibraryActions {
        get {
            return typeof(BLBehaviourLibrary.ActionType);
        }
    }
    public override bool TickActive {
        get {
            return tickActive;
        }
    }
    public override int ActiveContext {
        get {
            return (int)activeContext;
        }
        set {
            activeContext = (BLBehaviourLibrary.ContextType)value;
        }
    }
    public override float Frequency {
        get {
            return 1f;
        }
    }
    public override int ActiveID {
        get {
            return activeID;
        }
    }
    public override string ActiveStringParameter {
        get {
            return activeStringParameter;
        }
    }
    public override float ActiveFloatParameter {
        get {
            return activeFloatParameter;
        }
    }
    public override Behave.Runtime.IAgent ActiveAgent {
        get {
            return activeAgent;
        }
    }
    public override object ActiveData {
        get {
            return activeData;
        }
    }
    public override int LastTicked {
        get {
            return lastTicked;
        }
    }
    public override int LastTickedAction {
        get {
            return (int)lastTickedAction;
        }
        // Writing an action ID, such as 27 written after the Stop step, also overwrites
        // lastTicked, so LastTicked reads that ID until another action or a decorator is written.
        set {
            lastTickedAction = (BLBehaviourLibrary.ActionType)value;
            lastTicked = (int)lastTickedAction;
        }
    }
    public override int LastTickedDecorator {
        get {
            return (int)lastTickedDecorator;
        }
        // Same as the action setter, for decorators; whichever of the two setters runs last
        // decides what LastTicked returns.
        set {
            lastTickedDecorator = (BLBehaviourLibrary.DecoratorType)value;
            lastTicked = (int)lastTickedDecorator;
        }
    }
    public override float LastTickTime {
        get {
            return lastTickTime;
        }
    }
    public override string Name {
        get {
            return "MOB/InsectDeath";
        }
    }
    public override string ToString() {
        return Name;
    }
    public override int ActiveComponent {
        get {
            return activeComponent;
        }
    }
    public override bool TickInit {
        get {
            return init;
        }
    }
    public override Behave.Runtime.Tree ActiveReferenceTree {
        get {
            return activeReferenceTree;
        }
    }
    public override int DataSize {
        get {
            return 71;
        }
    }
    public override bool DebugAvailable {
        get {
            return false;
        }
    }
    public override byte[] AssetData {
        get {
            return null;
        }
    }
    public override bool Plugged {
        get {
            return true;
        }
        // The setter ignores its value, so Plugged always reads true.
        set {
        }
    }
    /// <summary>
    /// Clearing activeReferenceTree keeps a reference tree set during an earlier component from
    /// being reported for the new one.
    /// </summary>
    private void SetActiveComponent(int id) {
        activeComponent = id;
        activeReferenceTree = null;
    }
    /// <summary>
    /// Runs one pass of the sequence. Example: if the DieEffect step returns Running, Tick0 returns
    /// Running with idx0 still 2, and the next Tick resumes that same step with its init flag
    /// false.
    /// </summary>
    public override Behave.Runtime.BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        tickActive = true;
        activeAgent = agent;
        activeData = data;
        lastTickTime = Behave.Runtime.Resources.Time;
        Behave.Runtime.BehaveResult result = Tick0(sender);
        // activeAgent and activeData only hold values during the pass, so ActiveAgent and
        // ActiveData read null outside a tick.
        activeData = null;
        activeAgent = null;
        tickActive = false;
        // A Reset called from inside the pass was deferred; it runs here with this call's agent,
        // sender and data, after tickActive is false so it is not deferred a second time.
        if (resetRequest) {
            Reset(agent, sender, data);
        }
        return result;
    }
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Resetting while Tick0 is on the stack would change idx0 and the step flags under it, so
        // the request is only recorded and carried out by Tick once the pass ends.
        if (tickActive) {
            resetRequest = true;
            return;
        }
        resetRequest = false;
        activeAgent = agent;
        activeData = data;
        // Reset0 does nothing unless the sequence was ticked since its last reset, so a second
        // Reset in a row only clears the fields below.
        Reset0(sender);
        activeData = null;
        activeAgent = null;
        lastTickedAction = BLBehaviourLibrary.ActionType.Unknown;
        lastTickedDecorator = BLBehaviourLibrary.DecoratorType.Unknown;
        activeContext = BLBehaviourLibrary.ContextType.Unknown;
    }
    /// <summary>
    /// Dispatches one action by ID. With init true, the action's init handler runs first, and a
    /// Failure from it ends the call with Failure without ticking. Otherwise the tick handler
    /// decides the result: the ATF delegate if set, else the typed agent method, else the agent's
    /// generic Tick.
    /// </summary>
    public override Behave.Runtime.BehaveResult TickAgent(int id, bool init, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        Behave.Runtime.BehaveResult result = Behave.Runtime.BehaveResult.Success;
        activeID = id;
        // this.init is needed because the parameter of the same name hides the field.
        this.init = init;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        // Handled IDs are 27 Stop, 25 StartAnimation, 8 DieEffect, 7 Destroy, 17 NotifyDeath, 1
        // AdjustExperience and 31 Wait, the same set as in ResetAgent and the Set*Forward methods.
        switch (id) {
            case 27:
                if (init) {
                    if (AIFStop != null) {
                        if (AIFStop.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStopAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                // The tick handler also runs on the first call, right after a successful init, so
                // a step can finish in the same tick it starts.
                if (ATFStop != null) {
                    result = ATFStop.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStopAction(sender);
                }
                else {
                    // Last fallback: the agent's own Tick, whose result becomes the action's
                    // result.
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 25:
                if (init) {
                    if (AIFStartAnimation != null) {
                        if (AIFStartAnimation.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitStartAnimationAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFStartAnimation != null) {
                    result = ATFStartAnimation.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickStartAnimationAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 8:
                if (init) {
                    if (AIFDieEffect != null) {
                        if (AIFDieEffect.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDieEffectAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFDieEffect != null) {
                    result = ATFDieEffect.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDieEffectAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 7:
                if (init) {
                    if (AIFDestroy != null) {
                        if (AIFDestroy.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitDestroyAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFDestroy != null) {
                    result = ATFDestroy.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickDestroyAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 17:
                if (init) {
                    if (AIFNotifyDeath != null) {
                        if (AIFNotifyDeath.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitNotifyDeathAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFNotifyDeath != null) {
                    result = ATFNotifyDeath.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickNotifyDeathAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 1:
                if (init) {
                    if (AIFAdjustExperience != null) {
                        if (AIFAdjustExperience.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitAdjustExperienceAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFAdjustExperience != null) {
                    result = ATFAdjustExperience.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickAdjustExperienceAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            case 31:
                if (init) {
                    if (AIFWait != null) {
                        if (AIFWait.Invoke(sender) == Behave.Runtime.BehaveResult.Failure) {
                            result = Behave.Runtime.BehaveResult.Failure;
                            break;
                        }
                    }
                    else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl && ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).InitWaitAction(sender) == Behave.Runtime.BehaveResult.Failure) {
                        result = Behave.Runtime.BehaveResult.Failure;
                        break;
                    }
                }
                if (ATFWait != null) {
                    result = ATFWait.Invoke(sender);
                }
                else if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    result = ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).TickWaitAction(sender);
                }
                else {
                    result = sender.ActiveAgent.Tick(sender);
                }
                break;
            // Any other ID is logged and fails, which makes the calling step return Failure and
            // Tick0 reset the whole sequence.
            default:
                Behave.Runtime.Resources.LogError("Tree evaluation error: Invalid ID: " + id);
                result = Behave.Runtime.BehaveResult.Failure;
                break;
        }
        // Clearing these means ActiveID, ActiveStringParameter and ActiveFloatParameter only carry
        // the call's values while its handlers run.
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0f;
        return result;
    }
    /// <summary>
    /// Resets one action by ID. A registered ARF delegate replaces all other reset handling and
    /// returns at once, so the agent's Reset is not called in that case. Otherwise the typed
    /// agent's reset method runs when the agent has that type, and then the agent's Reset runs,
    /// also for IDs without a case.
    /// </summary>
    public override void ResetAgent(int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter) {
        activeID = id;
        activeStringParameter = stringParameter;
        activeFloatParameter = floatParameter;
        switch (id) {
            case 27:
                if (ARFStop != null) {
                    ARFStop.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStopAction(sender);
                }
                break;
            case 25:
                if (ARFStartAnimation != null) {
                    ARFStartAnimation.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetStartAnimationAction(sender);
                }
                break;
            case 8:
                if (ARFDieEffect != null) {
                    ARFDieEffect.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDieEffectAction(sender);
                }
                break;
            case 7:
                if (ARFDestroy != null) {
                    ARFDestroy.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetDestroyAction(sender);
                }
                break;
            case 17:
                if (ARFNotifyDeath != null) {
                    ARFNotifyDeath.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetNotifyDeathAction(sender);
                }
                break;
            case 1:
                if (ARFAdjustExperience != null) {
                    ARFAdjustExperience.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetAdjustExperienceAction(sender);
                }
                break;
            case 31:
                if (ARFWait != null) {
                    ARFWait.Invoke(sender);
                    activeID = -1;
                    return;
                }
                if (sender.ActiveAgent is BABehaviourLibrary_BehaviourImpl) {
                    ((BABehaviourLibrary_BehaviourImpl)sender.ActiveAgent).ResetWaitAction(sender);
                }
                break;
        }
        // Reached after the typed reset and for unknown IDs; this is the one place the generic
        // agent Reset is called.
        sender.ActiveAgent.Reset(sender);
        activeID = -1;
        activeStringParameter = string.Empty;
        activeFloatParameter = 0f;
    }
    /// <summary>
    /// Stores the init delegate for an action ID, and passing null clears it. For an ID this
    /// library has no action for, it stores nothing and returns false.
    /// </summary>
    public override bool SetInitForward(int id, Behave.Runtime.TickForward init) {
        switch (id) {
            case 27:
                AIFStop = init;
                break;
            case 25:
                AIFStartAnimation = init;
                break;
            case 8:
                AIFDieEffect = init;
                break;
            case 7:
                AIFDestroy = init;
                break;
            case 17:
                AIFNotifyDeath = init;
                break;
            case 1:
                AIFAdjustExperience = init;
                break;
            case 31:
                AIFWait = init;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same ID mapping as SetInitForward, for the per-tick delegates.
    /// </summary>
    public override bool SetTickForward(int id, Behave.Runtime.TickForward tick) {
        switch (id) {
            case 27:
                ATFStop = tick;
                break;
            case 25:
                ATFStartAnimation = tick;
                break;
            case 8:
                ATFDieEffect = tick;
                break;
            case 7:
                ATFDestroy = tick;
                break;
            case 17:
                ATFNotifyDeath = tick;
                break;
            case 1:
                ATFAdjustExperience = tick;
                break;
            case 31:
                ATFWait = tick;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// Same ID mapping as SetInitForward, for the reset delegates.
    /// </summary>
    public override bool SetResetForward(int id, Behave.Runtime.ResetForward reset) {
        switch (id) {
            case 27:
                ARFStop = reset;
                break;
            case 25:
                ARFStartAnimation = reset;
                break;
            case 8:
                ARFDieEffect = reset;
                break;
            case 7:
                ARFDestroy = reset;
                break;
            case 17:
                ARFNotifyDeath = reset;
                break;
            case 1:
                ARFAdjustExperience = reset;
                break;
            case 31:
                ARFWait = reset;
                break;
            default:
                return false;
        }
        return true;
    }
    /// <summary>
    /// A null target registers nothing. Each call asks the base class to bind the target's members
    /// for that action name to the action's ID; the calls don't depend on each other's order.
    /// </summary>
    public override void ReflectForwards(object target) {
        if (target != null) {
            base.ReflectForwards(target, 27, "StopAction");
            base.ReflectForwards(target, 8, "DieEffectAction");
            base.ReflectForwards(target, 17, "NotifyDeathAction");
            base.ReflectForwards(target, 1, "AdjustExperienceAction");
            base.ReflectForwards(target, 31, "WaitAction");
            base.ReflectForwards(target, 7, "DestroyAction");
            base.ReflectForwards(target, 25, "StartAnimationAction");
        }
    }
    /// <summary>
    /// Calls Resources.ClearDelegate on each of the 21 delegate fields, three per action, with the
    /// target, passing each field by reference so it can be replaced in place.
    /// </summary>
    public override void ResetForwards(object target) {
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStop, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDieEffect, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFNotifyDeath, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFAdjustExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFAdjustExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFAdjustExperience, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFWait, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFDestroy, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref AIFStartAnimation, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.TickForward>(ref ATFStartAnimation, target);
        Behave.Runtime.Resources.ClearDelegate<Behave.Runtime.ResetForward>(ref ARFStartAnimation, target);
    }
    /// <summary>
    /// Runs the step at idx0. A Success moves to the next step and returns Running, so one step
    /// completes per Tick, except that after step 1 succeeds the next step is ticked at once. When
    /// the seventh step succeeds, the sequence resets and returns Success; any Failure resets it
    /// and returns Failure.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick0(Behave.Runtime.Tree sender) {
        // Set before ticking so that a later Reset0 will clear idx0 and the steps.
        rst0 = true;
        SetActiveComponent(0);
        Behave.Runtime.BehaveResult result;
        switch (idx0) {
            case 0:
                result = Tick1(sender);
                break;
            case 1:
                result = Tick2(sender);
                break;
            case 2:
                result = Tick3(sender);
                break;
            case 3:
                result = Tick4(sender);
                break;
            case 4:
                result = Tick5(sender);
                break;
            case 5:
                result = Tick6(sender);
                break;
            case 6:
                result = Tick7(sender);
                break;
            // An idx0 outside 0 to 6 restarts the sequence and counts as Success.
            default:
                Reset0(sender);
                return Behave.Runtime.BehaveResult.Success;
        }
        switch (result) {
            case Behave.Runtime.BehaveResult.Success:
                idx0++;
                // Example: Destroy at idx0 6 succeeds, idx0 becomes 7, and the sequence resets and
                // returns Success.
                if (idx0 >= 7) {
                    Reset0(sender);
                    return Behave.Runtime.BehaveResult.Success;
                }
                // idx0 - 1 is the step that just succeeded. Example: StartAnimation at idx0 1
                // succeeds, idx0 becomes 2, and the recursive call ticks DieEffect in the same
                // pass. After any other step, Running is returned and the next step waits for the
                // next Tick.
                if (idx0 - 1 == 1) {
                    return Tick0(sender);
                }
                return Behave.Runtime.BehaveResult.Running;
            case Behave.Runtime.BehaveResult.Failure:
                Reset0(sender);
                return Behave.Runtime.BehaveResult.Failure;
            default:
                // Running from a step leaves idx0 unchanged so the same step resumes next time.
                return Behave.Runtime.BehaveResult.Running;
        }
    }
    /// <summary>
    /// Skipped when nothing was ticked since the last reset. Each of Reset1 to Reset7 checks its
    /// own flag, so only steps that ran reach ResetAgent.
    /// </summary>
    private void Reset0(Behave.Runtime.Tree sender) {
        if (!rst0) {
            return;
        }
        idx0 = 0;
        Reset1(sender);
        Reset2(sender);
        Reset3(sender);
        Reset4(sender);
        Reset5(sender);
        Reset6(sender);
        Reset7(sender);
        rst0 = false;
    }
    /// <summary>
    /// Ticks Stop, ID 27. The init flag is passed to TickAgent so the action's init handler runs
    /// only when a run of the step begins.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick1(Behave.Runtime.Tree sender) {
        rst1 = true;
        SetActiveComponent(1);
        Behave.Runtime.BehaveResult result = sender.TickAgent(27, init1, sender, string.Empty, 0f);
        // Set after TickAgent returns, recording this action on the sender as the last one ticked.
        sender.LastTickedAction = 27;
        // Running leaves init1 false, so the next tick continues the action without
        // re-initialising it; Success or Failure sets it true again.
        init1 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            // A finished action is reset at once, which also restores init1 and clears rst1, so
            // Reset0 won't reset it again.
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset1(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Restores init1 and resets the action on the sender; the guard keeps a step that was never
    /// ticked from being reset.
    /// </summary>
    private void Reset1(Behave.Runtime.Tree sender) {
        if (!rst1) {
            return;
        }
        init1 = true;
        sender.ResetAgent(27, sender, string.Empty, 0f);
        rst1 = false;
    }
    /// <summary>
    /// Ticks StartAnimation, ID 25, with string parameter "Die"; Reset2 passes the same parameter
    /// to ResetAgent.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick2(Behave.Runtime.Tree sender) {
        rst2 = true;
        SetActiveComponent(2);
        Behave.Runtime.BehaveResult result = sender.TickAgent(25, init2, sender, "Die", 0f);
        sender.LastTickedAction = 25;
        init2 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset2(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    private void Reset2(Behave.Runtime.Tree sender) {
        if (!rst2) {
            return;
        }
        init2 = true;
        sender.ResetAgent(25, sender, "Die", 0f);
        rst2 = false;
    }
    /// <summary>
    /// Ticks DieEffect, ID 8, in the same pattern as Tick1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick3(Behave.Runtime.Tree sender) {
        rst3 = true;
        SetActiveComponent(3);
        Behave.Runtime.BehaveResult result = sender.TickAgent(8, init3, sender, string.Empty, 0f);
        sender.LastTickedAction = 8;
        init3 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset3(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset3(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    private void Reset3(Behave.Runtime.Tree sender) {
        if (!rst3) {
            return;
        }
        init3 = true;
        sender.ResetAgent(8, sender, string.Empty, 0f);
        rst3 = false;
    }
    /// <summary>
    /// Ticks NotifyDeath, ID 17, in the same pattern as Tick1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick4(Behave.Runtime.Tree sender) {
        rst4 = true;
        SetActiveComponent(4);
        Behave.Runtime.BehaveResult result = sender.TickAgent(17, init4, sender, string.Empty, 0f);
        sender.LastTickedAction = 17;
        init4 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset4(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    private void Reset4(Behave.Runtime.Tree sender) {
        if (!rst4) {
            return;
        }
        init4 = true;
        sender.ResetAgent(17, sender, string.Empty, 0f);
        rst4 = false;
    }
    /// <summary>
    /// Ticks AdjustExperience, ID 1, in the same pattern as Tick1.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick5(Behave.Runtime.Tree sender) {
        rst5 = true;
        SetActiveComponent(5);
        Behave.Runtime.BehaveResult result = sender.TickAgent(1, init5, sender, string.Empty, 0f);
        sender.LastTickedAction = 1;
        init5 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset5(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset5(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    private void Reset5(Behave.Runtime.Tree sender) {
        if (!rst5) {
            return;
        }
        init5 = true;
        sender.ResetAgent(1, sender, string.Empty, 0f);
        rst5 = false;
    }
    /// <summary>
    /// Ticks Wait, ID 31, with float parameter 1, readable through ActiveFloatParameter while its
    /// handlers run; Reset6 passes the same value.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick6(Behave.Runtime.Tree sender) {
        rst6 = true;
        SetActiveComponent(6);
        Behave.Runtime.BehaveResult result = sender.TickAgent(31, init6, sender, string.Empty, 1f);
        sender.LastTickedAction = 31;
        init6 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset6(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    private void Reset6(Behave.Runtime.Tree sender) {
        if (!rst6) {
            return;
        }
        init6 = true;
        sender.ResetAgent(31, sender, string.Empty, 1f);
        rst6 = false;
    }
    /// <summary>
    /// Ticks Destroy, ID 7, the final step; its Success ends the sequence in Tick0.
    /// </summary>
    private Behave.Runtime.BehaveResult Tick7(Behave.Runtime.Tree sender) {
        rst7 = true;
        SetActiveComponent(7);
        Behave.Runtime.BehaveResult result = sender.TickAgent(7, init7, sender, string.Empty, 0f);
        sender.LastTickedAction = 7;
        init7 = result != Behave.Runtime.BehaveResult.Running;
        if (result == Behave.Runtime.BehaveResult.Success) {
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Success;
        }
        if (result == Behave.Runtime.BehaveResult.Failure) {
            Reset7(sender);
            return Behave.Runtime.BehaveResult.Failure;
        }
        return Behave.Runtime.BehaveResult.Running;
    }
    /// <summary>
    /// Last of the guarded step resets that Reset0 calls in order.
    /// </summary>
    private void Reset7(Behave.Runtime.Tree sender) {
        if (!rst7) {
            return;
        }
        init7 = true;
        sender.ResetAgent(7, sender, string.Empty, 0f);
        rst7 = false;
    }
}
