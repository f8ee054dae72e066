// A plain stand-in for the Unity engine and the car's driving controller; it draws nothing.
using System.Numerics;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }

	public class GameObject
	{
		public static List<GameObject> all = new ();
		List<Component> components = new ();
		public string name, tag = "Untagged";
		public Transform transform;
		public GameObject (string name) { this.name = name; transform = AddComponent<Transform> (); all.Add (this); }
		public static GameObject Find (string name) => all.Find (other => other.name == name);
		/// <summary>
		/// This stub only logs, while Unity actually shows or hides the object.
		/// </summary>
		public void SetActive (bool value) => Debug.Log (name + (value ? " shown" : " hidden"));
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public T[] GetComponentsInChildren<T> () => components.OfType<T> ().Concat (all.Where (child => child.transform.parent == transform).SelectMany (child => child.GetComponentsInChildren<T> ())).ToArray ();
		public T AddComponent<T> () where T : Component, new() { var component = new T { gameObject = this }; components.Add (component); return component; }
		public void SendMessage (string methodName, params object[] args) { foreach (var component in components) component.GetType ().GetMethod (methodName, Instance | Public | NonPublic)?.Invoke (component, args); }
	}

	public class Component
	{
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class Transform : Component
	{
		public Transform parent;
		/// <summary>
		/// This stub always gives world Z, while Unity turns it with the object's rotation.
		/// </summary>
		public Vector3 forward => Vector3.UnitZ;
		public Transform FindChild (string name) => GameObject.all.Find (child => child.transform.parent == this && child.name == name)?.transform;
	}

	public class MonoBehaviour : Component { public static void print (object message) => Debug.Log (message); }
	public class MeshCollider : Component { public bool convex; }
	/// <summary>
	/// This stub only logs the force, while Unity's physics moves the body.
	/// </summary>
	public class Rigidbody : Component { public void AddForce (Vector3 force) => Debug.Log (gameObject.name + " pushed " + force); }
	public class Collision : Component { public MeshCollider collider => GetComponent<MeshCollider> (); }
}

public class VehicleControl : UnityEngine.MonoBehaviour { }
