/*
 * Answers dependency questions over a fixed set of installer components, linked by the ids each
 * one lists in DependsOnUniqueID. The single lookups scan the list for direct dependencies or
 * direct dependents, while the Resolved maps and ResolveComponentsDependOnThisOne follow those
 * links transitively. Both maps read the lazily built directDependOn map. Each map is computed
 * once, on first access, from the snapshot taken in the constructor.
 */
using System;
using System.Collections.Generic;

namespace InstallerBase
{
    /// <summary>
    /// This Helper Class resolves all the dependencies between the several components.
    /// In other words, it is necessary to resolve the un-unstallation of components correctly. Means which of them have to be removed in
    /// which order.
    /// </summary>
    public class Helper_ComponentList
    {
        private List<InstallerComponent> _components;
        private Dictionary<InstallerComponent, List<InstallerComponent>> _resolvedDependOnThisOne;
        private Dictionary<InstallerComponent, List<InstallerComponent>> _resolvedThisDependOn;
        private Dictionary<InstallerComponent, List<InstallerComponent>> _directDependOn;

        /// <summary>
        /// Nothing in this class locks on it, and the lazy map fields below are filled on first
        /// read without any locking of their own.
        /// </summary>
        public object SyncObject = new object();

        /// <summary>
        /// The sequence is copied, so later changes to the caller's collection don't reach the
        /// cached maps, which are never rebuilt.
        /// </summary>
        public Helper_ComponentList(IEnumerable<InstallerComponent> list)
        {
            _components = new List<InstallerComponent>(list);
        }

        public InstallerComponent[] List
        {
            get { return _components.ToArray(); }
        }

        /// <summary>
        /// The list order is kept, and an unmatched level gives an empty array rather than null.
        /// </summary>
        public InstallerComponent[] GetComponentsOfLevel(String level)
        {
            List<InstallerComponent> tmpList = new List<InstallerComponent>();

            foreach (InstallerComponent c in _components)
            {
                if (c.EnterpriseLevel.Id == level)
                {
                    tmpList.Add(c);
                }
            }

            return tmpList.ToArray();
        }

        /// <summary>
        /// Walks c's ids in their own order and adds every component whose UniqueID matches. An id
        /// that matches nothing is skipped, and two components that share an id are both returned.
        /// </summary>
        public InstallerComponent[] LookupComponentsThisOneDependsOn(InstallerComponent c)
        {
            List<InstallerComponent> tmpList = new List<InstallerComponent>();
            foreach (String dependOnThisOneItem in c.DependsOnUniqueID)
            {
                foreach (InstallerComponent refItem in _components)
                {
                    if (refItem.UniqueID.Equals(dependOnThisOneItem))
                    {
                        tmpList.Add(refItem);
                    }
                }
            }
            return tmpList.ToArray();
        }
        /// <summary>
        /// Only direct dependents are returned, and a component that lists c's id twice is added
        /// twice.
        /// </summary>
        public InstallerComponent[] LookupComponentsDependOnThisOne(InstallerComponent c)
        {
            List<InstallerComponent> tmpList = new List<InstallerComponent>();
            foreach (InstallerComponent refItem in _components)
            {
                foreach (String dependsOnId in refItem.DependsOnUniqueID)
                {
                    // does the item depend on this one?
                    if (c.UniqueID.Equals(dependsOnId))
                        tmpList.Add(refItem);
                }
            }
            return tmpList.ToArray();
        }


        /// <summary>
        /// Example: B depends on A and C depends on B. For A the roots are {B, C}. B depends on A,
        /// so deps becomes [B], and the recursion over {C} adds C, giving [B, C]. A component equal
        /// to one already added as a key makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<InstallerComponent, List<InstallerComponent>> ResolvedDependOnThisOne
        {
            get
            {
                if (_resolvedDependOnThisOne == null)
                {
                    _resolvedDependOnThisOne = new Dictionary<InstallerComponent, List<InstallerComponent>>();
                    foreach (InstallerComponent c in _components)
                    {
                        // die Objekte, die von this abhängen

                        List<InstallerComponent> tmpList = new List<InstallerComponent>();
                        List<InstallerComponent> tmpRootList = new List<InstallerComponent>(_components);
                        tmpRootList.Remove(c);
                        _resolvedDependOnThisOne.Add(c, resolveDependOnThisOne(tmpRootList, c, tmpList));
                    }
                }
                return _resolvedDependOnThisOne;
            }
        }

        /// <summary>
        /// Adds each root that depends directly on c, then recurses from it over roots minus itself
        /// and minus what deps holds, so every level shrinks and cycles end. deps is shared by the
        /// whole recursion and is also the return value.
        /// </summary>
        private List<InstallerComponent> resolveDependOnThisOne(List<InstallerComponent> roots, InstallerComponent c, List<InstallerComponent> deps)
        {

            foreach (InstallerComponent refItem in roots)
            {
                // refItem hängt direkt von dem übergebenen ab
                List<InstallerComponent> tmpRootList = new List<InstallerComponent>(roots);
                foreach (InstallerComponent x in deps)
                {
                    tmpRootList.Remove(x);
                }
                if (tmpRootList.Contains(refItem))
                {
                    tmpRootList.Remove(refItem);
                }

                if (directDependOn[refItem].Contains(c))
                {
                    if (!deps.Contains(refItem))
                    {
                        deps.Add(refItem);
                    }

                    resolveDependOnThisOne(tmpRootList, refItem, deps);
                }
            }
            return deps;
        }

        /// <summary>
        /// The map is built in a local and stored only after every component has resolved. A
        /// circular dependency exception therefore leaves the cache empty, and the next read
        /// rebuilds it and throws again.
        /// </summary>
        public Dictionary<InstallerComponent, List<InstallerComponent>> ResolvedThisDependsOn
        {
            get
            {
                if (_resolvedThisDependOn == null)
                {
                    Dictionary<InstallerComponent, List<InstallerComponent>> tmpMap = new Dictionary<InstallerComponent, List<InstallerComponent>>();
                    foreach (InstallerComponent c in _components)
                    {
                        List<InstallerComponent> tmpList = new List<InstallerComponent>();
                        tmpMap.Add(c, resolveDependOn(c, c, tmpList));
                    }
                    _resolvedThisDependOn = tmpMap;
                }
                return _resolvedThisDependOn;
            }
        }

        /// <summary>
        /// Walks depth-first from c, and the Contains check keeps a component from being walked
        /// twice. Example: A depends on B and B depends on A; for root A, B is added, and then B's
        /// dependency equals root, so the exception names B. A cycle that doesn't pass through root
        /// is reported only when one of its members is the root.
        /// </summary>
        private List<InstallerComponent> resolveDependOn(InstallerComponent root, InstallerComponent c, List<InstallerComponent> deps)
        {
            foreach (InstallerComponent refItem in directDependOn[c])
            {
                if (refItem == root)
                    throw new System.Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));
                if (!deps.Contains(refItem))
                {
                    deps.Add(refItem);
                    resolveDependOn(root, refItem, deps);
                }
            }
            foreach (InstallerComponent dep in deps)
            {
                if (dep == root)
                    throw new System.Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));
            }
            return deps;
        }

        /// <summary>
        /// The resolve methods index this map with components from the same list, so every lookup
        /// finds its key.
        /// </summary>
        private Dictionary<InstallerComponent, List<InstallerComponent>> directDependOn
        {
            get
            {
                if (_directDependOn == null)
                {
                    _directDependOn = new Dictionary<InstallerComponent, List<InstallerComponent>>();
                    foreach (InstallerComponent c in _components)
                    {
                        _directDependOn.Add(c, new List<InstallerComponent>(LookupComponentsThisOneDependsOn(c)));
                    }
                }
                return _directDependOn;
            }
        }

        /// <summary>
        /// This result is not cached, and the list is rescanned on every call. The caller's deps
        /// list is filled in place and returned. With A and B depending on each other, starting
        /// from A yields [B, A], so c itself can appear.
        /// </summary>
        public List<InstallerComponent> ResolveComponentsDependOnThisOne(InstallerComponent c, List<InstallerComponent> deps)
        {
            foreach (InstallerComponent comp in LookupComponentsDependOnThisOne(c))
            {
                if (!deps.Contains(comp))
                {
                    deps.Add(comp);
                    deps = ResolveComponentsDependOnThisOne(comp, deps);
                }
            }
            return deps;
        }
    }
}
