// Stand-in for the Unity engine, not the engine: only the members that the scripts call.
using System.Collections.Generic;

namespace UnityEngine {

	public struct Vector3 {

		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Transform : Component {

		Vector3 konum;

		List<Transform> ustundekiler = new List<Transform>();

		public Vector3 localScale = new Vector3(1, 1, 1);

		// Moving a panel moves what stands on it by the same offset.
		public Vector3 position
		{
			get { return konum; }
			set
			{
				foreach (Transform t in ustundekiler)
				{
					t.position = new Vector3(t.konum.x + value.x - konum.x, t.konum.y + value.y - konum.y, t.konum.z + value.z - konum.z);
				}
				konum = value;
			}
		}

		public void SetParent(Transform ust)
		{
			ust.ustundekiler.Add(this);
		}
	}
}
