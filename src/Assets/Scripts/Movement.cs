/*
 * Each frame, reads the horizontal and vertical input axes. When an axis is fully pressed, it
 * steps this object one unit along that axis, turns the object named Cube and fires a laser with a
 * matching material index and velocity.
 */
using System;
using UnityEngine;
[Serializable]
public class Movement : MonoBehaviour
{
	public new virtual void Start()
	{
	}

	public new virtual void Update()
	{
		// The comparison with the unit vectors only passes at an axis value of 1 or -1, so partial
		// input neither moves the object nor fires.
		if (new Vector3(Input.GetAxis("Horizontal"), 0f, 0f) == Vector3.right || new Vector3(Input.GetAxis("Horizontal"), 0f, 0f) == Vector3.left)
		{
			transform.position = transform.position + new Vector3(Input.GetAxis("Horizontal"), 0f, 0f);
			if (new Vector3(Input.GetAxis("Horizontal"), 0f, 0f) == Vector3.right)
			{
				GameObject.Find("Cube").GetComponent<Rotation>().Rotate("right");
				// Shoot is called on every frame the key stays fully pressed, so holding it spawns
				// one laser per frame.
				gameObject.GetComponent<LaserShooter>().Shoot(4, 100, 0);
			}
			if (new Vector3(Input.GetAxis("Horizontal"), 0f, 0f) == Vector3.left)
			{
				GameObject.Find("Cube").GetComponent<Rotation>().Rotate("left");
				gameObject.GetComponent<LaserShooter>().Shoot(2, -100, 0);
			}
		}
		if (new Vector3(0f, 0f, Input.GetAxis("Vertical")) == Vector3.forward || new Vector3(0f, 0f, Input.GetAxis("Vertical")) == Vector3.back)
		{
			transform.position = transform.position + new Vector3(0f, 0f, Input.GetAxis("Vertical"));
			// Back (axis -1) pairs with the up turn and a laser moving toward negative z, while
			// forward pairs with the down turn.
			if (new Vector3(0f, 0f, Input.GetAxis("Vertical")) == Vector3.back)
			{
				GameObject.Find("Cube").GetComponent<Rotation>().Rotate("up");
				gameObject.GetComponent<LaserShooter>().Shoot(5, 0, -100);
			}
			if (new Vector3(0f, 0f, Input.GetAxis("Vertical")) == Vector3.forward)
			{
				GameObject.Find("Cube").GetComponent<Rotation>().Rotate("down");
				gameObject.GetComponent<LaserShooter>().Shoot(1, 0, 100);
			}
		}
	}

	public new virtual void Main()
	{
	}
}
