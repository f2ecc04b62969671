/*
 * Declares the agent side of BLBehaviourLibrary as an abstract base: the three IAgent members plus
 * an Init, Tick and Reset method for each action and each decorator, all taking the calling Tree.
 * Every member is abstract, and the class has no fields or constructor, so a concrete agent must
 * override all of them and hold all state itself. Init and Tick methods return BehaveResult and
 * fit the TickForward delegate. Reset methods return void and fit ResetForward, so each can be
 * wrapped as the hook for its id. The actions come first in alphabetical order, then the
 * decorators.
 */
using Behave.Runtime;

/// <summary>
/// Agent blueprint for BLBehaviourLibrary. The game's agents derive from it; its trees call
/// these typed methods for an action or decorator that has no hook bound.
/// </summary>
public abstract class BABehaviourLibrary_BehaviourImpl : IAgent
{
	/// <summary>
	/// Generic per-id tick for any id not served by a hook. An override learns which action or
	/// decorator is asked, and with what arguments, from sender's ActiveID, ActiveStringParameter
	/// and ActiveFloatParameter, as ExampleAgent's NameOf and Parameters read them. It answers with
	/// Running, Success or Failure.
	/// </summary>
	public abstract BehaveResult Tick(Tree sender);

	/// <summary>
	/// Generic reset counterpart of Tick, with no result; an override reads the same Active
	/// properties of sender to learn which id is being reset.
	/// </summary>
	public abstract void Reset(Tree sender);

	/// <summary>
	/// An override must return the id of the branch to run, chosen from IDs. ExampleAgent, for
	/// comparison, always returns IDs[0], the first id passed.
	/// </summary>
	public abstract int SelectTopPriority(Tree sender, params int[] IDs);

	/// <summary>
	/// Each action and decorator gets a triple in the order Init, Tick, Reset, named by its base
	/// name with a prefix: AdjustExperienceAction gives InitAdjustExperienceAction,
	/// TickAdjustExperienceAction and ResetAdjustExperienceAction. Tree.ReflectForwards(target, id,
	/// name) builds exactly these three names. It binds only public instance methods that take one
	/// Tree and return BehaveResult (Init, Tick) or void (Reset). Renaming an override or changing
	/// its signature leaves that hook unbound.
	/// </summary>
	public abstract BehaveResult InitAdjustExperienceAction(Tree sender);

	public abstract BehaveResult TickAdjustExperienceAction(Tree sender);

	/// <summary>
	/// Reset methods return nothing, so a reset cannot report a result. Any state that Init or Tick
	/// set up for the action has to live in the derived agent, because this class keeps none.
	/// </summary>
	public abstract void ResetAdjustExperienceAction(Tree sender);

	public abstract BehaveResult InitAnimateWizardAction(Tree sender);

	public abstract BehaveResult TickAnimateWizardAction(Tree sender);

	public abstract void ResetAnimateWizardAction(Tree sender);

	public abstract BehaveResult InitAttackAction(Tree sender);

	public abstract BehaveResult TickAttackAction(Tree sender);

	public abstract void ResetAttackAction(Tree sender);

	public abstract BehaveResult InitAttackMechRocketAction(Tree sender);

	public abstract BehaveResult TickAttackMechRocketAction(Tree sender);

	public abstract void ResetAttackMechRocketAction(Tree sender);

	public abstract BehaveResult InitAttackSnowballsAction(Tree sender);

	public abstract BehaveResult TickAttackSnowballsAction(Tree sender);

	public abstract void ResetAttackSnowballsAction(Tree sender);

	public abstract BehaveResult InitAttackWizardAction(Tree sender);

	public abstract BehaveResult TickAttackWizardAction(Tree sender);

	public abstract void ResetAttackWizardAction(Tree sender);

	public abstract BehaveResult InitDestroyAction(Tree sender);

	public abstract BehaveResult TickDestroyAction(Tree sender);

	public abstract void ResetDestroyAction(Tree sender);

	public abstract BehaveResult InitDieEffectAction(Tree sender);

	public abstract BehaveResult TickDieEffectAction(Tree sender);

	public abstract void ResetDieEffectAction(Tree sender);

	public abstract BehaveResult InitDragonSeekPlayerAction(Tree sender);

	public abstract BehaveResult TickDragonSeekPlayerAction(Tree sender);

	public abstract void ResetDragonSeekPlayerAction(Tree sender);

	public abstract BehaveResult InitDragonSeekTargetAction(Tree sender);

	public abstract BehaveResult TickDragonSeekTargetAction(Tree sender);

	public abstract void ResetDragonSeekTargetAction(Tree sender);

	public abstract BehaveResult InitEvadeTargetAction(Tree sender);

	public abstract BehaveResult TickEvadeTargetAction(Tree sender);

	public abstract void ResetEvadeTargetAction(Tree sender);

	public abstract BehaveResult InitFacePlayerAction(Tree sender);

	public abstract BehaveResult TickFacePlayerAction(Tree sender);

	public abstract void ResetFacePlayerAction(Tree sender);

	/// <summary>
	/// The base name is spelled FlyRandomDirHorisontal, and name-based binding matches it character
	/// for character, so an override must keep this exact spelling.
	/// </summary>
	public abstract BehaveResult InitFlyRandomDirHorisontalAction(Tree sender);

	public abstract BehaveResult TickFlyRandomDirHorisontalAction(Tree sender);

	public abstract void ResetFlyRandomDirHorisontalAction(Tree sender);

	public abstract BehaveResult InitJumpAction(Tree sender);

	public abstract BehaveResult TickJumpAction(Tree sender);

	public abstract void ResetJumpAction(Tree sender);

	public abstract BehaveResult InitJumpTowardTargetAction(Tree sender);

	public abstract BehaveResult TickJumpTowardTargetAction(Tree sender);

	public abstract void ResetJumpTowardTargetAction(Tree sender);

	public abstract BehaveResult InitNotifyDeathAction(Tree sender);

	public abstract BehaveResult TickNotifyDeathAction(Tree sender);

	public abstract void ResetNotifyDeathAction(Tree sender);

	public abstract BehaveResult InitPetExperienceAction(Tree sender);

	public abstract BehaveResult TickPetExperienceAction(Tree sender);

	public abstract void ResetPetExperienceAction(Tree sender);

	public abstract BehaveResult InitPetLoseExperienceAction(Tree sender);

	public abstract BehaveResult TickPetLoseExperienceAction(Tree sender);

	public abstract void ResetPetLoseExperienceAction(Tree sender);

	public abstract BehaveResult InitRandomRotateAction(Tree sender);

	public abstract BehaveResult TickRandomRotateAction(Tree sender);

	public abstract void ResetRandomRotateAction(Tree sender);

	public abstract BehaveResult InitSeekPlayerAction(Tree sender);

	public abstract BehaveResult TickSeekPlayerAction(Tree sender);

	public abstract void ResetSeekPlayerAction(Tree sender);

	public abstract BehaveResult InitSeekTargetAction(Tree sender);

	public abstract BehaveResult TickSeekTargetAction(Tree sender);

	public abstract void ResetSeekTargetAction(Tree sender);

	public abstract BehaveResult InitSendMessageAction(Tree sender);

	public abstract BehaveResult TickSendMessageAction(Tree sender);

	public abstract void ResetSendMessageAction(Tree sender);

	public abstract BehaveResult InitSpawnChildAction(Tree sender);

	public abstract BehaveResult TickSpawnChildAction(Tree sender);

	public abstract void ResetSpawnChildAction(Tree sender);

	public abstract BehaveResult InitStartAnimationAction(Tree sender);

	public abstract BehaveResult TickStartAnimationAction(Tree sender);

	public abstract void ResetStartAnimationAction(Tree sender);

	public abstract BehaveResult InitStartAnimationOnceAction(Tree sender);

	public abstract BehaveResult TickStartAnimationOnceAction(Tree sender);

	public abstract void ResetStartAnimationOnceAction(Tree sender);

	public abstract BehaveResult InitStopAction(Tree sender);

	public abstract BehaveResult TickStopAction(Tree sender);

	public abstract void ResetStopAction(Tree sender);

	public abstract BehaveResult InitTeleportFromTargetAction(Tree sender);

	public abstract BehaveResult TickTeleportFromTargetAction(Tree sender);

	public abstract void ResetTeleportFromTargetAction(Tree sender);

	public abstract BehaveResult InitWaitAction(Tree sender);

	/// <summary>
	/// ExampleAgent declares a TickWaitAction of this same shape without deriving from this class.
	/// Binding by name still picks it up for the Wait id in place of the generic Tick. The match
	/// goes by method name and signature, not by this base type.
	/// </summary>
	public abstract BehaveResult TickWaitAction(Tree sender);

	public abstract void ResetWaitAction(Tree sender);

	public abstract BehaveResult InitWalkRandomDirAction(Tree sender);

	public abstract BehaveResult TickWalkRandomDirAction(Tree sender);

	public abstract void ResetWalkRandomDirAction(Tree sender);

	/// <summary>
	/// Decorators follow the same Init, Tick, Reset pattern from here to the end. ExampleAgent
	/// tells them apart from actions by id through the library's IsAction and IsDecorator tests,
	/// and names them from DecoratorType.
	/// </summary>
	public abstract BehaveResult InitDurationDecorator(Tree sender);

	public abstract BehaveResult TickDurationDecorator(Tree sender);

	public abstract void ResetDurationDecorator(Tree sender);

	public abstract BehaveResult InitIfCanAttackDecorator(Tree sender);

	public abstract BehaveResult TickIfCanAttackDecorator(Tree sender);

	public abstract void ResetIfCanAttackDecorator(Tree sender);

	public abstract BehaveResult InitIfMobHighDecorator(Tree sender);

	public abstract BehaveResult TickIfMobHighDecorator(Tree sender);

	public abstract void ResetIfMobHighDecorator(Tree sender);

	public abstract BehaveResult InitIfPlayerHighDecorator(Tree sender);

	public abstract BehaveResult TickIfPlayerHighDecorator(Tree sender);

	public abstract void ResetIfPlayerHighDecorator(Tree sender);

	public abstract BehaveResult InitIfTargetHighDecorator(Tree sender);

	public abstract BehaveResult TickIfTargetHighDecorator(Tree sender);

	public abstract void ResetIfTargetHighDecorator(Tree sender);

	public abstract BehaveResult InitWhileAliveDecorator(Tree sender);

	public abstract BehaveResult TickWhileAliveDecorator(Tree sender);

	public abstract void ResetWhileAliveDecorator(Tree sender);

	/// <summary>
	/// WhileAngry and WhileNotAngry are separate abstract triples, as are WhileHealth and
	/// WhileNotHealth, and WhilePlayerInRange and WhilePlayerNotInRange. Each member of a pair must
	/// be overridden on its own, since nothing here derives one from the other.
	/// </summary>
	public abstract BehaveResult InitWhileAngryDecorator(Tree sender);

	public abstract BehaveResult TickWhileAngryDecorator(Tree sender);

	public abstract void ResetWhileAngryDecorator(Tree sender);

	public abstract BehaveResult InitWhileHaveRocketsDecorator(Tree sender);

	public abstract BehaveResult TickWhileHaveRocketsDecorator(Tree sender);

	public abstract void ResetWhileHaveRocketsDecorator(Tree sender);

	public abstract BehaveResult InitWhileHaveSnowballsDecorator(Tree sender);

	public abstract BehaveResult TickWhileHaveSnowballsDecorator(Tree sender);

	public abstract void ResetWhileHaveSnowballsDecorator(Tree sender);

	public abstract BehaveResult InitWhileHealthDecorator(Tree sender);

	public abstract BehaveResult TickWhileHealthDecorator(Tree sender);

	public abstract void ResetWhileHealthDecorator(Tree sender);

	public abstract BehaveResult InitWhileNotAngryDecorator(Tree sender);

	public abstract BehaveResult TickWhileNotAngryDecorator(Tree sender);

	public abstract void ResetWhileNotAngryDecorator(Tree sender);

	public abstract BehaveResult InitWhileNotCreativeDecorator(Tree sender);

	public abstract BehaveResult TickWhileNotCreativeDecorator(Tree sender);

	public abstract void ResetWhileNotCreativeDecorator(Tree sender);

	public abstract BehaveResult InitWhileNotHealthDecorator(Tree sender);

	public abstract BehaveResult TickWhileNotHealthDecorator(Tree sender);

	public abstract void ResetWhileNotHealthDecorator(Tree sender);

	public abstract BehaveResult InitWhileNotHitDecorator(Tree sender);

	public abstract BehaveResult TickWhileNotHitDecorator(Tree sender);

	public abstract void ResetWhileNotHitDecorator(Tree sender);

	public abstract BehaveResult InitWhilePlayerInRangeDecorator(Tree sender);

	public abstract BehaveResult TickWhilePlayerInRangeDecorator(Tree sender);

	public abstract void ResetWhilePlayerInRangeDecorator(Tree sender);

	public abstract BehaveResult InitWhilePlayerNotInRangeDecorator(Tree sender);

	public abstract BehaveResult TickWhilePlayerNotInRangeDecorator(Tree sender);

	public abstract void ResetWhilePlayerNotInRangeDecorator(Tree sender);

	public abstract BehaveResult InitWhileTargetInRangeDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetInRangeDecorator(Tree sender);

	public abstract void ResetWhileTargetInRangeDecorator(Tree sender);

	public abstract BehaveResult InitWhileTargetIsBiteDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetIsBiteDecorator(Tree sender);

	public abstract void ResetWhileTargetIsBiteDecorator(Tree sender);

	public abstract BehaveResult InitWhileTargetIsLootDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetIsLootDecorator(Tree sender);

	public abstract void ResetWhileTargetIsLootDecorator(Tree sender);

	public abstract BehaveResult InitWhileTargetIsMobDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetIsMobDecorator(Tree sender);

	public abstract void ResetWhileTargetIsMobDecorator(Tree sender);

	public abstract BehaveResult InitWhileTargetIsPlayerDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetIsPlayerDecorator(Tree sender);

	public abstract void ResetWhileTargetIsPlayerDecorator(Tree sender);

	/// <summary>
	/// This is the last triple. An action or decorator added to the library needs its own triple
	/// here. Because every member is abstract, each derived agent then fails to compile until it
	/// overrides all three new methods.
	/// </summary>
	public abstract BehaveResult InitWhileTargetNotInRangeDecorator(Tree sender);

	public abstract BehaveResult TickWhileTargetNotInRangeDecorator(Tree sender);

	public abstract void ResetWhileTargetNotInRangeDecorator(Tree sender);
}
