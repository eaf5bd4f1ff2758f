/*
 * Tracks a six-entry ordering alongside the object's actual rotation. Start fills currentRotation
 * with 1 to 6. Each Rotate call picks one of four six-by-six 0/1 matrices built in the
 * constructor, multiplies currentRotation by it and turns the transform 90 degrees about X or Z.
 */
using System;
using Array = UnityScript.Lang.Array;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class Rotation : MonoBehaviour
{
	public Array rotateUp;

	public Array rotateDown;

	public Array rotateRight;

	public Array rotateLeft;

	public Array currentRotation;

	public Array rotToPerform;

	/// <summary>
	/// Each matrix row holds a single 1, so multiplying by a matrix reorders currentRotation
	/// without changing its values.
	/// </summary>
	public Rotation()
	{
		rotateUp = new Array(new object[]
		{
			new int[]
			{
				0,
				0,
				0,
				0,
				0,
				1
			},
			new int[]
			{
				0,
				1,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				1,
				0,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				1,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				1,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				1,
				0
			}
		});
		rotateDown = new Array(new object[]
		{
			new int[]
			{
				0,
				0,
				1,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				1,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				1,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				1,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				0,
				1
			},
			new int[]
			{
				1,
				0,
				0,
				0,
				0,
				0
			}
		});
		rotateRight = new Array(new object[]
		{
			new int[]
			{
				1,
				0,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				1,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				1,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				0,
				1
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				1,
				0
			},
			new int[]
			{
				0,
				1,
				0,
				0,
				0,
				0
			}
		});
		rotateLeft = new Array(new object[]
		{
			new int[]
			{
				1,
				0,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				0,
				1
			},
			new int[]
			{
				0,
				1,
				0,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				1,
				0,
				0,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				0,
				1,
				0
			},
			new int[]
			{
				0,
				0,
				0,
				1,
				0,
				0
			}
		});
	}

	/// <summary>
	/// currentRotation exists only after Start runs, so Rotate must not be called before then.
	/// </summary>
	public new virtual void Start()
	{
		currentRotation = new Array(new object[]
		{
			1,
			2,
			3,
			4,
			5,
			6
		});
	}

	public new virtual void Update()
	{
	}

	/// <summary>
	/// Strings other than right, left, up and down match no branch and leave both the ordering and
	/// the transform unchanged.
	/// </summary>
	public new virtual void Rotate(object direction)
	{
		if (RuntimeServices.EqualityOperator(direction, "right"))
		{
			rotToPerform = rotateRight;
			VectorMultiplication();
			transform.Rotate(90f, 0f, 0f);
		}
		else if (RuntimeServices.EqualityOperator(direction, "left"))
		{
			rotToPerform = rotateLeft;
			VectorMultiplication();
			transform.Rotate(-90f, 0f, 0f);
		}
		else if (RuntimeServices.EqualityOperator(direction, "up"))
		{
			rotToPerform = rotateUp;
			VectorMultiplication();
			transform.Rotate(0f, 0f, 90f);
		}
		else if (RuntimeServices.EqualityOperator(direction, "down"))
		{
			rotToPerform = rotateDown;
			VectorMultiplication();
			transform.Rotate(0f, 0f, -90f);
		}
	}

	/// <summary>
	/// Computes result[row] as the dot product of a matrix row with currentRotation. Starting from
	/// 1..6, the rows of rotateRight pick columns 0, 2, 3, 5, 4 and 1, which gives 1, 3, 4, 6, 5,
	/// 2.
	/// </summary>
	public new virtual void VectorMultiplication()
	{
		Array result = new int[6];
		for (int row = 0; row < 6; row++)
		{
			object rowValue = rotToPerform[row];
			// Each row is used directly when it is already an Array; otherwise the Boo runtime
			// coerces it to one.
			Array matrixRow = rowValue as Array ?? (Array)RuntimeServices.Coerce(rowValue, typeof(Array));
			int sum = 0;
			for (int column = 0; column < 6; column++)
			{
				sum += RuntimeServices.UnboxInt32(currentRotation[column]) * RuntimeServices.UnboxInt32(matrixRow[column]);
			}
			result[row] = sum;
		}
		// currentRotation is replaced only after every row is computed, so each sum reads the old
		// ordering.
		currentRotation = result;
	}

	public new virtual void Main()
	{
	}
}
