// Stand-in for the Unity engine, which is not here: a plain scene of objects and components with only what the scripts call, no rendering or physics.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace UnityEngine
{
	public class GameObject
	{
		public static List<GameObject> all = new List<GameObject>();

		public string name;

		public Transform transform;

		public float destroyAt = float.PositiveInfinity;

		List<Component> components = new List<Component>();

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			foreach (Type type in types.Prepend(typeof(Transform)))
			{
				Component component = (Component)Activator.CreateInstance(type);
				component.gameObject = this;
				components.Add(component);
			}
			transform = GetComponent<Transform>();
			all.Add(this);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name)
		{
			return all.LastOrDefault(gameObject => gameObject.name == name);
		}
	}

	public class Object
	{
		public static void Destroy(GameObject obj, float t)
		{
			obj.destroyAt = Time.time + t;
		}
	}

	public static class Time
	{
		public static float time;

		// The engine's part at the end of a frame: moves the clock on and drops the objects whose time is up.
		public static void Advance(float seconds)
		{
			time += seconds;
			GameObject.all.RemoveAll(gameObject => gameObject.destroyAt <= time);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Vector3 eulerAngles;

		/// <summary>
		/// This only adds the angles to eulerAngles, unlike Unity, which rotates in local space and
		/// keeps each angle within 0 to 360.
		/// </summary>
		public void Rotate(float x, float y, float z)
		{
			eulerAngles = eulerAngles + new Vector3(x, y, z);
		}
	}

	public class CapsuleCollider : Component
	{
		public float height;

		public float radius;

		public int direction;
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class MeshRenderer : Component
	{
		public Material material;
	}

	public class Rigidbody : Component
	{
		public bool useGravity = true;

		public Vector3 velocity;
	}

	public class Light : Component
	{
		public Vector4 color;

		public float intensity;

		public float range;
	}

	public class Mesh
	{
		public string name;
	}

	public class Material
	{
		public string name;
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 right = new Vector3(1, 0, 0);

		public static Vector3 left = new Vector3(-1, 0, 0);

		public static Vector3 forward = new Vector3(0, 0, 1);

		public static Vector3 back = new Vector3(0, 0, -1);

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		/// <summary>
		/// This compares exactly, unlike Unity, whose == treats vectors within a tiny distance of
		/// each other as equal.
		/// </summary>
		public static bool operator ==(Vector3 a, Vector3 b)
		{
			return a.x == b.x && a.y == b.y && a.z == b.z;
		}

		public static bool operator !=(Vector3 a, Vector3 b)
		{
			return !(a == b);
		}

		/// <summary>
		/// This prints plain floats separated by bare commas, unlike Unity, which rounds to fixed
		/// decimals and adds spaces.
		/// </summary>
		public override string ToString()
		{
			return "(" + x + "," + y + "," + z + ")";
		}
	}

	public struct Vector4
	{
		public float x;

		public float y;

		public float z;

		public float w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public static class Input
	{
		public static Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>
		/// An axis that was never set gives 0 here, unlike Unity, which throws for an axis that is
		/// not set up.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			return axes.GetValueOrDefault(axisName);
		}
	}

	public static class Resources
	{
		public static object Load(string path)
		{
			string root = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources");
			string wanted = Path.GetFullPath(Path.Combine(root, path));
			string file = Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories).FirstOrDefault(found => Path.ChangeExtension(found, null) == wanted);
			if (file == null)
			{
				return null;
			}
			string name = Path.GetFileNameWithoutExtension(file);
			if (Path.GetExtension(file) == ".mat")
			{
				return new Material { name = name };
			}
			return new Mesh { name = name };
		}
	}
}
