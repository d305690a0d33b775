using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

internal static class AssemblyResolver
{
	private static readonly Assembly ownAssembly;

	private static volatile Dictionary<string, LazyAssembly> resourceAssemblies;

	static AssemblyResolver()
	{
		ownAssembly = typeof(AssemblyResolver).Assembly;
	}

	internal static void Register()
	{
		AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
	}

	private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
	{
		EnsureInitialized();
		if (!resourceAssemblies.TryGetValue(args.Name, out var value))
		{
			return null;
		}
		// Checked after the lookup so unknown names return null without a stack walk.
		if (!IsCalledFromOwnAssembly())
		{
			return null;
		}
		return value.GetAssembly();
	}

	private static void EnsureInitialized()
	{
		if (resourceAssemblies != null)
		{
			return;
		}
		string[] entries;
		int entryCount;
		Dictionary<string, LazyAssembly> dictionary;
		// Double-checked lock; the table is published only after it is fully built.
		lock (ownAssembly)
		{
			if (resourceAssemblies != null)
			{
				return;
			}
			// Entries are separated by ':'; within each, fields split on '|' give the assembly
			// name first, then its resource names.
			entries = StringResolver.ResolveString(-1194060465).Split(':');
			entryCount = entries.Length;
			dictionary = new Dictionary<string, LazyAssembly>(171, StringComparer.Ordinal);
			for (int i = 0; i != entryCount; i++)
			{
				string entry = entries[i];
				string[] fields = entry.Split('|');
				LazyAssembly lazyAssembly = new LazyAssembly(fields[0]);
				int fieldCount = fields.Length;
				for (int j = 1; j != fieldCount; j++)
				{
					string resourceName = fields[j];
					// Add throws on a duplicate resource name, so each name must map to exactly
					// one assembly.
					dictionary.Add(resourceName, lazyAssembly);
				}
			}
			resourceAssemblies = dictionary;
		}
	}

	private static bool IsCalledFromOwnAssembly()
	{
		try
		{
			StackFrame[] frames = new StackTrace().GetFrames();
			// Starts at 2 so this method and OnResourceResolve are skipped; only callers further
			// up decide the result.
			for (int i = 2; i < frames.Length; i++)
			{
				if (frames[i].GetMethod().Module.Assembly == ownAssembly)
				{
					return true;
				}
			}
			return false;
		}
		catch
		{
			// If the stack walk throws, the request is treated as coming from this assembly and
			// the load goes ahead.
			return true;
		}
	}

	private sealed class LazyAssembly
	{
		private readonly string assemblyName;

		private volatile Assembly assembly;

		internal LazyAssembly(string name)
		{
			assemblyName = name;
		}

		internal Assembly GetAssembly()
		{
			if (assembly == null)
			{
				lock (this)
				{
					if (assembly == null)
					{
						assembly = Assembly.Load(assemblyName);
					}
				}
			}
			return assembly;
		}
	}
}
