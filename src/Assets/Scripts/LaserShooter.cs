/*
 * Spawns short-lived laser projectiles. Start loads a shared mesh. Each Shoot call builds a new
 * object at the object named Player, with a capsule collider, a mesh renderer, a rigidbody without
 * gravity and a red light.
 */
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
		GameObject laser = new GameObject("Laser", new Type[]
		{
			typeof(CapsuleCollider),
			typeof(MeshFilter),
			typeof(MeshRenderer),
			typeof(Rigidbody),
			typeof(Light)
		});
		laser.GetComponent<CapsuleCollider>().height = 1.5f;
		laser.GetComponent<CapsuleCollider>().radius = 0.05f;
		// Direction 1 lines the capsule's 1.5-unit height up with the local Y axis.
		laser.GetComponent<CapsuleCollider>().direction = 1;
		laser.transform.position = GameObject.Find("Player").transform.position;
		laser.GetComponent<Rigidbody>().useGravity = false;
		laser.GetComponent<Light>().color = new Vector4(1f, 0f, 0f, 1f);
		laser.GetComponent<Light>().intensity = 50f;
		laser.GetComponent<Light>().range = 50f;
		laser.GetComponent<MeshFilter>().mesh = mesh;
		// The material path is the prefix followed by i as text, so i = 4 loads Materials/Laser4.
		laser.GetComponent<MeshRenderer>().material = Resources.Load(RuntimeServices.op_Addition("Materials/Laser", Convert.ToString(i))) as Material;
		laser.GetComponent<Rigidbody>().velocity = new Vector3(RuntimeServices.UnboxSingle(x), 0f, RuntimeServices.UnboxSingle(z));
		// The one-second delay removes the laser, so at a speed of 100 it travels about 100 units.
		UnityEngine.Object.Destroy(laser, 1f);
	}

	public new virtual void Main()
	{
	}
}
