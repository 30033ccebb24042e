// Stand-in for Unity's script runtime (Boo.Lang.Runtime and UnityScript.Lang), which no package
// registry serves: small working replacements for the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + Convert.ToString(rhs, CultureInfo.InvariantCulture); }
		public static string op_Addition(object lhs, string rhs) { return Convert.ToString(lhs, CultureInfo.InvariantCulture) + rhs; }

		// A boxed number of any kind (or a numeric string) as an int, truncated like a cast.
		public static int UnboxInt32(object value)
		{
			if (value == null) return 0;
			if (value is string) return (int)double.Parse((string)value, CultureInfo.InvariantCulture);
			return (int)Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		public static object Coerce(object value, Type toType)
		{
			if (value == null || toType.IsInstanceOfType(value)) return value;
			if (toType == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
			return Convert.ChangeType(value, toType, CultureInfo.InvariantCulture);
		}

		// Numbers compare by value whatever their boxed type; anything else by Equals.
		public static bool EqualityOperator(object lhs, object rhs)
		{
			if (lhs == null || rhs == null) return lhs == rhs;
			if (IsNumber(lhs) && IsNumber(rhs))
				return Convert.ToDouble(lhs, CultureInfo.InvariantCulture) == Convert.ToDouble(rhs, CultureInfo.InvariantCulture);
			return lhs.Equals(rhs);
		}

		static bool IsNumber(object o)
		{
			return o is int || o is long || o is double || o is float || o is short || o is byte || o is decimal || o is uint || o is ulong;
		}
	}
}

namespace UnityScript.Lang
{
	// A growable list of untyped entries.
	public class Array : IEnumerable
	{
		readonly List<object> items;

		public Array() { items = new List<object>(); }
		public Array(params object[] values) { items = new List<object>(values); }

		public int length { get { return items.Count; } }

		public object this[int index]
		{
			get { return items[index]; }
			set { while (items.Count <= index) items.Add(null); items[index] = value; }
		}

		public int Push(object value) { items.Add(value); return items.Count; }
		public void RemoveAt(int index) { items.RemoveAt(index); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
}
