// Stand-in for Boo.Lang.Runtime, the runtime of the UnityScript compiler, which NuGet does not serve: only what the scripts call.
using System;
using System.Linq;
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, string right)
		{
			return left + right;
		}

		public static float UnboxSingle(object value)
		{
			return Convert.ToSingle(value);
		}

		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value);
		}

		public static bool EqualityOperator(object left, object right)
		{
			// Plain Equals, so 1 and 1f differ; Boo equates them.
			return Equals(left, right);
		}

		public static object Coerce(object value, Type toType)
		{
			if (toType.IsInstanceOfType(value))
			{
				return value;
			}
			return toType.GetMethods().First(method => method.Name == "op_Implicit" && method.GetParameters()[0].ParameterType.IsInstanceOfType(value)).Invoke(null, new object[] { value });
		}
	}
}
