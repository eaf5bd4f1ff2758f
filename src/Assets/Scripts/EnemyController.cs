/*
 * Declares a serializable Unity component whose only method, Main, is empty.
 */
using System;
[Serializable]
public class EnemyController : UnityEngine.MonoBehaviour
{
	public new virtual void Main()
	{
	}
}
