// Stand-ins for the 26 tree classes of BLBehaviourLibrary that the source lacks (see
// BTStandInTree.cs): each has the class's name, its tree's Name and its library's ActionType.
using Behave.Runtime;

public class BTBehaviourLibraryT1 : BTStandInTree
{
	internal BTBehaviourLibraryT1(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT1()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "DECORATION/Lizard"; }
	}
}

public class BTBehaviourLibraryT2 : BTStandInTree
{
	internal BTBehaviourLibraryT2(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT2()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "DECORATION/TeleportToPlayer"; }
	}
}

public class BTBehaviourLibraryT4 : BTStandInTree
{
	internal BTBehaviourLibraryT4(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT4()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "HORSE/Death"; }
	}
}

public class BTBehaviourLibraryT5 : BTStandInTree
{
	internal BTBehaviourLibraryT5(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT5()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "HORSE/Evade"; }
	}
}

public class BTBehaviourLibraryT6 : BTStandInTree
{
	internal BTBehaviourLibraryT6(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT6()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "HORSE/HorseBehaviour"; }
	}
}

public class BTBehaviourLibraryT7 : BTStandInTree
{
	internal BTBehaviourLibraryT7(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT7()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "HORSE/Wander"; }
	}
}

public class BTBehaviourLibraryT10 : BTStandInTree
{
	internal BTBehaviourLibraryT10(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT10()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/GoblinChase"; }
	}
}

public class BTBehaviourLibraryT11 : BTStandInTree
{
	internal BTBehaviourLibraryT11(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT11()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/GoblinDeath"; }
	}
}

public class BTBehaviourLibraryT12 : BTStandInTree
{
	internal BTBehaviourLibraryT12(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT12()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/GoblinEvade"; }
	}
}

public class BTBehaviourLibraryT16 : BTStandInTree
{
	internal BTBehaviourLibraryT16(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT16()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/HugoChase"; }
	}
}

public class BTBehaviourLibraryT17 : BTStandInTree
{
	internal BTBehaviourLibraryT17(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT17()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/HugoDeath"; }
	}
}

public class BTBehaviourLibraryT18 : BTStandInTree
{
	internal BTBehaviourLibraryT18(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT18()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/HugoEvade"; }
	}
}

public class BTBehaviourLibraryT20 : BTStandInTree
{
	internal BTBehaviourLibraryT20(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT20()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/InsectBehaviour"; }
	}
}

public class BTBehaviourLibraryT21 : BTStandInTree
{
	internal BTBehaviourLibraryT21(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT21()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/InsectChase"; }
	}
}

public class BTBehaviourLibraryT23 : BTStandInTree
{
	internal BTBehaviourLibraryT23(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT23()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/InsectEvade"; }
	}
}

public class BTBehaviourLibraryT24 : BTStandInTree
{
	internal BTBehaviourLibraryT24(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT24()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/InsectWander"; }
	}
}

public class BTBehaviourLibraryT25 : BTStandInTree
{
	internal BTBehaviourLibraryT25(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT25()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsBehaviour"; }
	}
}

public class BTBehaviourLibraryT26 : BTStandInTree
{
	internal BTBehaviourLibraryT26(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT26()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsChase"; }
	}
}

public class BTBehaviourLibraryT27 : BTStandInTree
{
	internal BTBehaviourLibraryT27(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT27()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsDeath"; }
	}
}

public class BTBehaviourLibraryT28 : BTStandInTree
{
	internal BTBehaviourLibraryT28(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT28()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsEvade"; }
	}
}

public class BTBehaviourLibraryT29 : BTStandInTree
{
	internal BTBehaviourLibraryT29(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT29()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsHit"; }
	}
}

public class BTBehaviourLibraryT30 : BTStandInTree
{
	internal BTBehaviourLibraryT30(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT30()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SkeletonsWander"; }
	}
}

public class BTBehaviourLibraryT34 : BTStandInTree
{
	internal BTBehaviourLibraryT34(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT34()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/SpiderEvade"; }
	}
}

public class BTBehaviourLibraryT38 : BTStandInTree
{
	internal BTBehaviourLibraryT38(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT38()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/WormChase"; }
	}
}

public class BTBehaviourLibraryT39 : BTStandInTree
{
	internal BTBehaviourLibraryT39(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT39()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/WormDeath"; }
	}
}

public class BTBehaviourLibraryT40 : BTStandInTree
{
	internal BTBehaviourLibraryT40(IAgent agent) : base(agent)
	{
	}

	internal BTBehaviourLibraryT40()
	{
	}

	public override System.Type LibraryActions
	{
		get { return typeof(BLBehaviourLibrary.ActionType); }
	}

	public override string Name
	{
		get { return "MOB/WormEvade"; }
	}
}
