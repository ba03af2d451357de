/*
 * Keeps application settings as a JSON overlay of changed values in the user's application-data
 * folder, backed by defaults serialized from a fresh AppSettings. Callers name a setting with a
 * lambda such as s => s.Email.DefaultEmail, which ExtractNames turns into a dotted path. Get reads
 * the overlay first and falls back to the defaults. Set and Reset change the overlay under one
 * shared lock, and nothing reaches disk until Save runs. The overlay is loaded lazily on first
 * access, then stamped with the schema version and pruned against this class's property shape.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace mirevik
{
	public sealed class AppSettings
	{
		private const int SchemaVersion = 1;

		private static readonly JsonSerializer _serializer = JsonSerializer.Create(new JsonSerializerSettings
		{
			Formatting = Formatting.Indented,
			NullValueHandling = NullValueHandling.Ignore,
			ContractResolver = new DefaultContractResolver()
		});

		private static readonly object _gate = new object();
		/// <summary>
		/// Depends on _serializer, which is declared above it, so it is already built when this
		/// static initializer runs.
		/// </summary>
		private static readonly JObject _defaultSettings =
			JObject.FromObject(new AppSettings(), _serializer);

		/// <summary>
		/// Load runs once, on the first CurrentSettings access, and the same JObject is mutated in
		/// place afterwards.
		/// </summary>
		private static readonly Lazy<JObject> _currentSettingsLazy =
			new Lazy<JObject>(Load, isThreadSafe: true);

		public EmailSettings Email { get; set; } = new EmailSettings();
		public int Version { get; set; } = SchemaVersion;
		public ExampleSettings Example { get; set; } = new ExampleSettings();
		public AnotherExampleSettings AnotherExample { get; set; } = new AnotherExampleSettings();
		public ActionItemSettings ActionItems { get; set; } = new ActionItemSettings();

		public sealed class EmailSettings
		{
			public string DefaultEmail { get; set; }

			public ComposeEmailFormSettings ComposeEmailForm { get; set; } = new ComposeEmailFormSettings();

			public sealed class ComposeEmailFormSettings
			{
				public bool RibbonCollapsed { get; set; } = true;
				public bool RequestReadReceipt { get; set; } = false;
				public bool SaveToMirevik { get; set; } = true;
				public string FontName { get; set; } = "Segoe UI";
				public float FontSize { get; set; } = 7.85f;
			}
		}

		public sealed class ExampleSettings
		{
			public int Setting1 { get; set; } = 0;
			public SubExampleSettings SubExample { get; set; } = new SubExampleSettings();

			public sealed class SubExampleSettings
			{
				public bool Setting1 { get; set; } = false;
				public string Setting2 { get; set; } = null;
				public string Setting3 { get; set; } = "example";
			}
		}

		public sealed class AnotherExampleSettings
		{
			public double Setting1 { get; set; } = 1.5;
			public string[] Setting2 { get; set; } = null;
			public int[] Setting3 { get; set; } = Array.Empty<int>();
			public string[] Setting4 { get; set; } = new[] { "aa", "bb", "cc" };
		}

		public sealed class ActionItemSettings
		{
			public CreateActionItemFormSettings CreateActionItemForm { get; set; } = new CreateActionItemFormSettings();

			public sealed class CreateActionItemFormSettings
			{
				public string FontName { get; set; } = "Segoe UI";
				public float? FontSize { get; set; } = 7.85f;
			}
		}

		/// <summary>
		/// Instances are made only inside this class, for the defaults snapshot.
		/// </summary>
		private AppSettings()
		{
		}

		private static string FilePath
		{
			get
			{
				// Creates the folder on every access, so Save can write without checking for it
				// first.
				var dir = Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
					"mirevik");
				Directory.CreateDirectory(dir);
				return Path.Combine(dir, "settings.json");
			}
		}

		private static JObject CurrentSettings => _currentSettingsLazy.Value;

		private static string[] ExtractNames(LambdaExpression selector)
		{
			// A lambda whose type differs from the member's type is wrapped in a Convert node, so
			// that node is unwrapped before walking the members.
			Expression body = selector.Body is UnaryExpression unary ? unary.Operand : selector.Body;

			var names = new Stack<string>();
			// Walks from the last member back to the parameter. For
			// s.Email.ComposeEmailForm.FontSize the stack pops as Email, ComposeEmailForm,
			// FontSize.
			for (MemberExpression m = body as MemberExpression; m != null; m = m.Expression as MemberExpression)
				names.Push(m.Member.Name);
			return names.ToArray();
		}

		public static T Get<T>(Expression<Func<AppSettings, T>> selector)
		{
			string path = string.Join(".", ExtractNames(selector));

			lock (_gate)
			{
				// An explicit JSON null in the overlay is a token, not C# null, so it does not
				// fall back to the default and Get returns default(T).
				JToken token = CurrentSettings.SelectToken(path)
					?? _defaultSettings.SelectToken(path);

				return token == null || token.Type == JTokenType.Null
					? default(T)
					: token.ToObject<T>(_serializer);
			}
		}

		public static void Set<T>(Expression<Func<AppSettings, T>> selector, T value)
		{
			string[] names = ExtractNames(selector);
			string path = string.Join(".", ExtractNames(selector));

			JToken defaultToken = _defaultSettings.SelectToken(path);
			T defaultValue = (defaultToken == null || defaultToken.Type == JTokenType.Null)
				? default(T)
				: defaultToken.ToObject<T>(_serializer);

			// A value equal to its default is removed from the overlay rather than stored. Arrays
			// compare by reference here, so an array value is always stored.
			if (EqualityComparer<T>.Default.Equals(value, defaultValue))
			{
				lock (_gate)
				{
					JToken node = CurrentSettings.SelectToken(path);
					JContainer parent = null;
					// A leaf JValue has no values and is removed. Each containing object left
					// empty is then removed too. The root keeps Version, so the climb stops below
					// it.
					while (node != null && !node.HasValues)
					{
						parent = node.Parent.Parent;
						node.Parent.Remove();
						node = parent;
					}
				}
			}
			else
			{
				lock (_gate)
				{
					var current = CurrentSettings;
					// Missing intermediate objects are created in sorted key position before
					// descending into them.
					for (int i = 0; i < names.Length - 1; i++)
					{
						if (current[names[i]] == null)
							AddSorted<T>(current, names[i], new JObject());
						current = (JObject)current[names[i]];
					}

					// Null is stored as an explicit JSON null so it overrides a non-null default.
					JToken content = value == null
						? (JToken)JValue.CreateNull()
						: JToken.FromObject(value, _serializer);

					if (current[names.Last()] == null)
						AddSorted<T>(current, names.Last(), content);
					else
						current[names.Last()] = content;
				}
			}
		}

		public static void Reset<T>(Expression<Func<AppSettings, T>> selector)
		{
			string path = string.Join(".", ExtractNames(selector));

			lock (_gate)
			{
				JToken node = CurrentSettings.SelectToken(path);
				if (node == null)
					return;

				// The first removal is unconditional, so resetting a section drops its whole
				// subtree. Only the emptied ancestors are checked afterwards.
				JContainer parent = node.Parent.Parent;
				node.Parent.Remove();
				node = parent;

				while (node != null && !node.HasValues)
				{
					parent = node.Parent.Parent;
					node.Parent.Remove();
					node = parent;
				}
			}
		}

		public static void Reset()
		{
			lock (_gate)
			{
				CurrentSettings.RemoveAll();
				// Keeps the cleared overlay stamped with the schema version.
				CurrentSettings["Version"] = SchemaVersion;
			}
		}

		public static void Save()
		{
			lock (_gate)
			{
				// Writes a temp file first, so a failed write leaves the existing settings file
				// intact.
				string tempPath = FilePath + ".tmp";
				System.IO.File.WriteAllText(tempPath, CurrentSettings.ToString(Formatting.Indented));

				if (System.IO.File.Exists(FilePath))
					System.IO.File.Replace(tempPath, FilePath, null);
				else
					System.IO.File.Move(tempPath, FilePath);
			}
		}

		public static void SetAndSave<T>(Expression<Func<AppSettings, T>> selector, T value)
		{
			Set(selector, value);
			Save();
		}

		private static JObject Load()
		{
			JObject raw;
			try
			{
				// A missing, unreadable or malformed file yields an empty overlay, so every Get
				// returns defaults.
				raw = System.IO.File.Exists(FilePath)
					? JObject.Parse(System.IO.File.ReadAllText(FilePath))
					: new JObject();
			}
			catch (Exception)
			{
				raw = new JObject();
			}

			Migrate(raw);
			Validate(raw, typeof(AppSettings));
			return raw;
		}

		private static void Migrate(JObject overrides)
		{
			overrides["Version"] = SchemaVersion;
		}

		private static void Validate(JObject node, Type type)
		{
			// Copies the properties to a list first because entries are removed while iterating.
			foreach (JProperty child in node.Properties().ToList())
			{
				PropertyInfo prop = type.GetProperty(child.Name, BindingFlags.Public | BindingFlags.Instance);
				if (prop == null)
				{
					child.Remove();
				}
				else if (child.Value is JObject childObj)
				{
					Validate(childObj, prop.PropertyType);
					if (!childObj.HasValues) child.Remove();
				}
				else
				{
					// A value that cannot convert to its property's type is dropped. For example,
					// "FontSize": "big" is removed and the default applies again.
					try { child.Value.ToObject(prop.PropertyType, _serializer); }
					catch { child.Remove(); }
				}
			}
		}

		internal static void AddSorted<T>(JObject node, string name, JToken content)
		{
			// Inserts before the first key that sorts after the new name. Adding Example to
			// {Email, Version} places it before Version.
			var insertAfter = node.Children<JProperty>().FirstOrDefault(child => child.Name.CompareTo(name) > 0);
			if (insertAfter != null)
				insertAfter.AddBeforeSelf(new JProperty(name, content));
			else
				node[name] = content;
		}
	}
}
