/*
 * Maps pet behaviour-tree kinds to the concrete tree classes that implement them, and back again.
 * InstantiateTree turns a TreeType value into a new tree bound to an agent, and Type inspects an
 * existing Tree and recovers its TreeType. Both rely on the same numbering rule: the integer value
 * of each TreeType member equals the numeric suffix of its BTBehaviourLibraryPets class. The
 * ActionType and DecoratorType enums use adjacent id ranges, which lets IsAction and IsDecorator
 * classify a raw integer id with a range test. Nothing is cached or shared between calls, so every
 * method can be called in any order.
 */
using System;
using Behave.Runtime;


/// <summary>
///   <para>
///     Behaviour Library Pets
///   </para>
///   <para>
///     This class includes a list of all behaviour trees as well as a collection
///     of utility functions to simplify BehaviorTree management and instancing.
///   </para>
/// </summary>
public class BLBehaviourLibraryPets {
	
	/// <summary>
	///   <para>
	///     Creates an instance of the requested tree type
	///   </para>
	/// </summary>
	/// <param name="treeType">
	///   Tree type from BLBehaviourLibraryPets.TreeType
	/// </param>
	/// <param name="agent">Agent instance</param>
	public static Tree InstantiateTree(BLBehaviourLibraryPets.TreeType treeType, IAgent agent) {
		// Each call builds a fresh tree object and passes the agent unchanged to its constructor,
		// so two calls with the same arguments give two separate instances. The case for value N
		// always constructs BTBehaviourLibraryPetsTN. For example, MECH_Rockets is 71 and yields
		// BTBehaviourLibraryPetsT71. Callers should check the result for null, because the default
		// branch catches every unmapped value.
		switch (treeType) {
		
		// Values 0 through 9 form the ALIENDOG block. The cases follow the same order as the enum,
		// so a new case can be checked against its enum member by position.
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_AlienDogBehaviour:
			return new BTBehaviourLibraryPetsT0(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_AlienDogCoolectLoot:
			return new BTBehaviourLibraryPetsT1(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_Attack:
			return new BTBehaviourLibraryPetsT2(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_ChaseEnemy:
			return new BTBehaviourLibraryPetsT3(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_Death:
			return new BTBehaviourLibraryPetsT4(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_EvadeEnemy:
			return new BTBehaviourLibraryPetsT5(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_FollowPlayer:
			return new BTBehaviourLibraryPetsT6(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_SpecialAction:
			return new BTBehaviourLibraryPetsT7(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT8(agent);
		
		case BLBehaviourLibraryPets.TreeType.ALIENDOG_Wander:
			return new BTBehaviourLibraryPetsT9(agent);
		
		// Values 10 through 19 form the BASILISK block. The last member of this block is the only
		// one without the repeated Basilisk word in its suffix, but it still follows the
		// value-equals-suffix rule (19 gives T19).
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskAttack:
			return new BTBehaviourLibraryPetsT10(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskBehaviour:
			return new BTBehaviourLibraryPetsT11(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskChaseEnemy:
			return new BTBehaviourLibraryPetsT12(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskCollectLoot:
			return new BTBehaviourLibraryPetsT13(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskDeath:
			return new BTBehaviourLibraryPetsT14(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskEvadeEnemy:
			return new BTBehaviourLibraryPetsT15(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskFollowPlayer:
			return new BTBehaviourLibraryPetsT16(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskSpecialAction:
			return new BTBehaviourLibraryPetsT17(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskWander:
			return new BTBehaviourLibraryPetsT18(agent);
		
		case BLBehaviourLibraryPets.TreeType.BASILISK_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT19(agent);
		
		// The CAT block covers 20 through 26 and has seven trees. Unlike ALIENDOG and BASILISK, it
		// has no Attack, ChaseEnemy or SpecialAction entry.
		case BLBehaviourLibraryPets.TreeType.CAT_CatBehaviour:
			return new BTBehaviourLibraryPetsT20(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_CatCollectLoot:
			return new BTBehaviourLibraryPetsT21(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_Death:
			return new BTBehaviourLibraryPetsT22(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_EvadeEnemy:
			return new BTBehaviourLibraryPetsT23(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_FollowPlayer:
			return new BTBehaviourLibraryPetsT24(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT25(agent);
		
		case BLBehaviourLibraryPets.TreeType.CAT_Wander:
			return new BTBehaviourLibraryPetsT26(agent);
		
		// The DOG block covers 27 through 33 and, like CAT, has seven members. Its members are
		// sorted by name, so DogBehaviour sits at 29 and not first.
		case BLBehaviourLibraryPets.TreeType.DOG_CollectLoot:
			return new BTBehaviourLibraryPetsT27(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_Death:
			return new BTBehaviourLibraryPetsT28(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_DogBehaviour:
			return new BTBehaviourLibraryPetsT29(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_EvadeEnemy:
			return new BTBehaviourLibraryPetsT30(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_FollowPlayer:
			return new BTBehaviourLibraryPetsT31(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT32(agent);
		
		case BLBehaviourLibraryPets.TreeType.DOG_Wander:
			return new BTBehaviourLibraryPetsT33(agent);
		
		// The FLYING block, 34 through 52, is the largest. Most actions come as a pair, a ground
		// variant and a Fly variant on consecutive values. For example, DragonChaseEnemy is 37 and
		// DragonChaseEnemyFly is 38, so each needs its own case and class.
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonAttack:
			return new BTBehaviourLibraryPetsT34(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonAttackFly:
			return new BTBehaviourLibraryPetsT35(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonBehaviour:
			return new BTBehaviourLibraryPetsT36(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonChaseEnemy:
			return new BTBehaviourLibraryPetsT37(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonChaseEnemyFly:
			return new BTBehaviourLibraryPetsT38(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonCollectLoot:
			return new BTBehaviourLibraryPetsT39(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonCollectLootFly:
			return new BTBehaviourLibraryPetsT40(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonDeath:
			return new BTBehaviourLibraryPetsT41(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonEvadeEnemy:
			return new BTBehaviourLibraryPetsT42(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonEvadeEnemyFly:
			return new BTBehaviourLibraryPetsT43(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonFollowPlayer:
			return new BTBehaviourLibraryPetsT44(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonFollowPlayerFly:
			return new BTBehaviourLibraryPetsT45(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonSpecialAction:
			return new BTBehaviourLibraryPetsT46(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonSpecialActionFly:
			return new BTBehaviourLibraryPetsT47(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonWander:
			return new BTBehaviourLibraryPetsT48(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_DragonWanderFly:
			return new BTBehaviourLibraryPetsT49(agent);
		
		// MobInRange and PlayerInRange, at 50 and 51, break the Dragon naming pattern of the
		// block, but they map the same way: 50 gives T50 and 51 gives T51.
		case BLBehaviourLibraryPets.TreeType.FLYING_MobInRange:
			return new BTBehaviourLibraryPetsT50(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_PlayerInRange:
			return new BTBehaviourLibraryPetsT51(agent);
		
		case BLBehaviourLibraryPets.TreeType.FLYING_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT52(agent);
		
		// The MATI block covers 53 through 63. It has three teleport entries (TeleportFrom,
		// TeleportTo and TeleportToplayer), and each one maps to its own class.
		case BLBehaviourLibraryPets.TreeType.MATI_Blast:
			return new BTBehaviourLibraryPetsT53(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_ChaseEnemy:
			return new BTBehaviourLibraryPetsT54(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_CollectLoot:
			return new BTBehaviourLibraryPetsT55(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_Death:
			return new BTBehaviourLibraryPetsT56(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_EvadeEnemy:
			return new BTBehaviourLibraryPetsT57(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_FollowPlayer:
			return new BTBehaviourLibraryPetsT58(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_MatiBehaviour:
			return new BTBehaviourLibraryPetsT59(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_TeleportFrom:
			return new BTBehaviourLibraryPetsT60(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_TeleportTo:
			return new BTBehaviourLibraryPetsT61(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_TeleportToplayer:
			return new BTBehaviourLibraryPetsT62(agent);
		
		case BLBehaviourLibraryPets.TreeType.MATI_Wander:
			return new BTBehaviourLibraryPetsT63(agent);
		
		// The MECH block covers 64 through 73, and the SNOWMAN block that follows covers 74
		// through 83. Both have ten members, each with one weapon-specific tree (Rockets at 71 and
		// Snowballs at 80).
		case BLBehaviourLibraryPets.TreeType.MECH_Attack:
			return new BTBehaviourLibraryPetsT64(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_ChaseEnemy:
			return new BTBehaviourLibraryPetsT65(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_CollectLoot:
			return new BTBehaviourLibraryPetsT66(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_Death:
			return new BTBehaviourLibraryPetsT67(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_EvadeEnemy:
			return new BTBehaviourLibraryPetsT68(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_FollowPlayer:
			return new BTBehaviourLibraryPetsT69(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_MechBehaviour:
			return new BTBehaviourLibraryPetsT70(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_Rockets:
			return new BTBehaviourLibraryPetsT71(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT72(agent);
		
		case BLBehaviourLibraryPets.TreeType.MECH_Wander:
			return new BTBehaviourLibraryPetsT73(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_Attack:
			return new BTBehaviourLibraryPetsT74(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_ChaseEnemy:
			return new BTBehaviourLibraryPetsT75(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_CollectLoot:
			return new BTBehaviourLibraryPetsT76(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_Death:
			return new BTBehaviourLibraryPetsT77(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_EvadeEnemy:
			return new BTBehaviourLibraryPetsT78(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_FollowPlayer:
			return new BTBehaviourLibraryPetsT79(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_Snowballs:
			return new BTBehaviourLibraryPetsT80(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_SnowmanBehaviour:
			return new BTBehaviourLibraryPetsT81(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT82(agent);
		
		case BLBehaviourLibraryPets.TreeType.SNOWMAN_Wander:
			return new BTBehaviourLibraryPetsT83(agent);
		
		// The SPIDER block, 84 through 93, ends the mapped range. Value 93 is the highest one that
		// produces a tree.
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderAttack:
			return new BTBehaviourLibraryPetsT84(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderBehaviour:
			return new BTBehaviourLibraryPetsT85(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderChaseEnemy:
			return new BTBehaviourLibraryPetsT86(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderCollectLoot:
			return new BTBehaviourLibraryPetsT87(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderDeath:
			return new BTBehaviourLibraryPetsT88(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderEvadeEnemy:
			return new BTBehaviourLibraryPetsT89(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderFollowPlayer:
			return new BTBehaviourLibraryPetsT90(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderSpecialAction:
			return new BTBehaviourLibraryPetsT91(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_SpiderWander:
			return new BTBehaviourLibraryPetsT92(agent);
		
		case BLBehaviourLibraryPets.TreeType.SPIDER_TeleportToPlayer:
			return new BTBehaviourLibraryPetsT93(agent);
		
		// This branch is reached for TreeType.Unknown (94) and for any integer cast to TreeType
		// outside 0 to 93, for example (TreeType)200. It returns null rather than throwing, so a
		// bad value shows up later as a null tree, not here.
		default:
			return null;
		}
	}
	
	/// <summary>
	///   <para>Behaviour Library Pets Behaviour Tree Types</para>
	/// </summary>
	public enum TreeType {
		/// <summary>
		/// Members are sorted by full name, including the prefix, and numbered consecutively from
		/// 0. Both InstantiateTree and Type depend on each value matching the suffix of its class.
		/// Inserting a name at its sorted position would shift every later value, so the switch
		/// cases, the type checks and the class suffixes would all have to move together.
		/// </summary>
		ALIENDOG_AlienDogBehaviour = 0,
		ALIENDOG_AlienDogCoolectLoot = 1,
		ALIENDOG_Attack = 2,
		ALIENDOG_ChaseEnemy = 3,
		ALIENDOG_Death = 4,
		ALIENDOG_EvadeEnemy = 5,
		ALIENDOG_FollowPlayer = 6,
		ALIENDOG_SpecialAction = 7,
		ALIENDOG_TeleportToPlayer = 8,
		ALIENDOG_Wander = 9,
		BASILISK_BasiliskAttack = 10,
		BASILISK_BasiliskBehaviour = 11,
		BASILISK_BasiliskChaseEnemy = 12,
		BASILISK_BasiliskCollectLoot = 13,
		BASILISK_BasiliskDeath = 14,
		BASILISK_BasiliskEvadeEnemy = 15,
		BASILISK_BasiliskFollowPlayer = 16,
		BASILISK_BasiliskSpecialAction = 17,
		BASILISK_BasiliskWander = 18,
		BASILISK_TeleportToPlayer = 19,
		CAT_CatBehaviour = 20,
		CAT_CatCollectLoot = 21,
		CAT_Death = 22,
		CAT_EvadeEnemy = 23,
		CAT_FollowPlayer = 24,
		CAT_TeleportToPlayer = 25,
		CAT_Wander = 26,
		DOG_CollectLoot = 27,
		DOG_Death = 28,
		DOG_DogBehaviour = 29,
		DOG_EvadeEnemy = 30,
		DOG_FollowPlayer = 31,
		DOG_TeleportToPlayer = 32,
		DOG_Wander = 33,
		FLYING_DragonAttack = 34,
		FLYING_DragonAttackFly = 35,
		FLYING_DragonBehaviour = 36,
		FLYING_DragonChaseEnemy = 37,
		FLYING_DragonChaseEnemyFly = 38,
		FLYING_DragonCollectLoot = 39,
		FLYING_DragonCollectLootFly = 40,
		FLYING_DragonDeath = 41,
		FLYING_DragonEvadeEnemy = 42,
		FLYING_DragonEvadeEnemyFly = 43,
		FLYING_DragonFollowPlayer = 44,
		FLYING_DragonFollowPlayerFly = 45,
		FLYING_DragonSpecialAction = 46,
		FLYING_DragonSpecialActionFly = 47,
		FLYING_DragonWander = 48,
		FLYING_DragonWanderFly = 49,
		/// <summary>
		/// These two members carry no Dragon word and describe conditions rather than actions. They
		/// still sit inside the FLYING prefix block and keep consecutive numbering.
		/// </summary>
		FLYING_MobInRange = 50,
		FLYING_PlayerInRange = 51,
		FLYING_TeleportToPlayer = 52,
		MATI_Blast = 53,
		MATI_ChaseEnemy = 54,
		MATI_CollectLoot = 55,
		MATI_Death = 56,
		MATI_EvadeEnemy = 57,
		MATI_FollowPlayer = 58,
		MATI_MatiBehaviour = 59,
		MATI_TeleportFrom = 60,
		MATI_TeleportTo = 61,
		MATI_TeleportToplayer = 62,
		MATI_Wander = 63,
		MECH_Attack = 64,
		MECH_ChaseEnemy = 65,
		MECH_CollectLoot = 66,
		MECH_Death = 67,
		MECH_EvadeEnemy = 68,
		MECH_FollowPlayer = 69,
		MECH_MechBehaviour = 70,
		MECH_Rockets = 71,
		MECH_TeleportToPlayer = 72,
		MECH_Wander = 73,
		SNOWMAN_Attack = 74,
		SNOWMAN_ChaseEnemy = 75,
		SNOWMAN_CollectLoot = 76,
		SNOWMAN_Death = 77,
		SNOWMAN_EvadeEnemy = 78,
		SNOWMAN_FollowPlayer = 79,
		SNOWMAN_Snowballs = 80,
		SNOWMAN_SnowmanBehaviour = 81,
		SNOWMAN_TeleportToPlayer = 82,
		SNOWMAN_Wander = 83,
		SPIDER_SpiderAttack = 84,
		SPIDER_SpiderBehaviour = 85,
		SPIDER_SpiderChaseEnemy = 86,
		SPIDER_SpiderCollectLoot = 87,
		SPIDER_SpiderDeath = 88,
		SPIDER_SpiderEvadeEnemy = 89,
		SPIDER_SpiderFollowPlayer = 90,
		SPIDER_SpiderSpecialAction = 91,
		SPIDER_SpiderWander = 92,
		SPIDER_TeleportToPlayer = 93,
		/// <summary>
		/// Unknown is one past the last real tree (93). InstantiateTree returns null for it, and
		/// Type returns it for any Tree it cannot match, including a null reference.
		/// </summary>
		Unknown = 94
	}
	
	/// <summary>
	///   <para>Aspect Context Types for Behaviour Library Pets</para>
	/// </summary>
	public enum ContextType {
		/// <summary>
		/// This is the enum's only member, and its value is 1 rather than 0, so
		/// default(ContextType) is 0 and does not equal any named member.
		/// </summary>
		Unknown = 1
	}
	
	/// <summary>
	///   <para>Action Types for Behaviour Library Pets</para>
	/// </summary>
	public enum ActionType {
		/// <summary>
		/// Action ids start at 1 and run to 29, and decorator ids continue from 30. Because the two
		/// ranges never overlap, a single integer id is enough for IsAction and IsDecorator to tell
		/// the two kinds apart. Members are in name order ignoring case.
		/// </summary>
		Attack = 1,
		AttackMechRocket = 2,
		AttackSnowballs = 3,
		AttackWizard = 4,
		Destroy = 5,
		DieEffect = 6,
		DragonSeekPlayer = 7,
		DragonSeekTarget = 8,
		EnableBreath = 9,
		EvadeTarget = 10,
		FacePlayer = 11,
		Fly = 12,
		FlyRandomDir = 13,
		FlyRandomDirHorisontal = 14,
		Jump = 15,
		LookAtTarget = 16,
		NotifyDeath = 17,
		PetLoseExperience = 18,
		SeekPlayer = 19,
		SeekTarget = 20,
		StartAnimation = 21,
		/// <summary>
		/// C# names are case sensitive, so stop (22) and Stop (23) are two separate members with
		/// separate ids, and IsAction accepts both.
		/// </summary>
		stop = 22,
		Stop = 23,
		StopFlying = 24,
		TeleportToPlayer = 25,
		TeleportToTarget = 26,
		Wait = 27,
		WalkRandomDir = 28,
		/// <summary>
		/// Unknown takes the last action id, 29, which is inside the range IsAction checks, so
		/// IsAction reports it as an action.
		/// </summary>
		Unknown = 29
	}
	
	/// <summary>
	///   <para>Decorator Types for Behaviour Library Pets</para>
	/// </summary>
	public enum DecoratorType {
		/// <summary>
		/// Numbering starts at 30, immediately after ActionType.Unknown (29), so decorator ids
		/// continue the action id space rather than restarting. Adding an action member would
		/// collide with Duration unless every decorator value is moved up too.
		/// </summary>
		Duration = 30,
		IfFlying = 31,
		IfGrounded = 32,
		IfNotFlying = 33,
		IfPlayerHigh = 34,
		IfRandom = 35,
		IfTargetHigh = 36,
		WhileAlive = 37,
		WhileHaveRockets = 38,
		WhileHaveSnowballs = 39,
		WhileHealth = 40,
		WhileNotCreative = 41,
		WhileNotHealth = 42,
		WhilePlayerInRange = 43,
		WhilePlayerNotInRange = 44,
		WhileTargetInRange = 45,
		WhileTargetIsLoot = 46,
		WhileTargetIsMob = 47,
		WhileTargetNotInRange = 48,
		/// <summary>
		/// Unknown ends the decorator range at 49. IsDecorator's upper bound is 49, so
		/// IsDecorator(49) returns true.
		/// </summary>
		Unknown = 49
	}
	
	/// <summary>
	///   <para>Select Node types for Behaviour Library Pets</para>
	/// </summary>
	public enum PriorityType {
		/// <summary>
		/// Values start at 0, unlike the action and decorator enums. They overlap numerically with
		/// action ids 1 through 7, so passing a PriorityType cast to int into IsAction returns true
		/// for 1 through 7. The helpers cannot tell which enum an integer came from.
		/// </summary>
		PriorityOutput1 = 0,
		PriorityOutput2 = 1,
		PriorityOutput3 = 2,
		PriorityOutput4 = 3,
		PriorityOutput5 = 4,
		PriorityOutput6 = 5,
		PriorityOutput7 = 6,
		/// <summary>
		/// Unknown is 7, one past the seven numbered outputs (PriorityOutput1 is 0 and
		/// PriorityOutput7 is 6).
		/// </summary>
		Unknown = 7
	}
	
	/// <summary>
	///   <para>
	///     Determines if a type is an Action type. An Action type is a runtime
	///     type which does not contain any children and performs an action.
	///   </para>
	/// </summary>
	/// <param name="id">Type Id from BLBehaviourLibraryPets.ActionType</param>
	public static bool IsAction(int id) {
		// The bounds are inclusive and match the first and last ActionType values. For example,
		// IsAction(1) and IsAction(29) are true, while IsAction(0) and IsAction(30) are false.
		// Negative ids and any decorator id fail the test. If ActionType gains members, the upper
		// bound here has to be raised by hand, because it is not derived from the enum.
		return id >= 1 && id <= 29;
	}
	
	/// <summary>
	///   <para>
	///     Determines if a type is a Decorator type. A Decorator type is meant to be used to wrap
	///     an action or composite class to perform logic on it.
	///   </para>
	///   <para>
	///     Common examples are Cooldown, Repeat, Parameterize, While, If, etc.
	///   </para>
	/// </summary>
	/// <param name="id">
	///   Type Id from BLBehaviourLibraryPets.DecoratorType
	/// </param>
	public static bool IsDecorator(int id) {
		// The inclusive bounds cover the full DecoratorType range. For example, IsDecorator(45) is
		// true (WhileTargetInRange), while IsDecorator(29) is false because 29 belongs to
		// ActionType. For any id, at most one of IsAction and IsDecorator returns true. This bound
		// is also a literal and must be kept in step with the enum by hand.
		return id >= 30 && id <= 49;
	}
	
	/// <summary>
	///   <para>Determines the runtime type of a tree instance</para>
	/// </summary>
	/// <param name="tree">
	///   Instance of a Behave.Runtime.Tree class
	/// </param>
	public static BLBehaviourLibraryPets.TreeType Type(Tree tree) {
		
		// The method runs a chain of type tests in the same order as the TreeType values and
		// returns the member whose value equals the class suffix. The first test that matches
		// decides the result, and because the is operator also matches derived classes, order
		// matters whenever classes share a base. A null tree fails every is test, so it falls
		// through to Unknown without throwing.
		if (tree is BTBehaviourLibraryPetsT0) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_AlienDogBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT1) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_AlienDogCoolectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT2) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_Attack;
		}
		
		if (tree is BTBehaviourLibraryPetsT3) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_ChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT4) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT5) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT6) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT7) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_SpecialAction;
		}
		
		if (tree is BTBehaviourLibraryPetsT8) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT9) {
			return BLBehaviourLibraryPets.TreeType.ALIENDOG_Wander;
		}
		
		if (tree is BTBehaviourLibraryPetsT10) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskAttack;
		}
		
		if (tree is BTBehaviourLibraryPetsT11) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT12) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT13) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskCollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT14) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskDeath;
		}
		
		if (tree is BTBehaviourLibraryPetsT15) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskEvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT16) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskFollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT17) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskSpecialAction;
		}
		
		if (tree is BTBehaviourLibraryPetsT18) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_BasiliskWander;
		}
		
		if (tree is BTBehaviourLibraryPetsT19) {
			return BLBehaviourLibraryPets.TreeType.BASILISK_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT20) {
			return BLBehaviourLibraryPets.TreeType.CAT_CatBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT21) {
			return BLBehaviourLibraryPets.TreeType.CAT_CatCollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT22) {
			return BLBehaviourLibraryPets.TreeType.CAT_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT23) {
			return BLBehaviourLibraryPets.TreeType.CAT_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT24) {
			return BLBehaviourLibraryPets.TreeType.CAT_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT25) {
			return BLBehaviourLibraryPets.TreeType.CAT_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT26) {
			return BLBehaviourLibraryPets.TreeType.CAT_Wander;
		}
		
		if (tree is BTBehaviourLibraryPetsT27) {
			return BLBehaviourLibraryPets.TreeType.DOG_CollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT28) {
			return BLBehaviourLibraryPets.TreeType.DOG_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT29) {
			return BLBehaviourLibraryPets.TreeType.DOG_DogBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT30) {
			return BLBehaviourLibraryPets.TreeType.DOG_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT31) {
			return BLBehaviourLibraryPets.TreeType.DOG_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT32) {
			return BLBehaviourLibraryPets.TreeType.DOG_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT33) {
			return BLBehaviourLibraryPets.TreeType.DOG_Wander;
		}
		
		// From here the FLYING block is tested, with the ground and Fly variants checked
		// separately. Because DragonAttack (T34) and DragonAttackFly (T35) are distinct classes,
		// each gets back its own value.
		if (tree is BTBehaviourLibraryPetsT34) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonAttack;
		}
		
		if (tree is BTBehaviourLibraryPetsT35) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonAttackFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT36) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT37) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT38) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonChaseEnemyFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT39) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonCollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT40) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonCollectLootFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT41) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonDeath;
		}
		
		if (tree is BTBehaviourLibraryPetsT42) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonEvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT43) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonEvadeEnemyFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT44) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonFollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT45) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonFollowPlayerFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT46) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonSpecialAction;
		}
		
		if (tree is BTBehaviourLibraryPetsT47) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonSpecialActionFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT48) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonWander;
		}
		
		if (tree is BTBehaviourLibraryPetsT49) {
			return BLBehaviourLibraryPets.TreeType.FLYING_DragonWanderFly;
		}
		
		if (tree is BTBehaviourLibraryPetsT50) {
			return BLBehaviourLibraryPets.TreeType.FLYING_MobInRange;
		}
		
		if (tree is BTBehaviourLibraryPetsT51) {
			return BLBehaviourLibraryPets.TreeType.FLYING_PlayerInRange;
		}
		
		if (tree is BTBehaviourLibraryPetsT52) {
			return BLBehaviourLibraryPets.TreeType.FLYING_TeleportToPlayer;
		}
		
		// The MATI tests follow. The three teleport classes, T60, T61 and T62, each map back to
		// the value that created them in InstantiateTree.
		if (tree is BTBehaviourLibraryPetsT53) {
			return BLBehaviourLibraryPets.TreeType.MATI_Blast;
		}
		
		if (tree is BTBehaviourLibraryPetsT54) {
			return BLBehaviourLibraryPets.TreeType.MATI_ChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT55) {
			return BLBehaviourLibraryPets.TreeType.MATI_CollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT56) {
			return BLBehaviourLibraryPets.TreeType.MATI_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT57) {
			return BLBehaviourLibraryPets.TreeType.MATI_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT58) {
			return BLBehaviourLibraryPets.TreeType.MATI_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT59) {
			return BLBehaviourLibraryPets.TreeType.MATI_MatiBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT60) {
			return BLBehaviourLibraryPets.TreeType.MATI_TeleportFrom;
		}
		
		if (tree is BTBehaviourLibraryPetsT61) {
			return BLBehaviourLibraryPets.TreeType.MATI_TeleportTo;
		}
		
		if (tree is BTBehaviourLibraryPetsT62) {
			return BLBehaviourLibraryPets.TreeType.MATI_TeleportToplayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT63) {
			return BLBehaviourLibraryPets.TreeType.MATI_Wander;
		}
		
		if (tree is BTBehaviourLibraryPetsT64) {
			return BLBehaviourLibraryPets.TreeType.MECH_Attack;
		}
		
		if (tree is BTBehaviourLibraryPetsT65) {
			return BLBehaviourLibraryPets.TreeType.MECH_ChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT66) {
			return BLBehaviourLibraryPets.TreeType.MECH_CollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT67) {
			return BLBehaviourLibraryPets.TreeType.MECH_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT68) {
			return BLBehaviourLibraryPets.TreeType.MECH_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT69) {
			return BLBehaviourLibraryPets.TreeType.MECH_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT70) {
			return BLBehaviourLibraryPets.TreeType.MECH_MechBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT71) {
			return BLBehaviourLibraryPets.TreeType.MECH_Rockets;
		}
		
		if (tree is BTBehaviourLibraryPetsT72) {
			return BLBehaviourLibraryPets.TreeType.MECH_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT73) {
			return BLBehaviourLibraryPets.TreeType.MECH_Wander;
		}
		
		// The SNOWMAN tests follow, and SPIDER comes after them. Together they cover T74 through
		// T93, the upper end of the mapped range.
		if (tree is BTBehaviourLibraryPetsT74) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_Attack;
		}
		
		if (tree is BTBehaviourLibraryPetsT75) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_ChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT76) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_CollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT77) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_Death;
		}
		
		if (tree is BTBehaviourLibraryPetsT78) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_EvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT79) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_FollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT80) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_Snowballs;
		}
		
		if (tree is BTBehaviourLibraryPetsT81) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_SnowmanBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT82) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_TeleportToPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT83) {
			return BLBehaviourLibraryPets.TreeType.SNOWMAN_Wander;
		}
		
		if (tree is BTBehaviourLibraryPetsT84) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderAttack;
		}
		
		if (tree is BTBehaviourLibraryPetsT85) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderBehaviour;
		}
		
		if (tree is BTBehaviourLibraryPetsT86) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderChaseEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT87) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderCollectLoot;
		}
		
		if (tree is BTBehaviourLibraryPetsT88) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderDeath;
		}
		
		if (tree is BTBehaviourLibraryPetsT89) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderEvadeEnemy;
		}
		
		if (tree is BTBehaviourLibraryPetsT90) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderFollowPlayer;
		}
		
		if (tree is BTBehaviourLibraryPetsT91) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderSpecialAction;
		}
		
		if (tree is BTBehaviourLibraryPetsT92) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_SpiderWander;
		}
		
		if (tree is BTBehaviourLibraryPetsT93) {
			return BLBehaviourLibraryPets.TreeType.SPIDER_TeleportToPlayer;
		}
		
		// This line is reached for a null tree and for any Tree that is not one of the 94 listed
		// classes. It pairs with InstantiateTree, which returns null for Unknown, so feeding one
		// method's fallback into the other stays on the fallback path.
		return BLBehaviourLibraryPets.TreeType.Unknown;
	}
}
