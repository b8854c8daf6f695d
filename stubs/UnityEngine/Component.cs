// Stand-in for the Unity engine, not the engine: only the members that the scripts call.
namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Renderer : Component {

		public bool enabled = true;

		public Material material;
	}

	public class SpriteRenderer : Renderer {
	}

	public class MeshRenderer : Renderer {
	}

	public class Collider : Component {

		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class TextMesh : Component {

		public string text = "";
	}

	public class Material : Object {
	}

	// This machine has no sound device: Play prints the sound object's name and its volume.
	public class AudioSource : Component {

		public float volume = 1;

		public void Play()
		{
			System.Console.WriteLine("Play " + name + " volume " + volume);
		}
	}
}
