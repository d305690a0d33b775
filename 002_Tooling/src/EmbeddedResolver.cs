/*
 * Handles AppDomain resource-resolve requests by mapping a requested resource name to the assembly
 * that holds it. It loads that assembly lazily, and only when a frame of this assembly is on the
 * stack. Register must run before the first such request. The name-to-assembly map is parsed once,
 * on first use, from a looked-up string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

internal static class EmbeddedResolver {
    static EmbeddedResolver() {
        ownAssembly = typeof(EmbeddedResolver).Assembly;
    }

    internal static void Register() {
        AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
    }

    private static Assembly OnResourceResolve
    (object sender, ResolveEventArgs args) {
        EnsureMap();

        AssemblyRef reference;
        // An unknown name returns null, leaving the request to any other handler.
        if(!map.TryGetValue(args.Name, out reference)) {
            return null;
        }

        return IsCalledFromOwnAssembly() ? reference.GetAssembly() : null;
    }

    private static void EnsureMap() {
        if(map == null) {
            // Double-checked locking on ownAssembly. Because map is volatile and is assigned only
            // after the dictionary is complete, readers never see a half-built map.
            lock(ownAssembly) {
                if(map == null) {
                    string list = ResourceStrings.LookupString(1733134771);

                    // Groups are separated by ':'. In each group, the first '|' part is an
                    // assembly name and the rest are resource names, so "A|r1|r2:B|r3" maps r1 and
                    // r2 to A and r3 to B. A resource name listed twice makes Dictionary.Add
                    // throw.
                    string[] groups = list.Split(':');
                    int groupCount = groups.Length;
                    Dictionary<string, AssemblyRef> entries = new Dictionary<string, AssemblyRef>(17,
                        StringComparer.Ordinal);

                    for(int groupIndex = 0; groupIndex != groupCount; groupIndex++) {
                        string group = groups[groupIndex];

                        string[] parts = group.Split('|');
                        // One AssemblyRef is shared by every name in its group, so the assembly
                        // loads at most once for all of them.
                        AssemblyRef reference = new AssemblyRef(parts[0]);

                        for(int partCount = parts.Length, partIndex = 1; partIndex != partCount; partIndex++) {
                            string resourceName = parts[partIndex];
                            entries.Add(resourceName, reference);
                        }
                    }
                    map = entries;
                }
            }
        }
    }

    private static bool IsCalledFromOwnAssembly() {
        try {
            StackFrame[] frames = new StackTrace().GetFrames();

            // Index 2 skips this method's frame and OnResourceResolve's frame. The result is true
            // if any deeper frame belongs to this assembly, and also true if walking the stack
            // throws.
            for(int index = 2; index < frames.Length; index++) {
                StackFrame frame = frames[index];
                if(frame.GetMethod().Module.Assembly == ownAssembly)
                    return true;
            }
            return false;
        } catch {
            return true;
        }
    }

    // The comparer is case-sensitive because the resource names are case
    // sensitive.
    private static volatile Dictionary<string, AssemblyRef> map;
    private static readonly Assembly ownAssembly;

    private sealed class AssemblyRef {
        internal AssemblyRef(string assemblyName) {
            name = assemblyName;
        }

        /// <summary>
        /// Lazy load under double-checked locking. If Assembly.Load throws, assembly stays null and
        /// the next call tries again.
        /// </summary>
        internal Assembly GetAssembly() {
            if(assembly == null) {
                lock(this) {
                    if(assembly == null) {
                        assembly = Assembly.Load(name);
                    }
                }
            }
            return assembly;
        }

        private readonly string name;
        private volatile Assembly assembly;
    }
}
