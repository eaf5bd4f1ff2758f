// Stand-in for UnityScript.Lang.Array, the array of UnityScript, which NuGet does not serve: only what the scripts call.
using System.Linq;
namespace UnityScript.Lang
{
	public class Array
	{
		object[] items;

		public Array(object[] items)
		{
			this.items = items;
		}

		public object this[int index]
		{
			get { return items[index]; }
			set { items[index] = value; }
		}

		public static implicit operator Array(System.Array values)
		{
			return new Array(values.Cast<object>().ToArray());
		}

		public override string ToString()
		{
			return string.Join(",", items);
		}
	}
}
