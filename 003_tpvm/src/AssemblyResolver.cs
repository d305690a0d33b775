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
		string[] array;
		int num;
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
			array = StringResolver.ResolveString(-1194060465).Split(':');
			num = array.Length;
			dictionary = new Dictionary<string, LazyAssembly>(171, (IEqualityComparer<string>)StringComparer.Ordinal);
			for (int i = 0; i != num; i++)
			{
				string text = array[i];
				string[] array2 = text.Split('|');
				LazyAssembly lazyAssembly = new LazyAssembly(array2[0]);
				int num2 = array2.Length;
				for (int j = 1; j != num2; j++)
				{
					string text2 = array2[j];
					// Add throws on a duplicate resource name, so each name must map to exactly
					// one assembly.
					dictionary.Add(text2, lazyAssembly);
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
