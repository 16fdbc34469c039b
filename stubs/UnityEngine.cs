// Stand-in for the game engine (UnityEngine): not the real engine. Wrappers over the stand-in's native
// objects, with the members the proxies call.
using System;

namespace UnityEngine
{
	public class GameObject : Il2CppSystem.Object
	{
		public GameObject(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class AnimationCurve : Il2CppSystem.Object
	{
		public AnimationCurve(IntPtr pointer)
			: base(pointer)
		{
		}
	}
}
