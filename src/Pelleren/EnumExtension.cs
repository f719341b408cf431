/*
 * Turns an enum value into display text taken from a TextAttribute on its member. The
 * member-to-text map is cached per enum type in a concurrent dictionary keyed by the type's full
 * name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace Pelleren
{
	public static class EnumExtension
	{
		private static ConcurrentDictionary<string, Dictionary<string, string>> enumCache = new ConcurrentDictionary<string, Dictionary<string, string>>();

		private static ConcurrentDictionary<string, Dictionary<string, string>> EnumCache
		{
			get
			{
				return enumCache;
			}
			set
			{
				enumCache = value;
			}
		}

		public static string GetEnumText(this Enum en)
		{
			try
			{
				string result = string.Empty;
				if (en == null) return result;
				Type type = en.GetType();
				result = en.ToString();
				// The first call for a type builds the map. Two threads may both build it, but
				// TryAdd keeps only the first, and the maps are identical anyway.
				if (!EnumCache.ContainsKey(type.FullName))
				{
					FieldInfo[] fis = type.GetFields();
					Dictionary<string, string> dic = new Dictionary<string, string>();
					foreach (FieldInfo fi in fis)
					{
						object[] objs = fi.GetCustomAttributes(typeof(TextAttribute), false);
						// Members without the attribute are left out, so Red with [Text("red")]
						// maps to that text while an unmarked Blue falls back to its ToString()
						// name.
						if (objs.Length == 1)
						{
							dic.Add(fi.Name, ((TextAttribute)objs[0]).Value);
						}
					}
					EnumCache.TryAdd(type.FullName, dic);
				}

				if (EnumCache[type.FullName].ContainsKey(result))
				{
					return EnumCache[type.FullName][result];
				}
				else
				{
					return result;
				}
			}
			catch
			{
				// Any exception is turned into this fixed text, meaning unknown error, instead of
				// being passed on.
				return "未知错误";
			}
		}

	}
	public class TextAttribute : Attribute
	{
		public TextAttribute(string value)
		{
			Value = value;
		}

		public string Value { get; set; }
	}
}
