// Stand-in for the Unity engine, not the engine: only the members that the scripts call.
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject : Object {

		internal static List<GameObject> sahne = new List<GameObject>();

		internal List<Component> bilesenler = new List<Component>();

		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			sahne.Add(this);
		}

		public Component AddComponent(System.Type tur)
		{
			Component bilesen = (Component)System.Activator.CreateInstance(tur);
			bilesen.gameObject = this;
			bilesen.name = name;
			bilesenler.Add(bilesen);
			return bilesen;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// The first component of that type or a subtype.
		public T GetComponent<T>() where T : Component
		{
			foreach (Component bilesen in bilesenler)
			{
				if (bilesen is T t)
				{
					return t;
				}
			}
			return null;
		}

		public static GameObject Find(string name)
		{
			return sahne.Find(g => g.name == name);
		}
	}
}
