// Stand-in for the Unity engine, not the engine: only the members that the scripts call.
namespace UnityEngine {

	public class Object {

		public string name;

		// The object leaves the scene: Find no longer sees it and its scripts get no more messages.
		public static void Destroy(Object nesne)
		{
			GameObject.sahne.Remove(nesne as GameObject);
		}
	}
}
