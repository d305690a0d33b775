/*
 * Answers the application domain's resource-resolve event by mapping a requested resource name to
 * the assembly that holds it, and loads that assembly only on first use. The name-to-assembly map
 * is built once, lazily, from a string table entry. That entry is split into colon-separated
 * groups, each holding an assembly name followed by pipe-separated resource names. A request is
 * answered only when the map knows the name and some caller on the stack belongs to this assembly;
 * otherwise null is returned. Nothing is resolved until InvokeEventResolver subscribes the
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading;

namespace TpvEdit
{
    internal static class Resource3
    {
        private static readonly Assembly ownAssembly;
        /// <summary>
        /// Volatile so that other threads see the finished map that EnsureMap publishes without
        /// taking the lock.
        /// </summary>
        private static volatile Dictionary<string, LazyAssembly> resourceMap;

        static Resource3()
        {
            ownAssembly = typeof(Resource3).Assembly;
        }

        internal static void InvokeEventResolver()
        {
            AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
        }

        private static Assembly OnResourceResolve(Object sender, ResolveEventArgs args)
        {
            EnsureMap();
            LazyAssembly entry;
            // Unknown names return null before the stack walk, so the costlier caller check runs
            // only for names this map owns.
            if (!resourceMap.TryGetValue(args.Name, out entry))
                return null;
            if (!IsCalledFromOwnAssembly())
                return null;
            return entry.GetAssembly();
        }

        private static void EnsureMap()
        {
            if (resourceMap != null) return;
            // Double-checked locking on ownAssembly: the second null test stops a waiting thread
            // from rebuilding the map. A duplicate resource name makes map.Add throw, which leaves
            // resourceMap null.
            Monitor.Enter(ownAssembly);
            try
            {
                if (resourceMap != null) return;
                var table = StringTable.Get(2020305271);
                var groups = table.Split(new[] { ':' });
                var groupCount = groups.Length;
                var map = new Dictionary<string, LazyAssembly>(214, StringComparer.Ordinal);
                for (int groupIndex = 0; groupIndex != groupCount; groupIndex++)
                {
                    var group = groups[groupIndex];
                    var parts = group.Split(new[] { '|' });
                    // One LazyAssembly is shared by every resource name in the group, so the
                    // assembly loads once; for example, the group "A|r1|r2" maps both r1 and r2 to
                    // A.
                    var assembly = new LazyAssembly(parts[0]);
                    for (int partIndex = 1,partCount = parts.Length; partIndex != partCount; ++partIndex)
                    {
                        var resourceName = parts[partIndex];
                        map.Add(resourceName, assembly);
                    }
                }
                resourceMap = map;
            }
            finally
            {
                Monitor.Exit(ownAssembly);
            }
        }

        private static bool IsCalledFromOwnAssembly()
        {
            try
            {
                var frames = new StackTrace().GetFrames();
                // Starts at index 2 to skip this method and OnResourceResolve. If the stack walk
                // throws, the catch treats the call as coming from this assembly.
                for (var index = 2; index < frames.Length; ++index)
                {
                    var frame = frames[index];
                    if (frame.GetMethod().Module.Assembly == ownAssembly)
                        return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }

        private sealed class LazyAssembly
        {
            private readonly string assemblyName;
            private volatile Assembly loaded;

            internal LazyAssembly(string name)
            {
                assemblyName = name;
            }

            internal Assembly GetAssembly()
            {
                if (loaded == null)
                {
                    lock (this)
                    {
                        if (loaded == null)
                            loaded = Assembly.Load(assemblyName);
                    }
                }
                return loaded;
            }
        }
    }
}
