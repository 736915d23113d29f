/*
 * Translates enum member names through per-language XML files that are cached in memory. GetText
 * validates the enum and the name, GetLangue supplies the language's cache, and GetXml loads or
 * reuses the enum's document. The text is taken from the root's child element named after the
 * member, and any failed step returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace GalbeNex.Business.Enums
{
	public static class LanguageEnums
	{
		/// <summary>
		/// Maps a language to its enum type names and their loaded documents. Both levels ignore
		/// case, so "ZH" and "zh" share one cache.
		/// </summary>
		private static Dictionary<string, Dictionary<string, XmlDocument>> enumDic = new Dictionary<string, Dictionary<string, XmlDocument>>(StringComparer.OrdinalIgnoreCase);
		private static object enumLock = new object();

		private static Dictionary<string, XmlDocument> GetLangue(string langue)
		{
			Dictionary<string, XmlDocument> dic = null;
			lock (enumLock)
			{
				if (enumDic.ContainsKey(langue))
				{
					dic = enumDic[langue];
				}
				else
				{
					// Only the Enums root is checked, not the language folder, so any language
					// gets an empty cache. When neither folder exists, nothing is cached and this
					// check repeats on every call.
					if (Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Code", "Enums")) ||
					   Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enums")))
					{
						dic = new Dictionary<string, XmlDocument>(StringComparer.OrdinalIgnoreCase);
						enumDic[langue] = dic;
					}
				}
			}

			return dic;
		}

		private static XmlDocument GetXml(Type type, Dictionary<string, XmlDocument> dic, string langue)
		{
			XmlDocument xml = null;
			if (dic != null)
			{
				lock (dic)
				{
					if (dic.ContainsKey(type.Name))
					{
						xml = dic[type.Name];
					}
				}

				if (xml == null)
				{
					string path = string.Format(@"Enums\{0}\{1}.xml", langue, type.Name);
					if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Code", path)))
					{
						path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Code", path);
					}
					else
					{
						path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
					}

					if (File.Exists(path))
					{
						xml = new XmlDocument();
						xml.Load(path);

						// Loading runs outside the lock, so two threads may both load the same
						// file. The first stored document is kept, and the other thread still
						// returns its own copy.
						lock (dic)
						{
							if (!dic.ContainsKey(type.Name))
							{
								dic[type.Name] = xml;
							}
						}
					}
				}
			}

			return xml;
		}

		public static string GetText(Type type, string name, string langue = "zh")
		{
			string txt = null;

			if (type.IsEnum && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(langue))
			{
				if (!Enum.GetNames(type).Contains(name))
				{
					return txt;
				}

				var dic = GetLangue(langue);
				if (dic == null)
				{
					return txt;
				}

				var xml = GetXml(type, dic, langue);
				if (xml != null)
				{
					var root = xml.DocumentElement;
					if (root != null)
					{
						var element = root[name];
						if (element != null)
						{
							txt = element.InnerText;
						}
					}
				}
			}

			return txt;
		}
	}
}
