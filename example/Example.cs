// Does the engine's part: builds the scene, calls Start once, then runs one frame for each line read and prints the player, the cube's faces and the lasers fired.
using System;
using System.Linq;
using UnityEngine;

GameObject player = new GameObject("Player", typeof(Movement), typeof(LaserShooter));
Rotation rotation = new GameObject("Cube", typeof(Rotation)).GetComponent<Rotation>();
Movement movement = player.GetComponent<Movement>();
LaserShooter laserShooter = player.GetComponent<LaserShooter>();
movement.Start();
laserShooter.Start();
rotation.Start();
string key;
while ((key = Console.ReadLine()) != null)
{
	// Any other line, an empty one included, sets both axes to 0.
	Input.axes["Horizontal"] = key == "d" ? 1 : key == "a" ? -1 : 0;
	Input.axes["Vertical"] = key == "w" ? 1 : key == "s" ? -1 : 0;
	// New objects are appended to the list and none are dropped before Time.Advance, so skipping
	// this count leaves only those made by this frame's Update calls.
	int made = GameObject.all.Count;
	movement.Update();
	laserShooter.Update();
	rotation.Update();
	Console.WriteLine("Player " + player.transform.position + " faces " + rotation.currentRotation);
	foreach (GameObject laser in GameObject.all.Skip(made))
	{
		Console.WriteLine("Laser " + laser.GetComponent<MeshRenderer>().material.name + " " + laser.GetComponent<Rigidbody>().velocity);
	}
	Time.Advance(1 / 60f);
}
