/*
 * Tests the player and cube scripts one frame at a time against the stub engine. The constructor
 * builds a player with Movement and LaserShooter and a cube with Rotation. Frame sets both input
 * axes, runs only Movement.Update, and returns the objects created during that call. Step also
 * checks that exactly one laser appeared, along with the player's position and that laser's
 * material and velocity. GameObject.all, Input.axes and Time.time are static, so they carry over
 * between tests; Frame counts the objects first so that older ones are skipped.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptsTest
{
	Movement movement;

	Rotation rotation;

	public ScriptsTest()
	{
		GameObject player = new GameObject("Player", typeof(Movement), typeof(LaserShooter));
		rotation = new GameObject("Cube", typeof(Rotation)).GetComponent<Rotation>();
		movement = player.GetComponent<Movement>();
		player.GetComponent<LaserShooter>().Start();
		rotation.Start();
	}

	GameObject[] Frame(float horizontal, float vertical)
	{
		Input.axes["Horizontal"] = horizontal;
		Input.axes["Vertical"] = vertical;
		int made = GameObject.all.Count;
		movement.Update();
		return GameObject.all.Skip(made).ToArray();
	}

	void Step(float horizontal, float vertical, Vector3 position, string material, Vector3 velocity)
	{
		GameObject laser = Assert.Single(Frame(horizontal, vertical));
		Assert.Equal(position, movement.transform.position);
		Assert.Equal(material, laser.GetComponent<MeshRenderer>().material.name);
		Assert.Equal(velocity, laser.GetComponent<Rigidbody>().velocity);
	}

	[Fact]
	public void EachKeyStepsOneUnitAndFiresTheLaserOfItsDirection()
	{
		// Positions add up: right goes to (1,0,0), left goes back to the origin, then up goes to
		// (0,0,1) and down goes back again.
		Step(1, 0, new Vector3(1, 0, 0), "Laser4", new Vector3(100, 0, 0));
		Step(-1, 0, new Vector3(0, 0, 0), "Laser2", new Vector3(-100, 0, 0));
		Step(0, 1, new Vector3(0, 0, 1), "Laser1", new Vector3(0, 0, 100));
		Step(0, -1, new Vector3(0, 0, 0), "Laser5", new Vector3(0, 0, -100));
	}

	[Fact]
	public void AnAxisShortOfFullMovesAndFiresNothing()
	{
		// Axis values of 0.5, -0.5 and 0 must neither move the player nor create any object.
		Assert.Empty(Frame(0.5f, -0.5f));
		Assert.Empty(Frame(0, 0));
		Assert.Equal(new Vector3(0, 0, 0), movement.transform.position);
	}

	[Fact]
	public void ALaserStandsAtThePlayerWithTheBulletMeshNoGravityACapsuleAndARedLightAndIsGoneASecondLater()
	{
		GameObject laser = Assert.Single(Frame(0, 1));
		Assert.Equal(movement.transform.position, laser.transform.position);
		Assert.Equal("Bullet", laser.GetComponent<MeshFilter>().mesh.name);
		Assert.False(laser.GetComponent<Rigidbody>().useGravity);
		Assert.Equal(1.5f, laser.GetComponent<CapsuleCollider>().height);
		Assert.Equal(0.05f, laser.GetComponent<CapsuleCollider>().radius);
		Light light = laser.GetComponent<Light>();
		Assert.Equal(new Vector4(1, 0, 0, 1), light.color);
		Assert.Equal(50, light.intensity);
		Assert.Equal(50, light.range);
		// This adds one second to the shared clock and drops every object whose destroyAt has been
		// reached, so the test passes only if the laser's lifetime is at most one second.
		Time.Advance(1);
		Assert.DoesNotContain(laser, GameObject.all);
	}

	[Fact]
	public void EachRollKeepsAllSixFacesAndIsUndoneByItsOpposite()
	{
		foreach (string[] roll in new[] { new[] { "right", "left" }, new[] { "left", "right" }, new[] { "up", "down" }, new[] { "down", "up" } })
		{
			rotation.Rotate(roll[0]);
			// Sorting the comma-separated faces checks that a roll only reorders the six faces.
			Assert.Equal("123456", string.Concat(rotation.currentRotation.ToString().Split(',').OrderBy(face => face)));
			rotation.Rotate(roll[1]);
			Assert.Equal("1,2,3,4,5,6", rotation.currentRotation.ToString());
		}
		rotation.Rotate("forward");
		Assert.Equal("1,2,3,4,5,6", rotation.currentRotation.ToString());
	}
}
