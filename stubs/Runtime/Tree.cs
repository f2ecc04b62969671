// Stand-in for the behaviour-tree runtime (namespace Behave.Runtime) that the game ships and
// no package registry serves: the base of every generated tree. It declares what the trees
// override, and binds an agent's hooks by name.
using System;
using System.Reflection;

namespace Behave.Runtime
{
	public abstract class Tree
	{
		public abstract System.Type LibraryActions { get; }

		public abstract bool TickActive { get; }

		public abstract int ActiveContext { get; set; }

		/// <summary>
		/// Ticks per second that the game gives this tree.
		/// </summary>
		public abstract float Frequency { get; }

		public abstract int ActiveID { get; }

		public abstract string ActiveStringParameter { get; }

		public abstract float ActiveFloatParameter { get; }

		public abstract IAgent ActiveAgent { get; }

		public abstract object ActiveData { get; }

		public abstract int LastTicked { get; }

		public abstract int LastTickedAction { get; set; }

		public abstract int LastTickedDecorator { get; set; }

		public abstract float LastTickTime { get; }

		public abstract string Name { get; }

		public abstract int ActiveComponent { get; }

		public abstract bool TickInit { get; }

		public abstract Tree ActiveReferenceTree { get; }

		public abstract int DataSize { get; }

		public abstract bool DebugAvailable { get; }

		public abstract byte[] AssetData { get; }

		public abstract bool Plugged { get; set; }

		public abstract BehaveResult Tick(IAgent agent, Tree sender, object data);

		public abstract void Reset(IAgent agent, Tree sender, object data);

		public abstract BehaveResult TickAgent(int id, bool init, Tree sender, string stringParameter, float floatParameter);

		public abstract void ResetAgent(int id, Tree sender, string stringParameter, float floatParameter);

		public abstract bool SetInitForward(int id, TickForward init);

		public abstract bool SetTickForward(int id, TickForward tick);

		public abstract bool SetResetForward(int id, ResetForward reset);

		/// <summary>
		/// Binds, for every id of the tree, the target's methods named after it.
		/// </summary>
		public abstract void ReflectForwards(object target);

		/// <summary>
		/// Unbinds every hook whose target is target.
		/// </summary>
		public abstract void ResetForwards(object target);

		/// <summary>
		/// Called by every tree constructor; this stand-in keeps nothing of the agent.
		/// </summary>
		protected void Init(IAgent agent)
		{
		}

		/// <summary>
		/// Binds the target's public instance methods "Init" + name and "Tick" + name
		/// (BehaveResult, taking a Tree) and "Reset" + name (void, taking a Tree) as the hooks for
		/// id. A method the target lacks is not bound.
		/// </summary>
		protected void ReflectForwards(object target, int id, string name)
		{
			MethodInfo init = FindForward(target, "Init" + name, typeof(BehaveResult));
			if (init != null)
			{
				SetInitForward(id, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, init));
			}
			MethodInfo tick = FindForward(target, "Tick" + name, typeof(BehaveResult));
			if (tick != null)
			{
				SetTickForward(id, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, tick));
			}
			MethodInfo reset = FindForward(target, "Reset" + name, typeof(void));
			if (reset != null)
			{
				SetResetForward(id, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, reset));
			}
		}

		private static MethodInfo FindForward(object target, string name, System.Type returnType)
		{
			MethodInfo method = target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance, null, new System.Type[] { typeof(Tree) }, null);
			if (method == null || method.ReturnType != returnType)
			{
				return null;
			}
			return method;
		}
	}
}
