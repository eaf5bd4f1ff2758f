using System;
using UnityEngine;
using Boo.Lang.Runtime;
[Serializable]
public class LaserShooter : MonoBehaviour
{
	public Mesh mesh;

	public new virtual void Start()
	{
		mesh = Resources.Load("Bullet") as Mesh;
	}

	public new virtual void Update()
	{
	}

	public new virtual void Shoot(object i, object x, object z)
	{
		GameObject gameObject = new GameObject("Laser", new Type[]
		{
			typeof(CapsuleCollider),
			typeof(MeshFilter),
			typeof(MeshRenderer),
			typeof(Rigidbody),
			typeof(Light)
		});
		gameObject.GetComponent<CapsuleCollider>().height = 1.5f;
		gameObject.GetComponent<CapsuleCollider>().radius = 0.05f;
		gameObject.GetComponent<CapsuleCollider>().direction = 1;
		gameObject.transform.position = GameObject.Find("Player").transform.position;
		gameObject.GetComponent<Rigidbody>().useGravity = false;
		gameObject.GetComponent<Light>().color = new Vector4(1f, 0f, 0f, 1f);
		gameObject.GetComponent<Light>().intensity = 50f;
		gameObject.GetComponent<Light>().range = 50f;
		gameObject.GetComponent<MeshFilter>().mesh = mesh;
		gameObject.GetComponent<MeshRenderer>().material = Resources.Load(RuntimeServices.op_Addition("Materials/Laser", Convert.ToString(i))) as Material;
		gameObject.GetComponent<Rigidbody>().velocity = new Vector3(RuntimeServices.UnboxSingle(x), 0f, RuntimeServices.UnboxSingle(z));
		UnityEngine.Object.Destroy(gameObject, 1f);
	}

	public new virtual void Main()
	{
	}
}
