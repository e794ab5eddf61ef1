/*
 * Answers dependency questions over a fixed list of installer components by matching each
 * component's `DependsOnUniqueID` strings against the others' `UniqueID`. `directDependOn` lazily
 * caches the direct dependencies of each component. `ResolvedThisDependsOn` and
 * `ResolvedDependOnThisOne` build transitive maps on top of it and cache them on first read. No
 * member changes the list after construction, so the caches stay valid.
 * `ResolveComponentsDependOnThisOne` walks dependents without caching.
 */
using System;
using System.Collections.Generic;

namespace InstallerBase
{
  public class Helper_ComponentList
  {
    #region Fields (7)

    /// <summary>
    /// Copied in the constructor; `List` hands out a new array each time, so callers cannot alter
    /// it.
    /// </summary>
    private List<InstallerComponent> _components;

    /// <summary>
    /// Transitive dependents per component, built on first read of `ResolvedDependOnThisOne`.
    /// </summary>
    private Dictionary<InstallerComponent,
            List<InstallerComponent>> _resolvedDependOnThisOne;

    /// <summary>
    /// Transitive dependencies per component, built on first read of `ResolvedThisDependsOn`.
    /// </summary>
    private Dictionary<InstallerComponent,
            List<InstallerComponent>> _resolvedThisDependOn;

    /// <summary>
    /// Direct dependencies per component, keyed by every listed component.
    /// </summary>
    private Dictionary<InstallerComponent,
            List<InstallerComponent>> _directDependOn;


    public object SyncObject = new object();

    #endregion Fields

    #region Constructors (1)

    public Helper_ComponentList(IEnumerable<InstallerComponent> list)
    {
      _components = new List<InstallerComponent>(list);
    }

    #endregion Constructors

    #region Properties (5)

    public InstallerComponent[] List
    {
      get
      {
        return _components.ToArray();
      }
    }

    public InstallerComponent[] GetComponentsOfLevel(string level)
    {
      List<InstallerComponent> lstRes = new List<InstallerComponent>();
      foreach (InstallerComponent c in _components)
      {
        // Matches the level id exactly, string for string.
        if (c.EnterpriseLevel.Id == level)
          lstRes.Add(c);
      }

      return lstRes.ToArray();
    }

    public InstallerComponent[] LookupComponentsThisOneDependsOn(InstallerComponent c)
    {
      List<InstallerComponent> deps = new List<InstallerComponent>();

      // Follows the order of the id list; an id without a matching component is skipped. For
      // example, ids "A","B" with only A listed give [A].
      foreach (string dep in c.DependsOnUniqueID)
      {
        foreach (InstallerComponent component in _components)
        {
          if (component.UniqueID.Equals(dep))
            deps.Add(component);
        }
      }

      return deps.ToArray();
    }

    public InstallerComponent[] LookupComponentsDependOnThisOne(InstallerComponent c)
    {
      List<InstallerComponent> deps = new List<InstallerComponent>();

      foreach (InstallerComponent component in _components)
      {
        // If a component names c's id twice, it appears twice in the result.
        foreach (string uniqueID in component.DependsOnUniqueID)
        {
          if (c.UniqueID.Equals(uniqueID))
            deps.Add(component);
        }
      }

      return deps.ToArray();
    }


    public Dictionary<InstallerComponent, List<InstallerComponent>> ResolvedDependOnThisOne
    {
      get
      {
        if (_resolvedDependOnThisOne == null)
        {
          _resolvedDependOnThisOne = new Dictionary<InstallerComponent, List<InstallerComponent>>();

          foreach (InstallerComponent component in _components)
          {
            List<InstallerComponent> roots = new List<InstallerComponent>();
            List<InstallerComponent> tempList = new List<InstallerComponent>(_components);
            // Each component is resolved against all the others, never against itself.
            tempList.Remove(component);
            _resolvedDependOnThisOne.Add(component, resolveDependOnThisOne(tempList, component, roots));
          }
        }

        return _resolvedDependOnThisOne;
      }
    }

    /// <summary>
    /// Scans the candidates for components that directly depend on c, adds each new one to the
    /// shared `deps` list, then recurses from it with a candidate list that leaves out that
    /// component and those already found. For example, B depends on A and C on B: resolving A adds
    /// B, then C.
    /// </summary>
    private List<InstallerComponent> resolveDependOnThisOne(List<InstallerComponent> roots,
                                                            InstallerComponent c,
                                                            List<InstallerComponent> deps)
    {
      foreach (InstallerComponent component in roots)
      {
        List<InstallerComponent> tempList = new List<InstallerComponent>(roots);

        foreach (InstallerComponent dep in deps)
        {
          tempList.Remove(dep);
        }

        if (tempList.Contains(component))
          tempList.Remove(component);

        // Candidates always come from the component list, so the lookup key exists.
        if (directDependOn[component].Contains(c))
        {
          if (!deps.Contains(component))
            deps.Add(component);

          resolveDependOnThisOne(tempList, component, deps);
        }
      }

      return deps;
    }

    public Dictionary<InstallerComponent, List<InstallerComponent>> ResolvedThisDependsOn
    {
      get
      {
        if (_resolvedThisDependOn == null)
        {
          // The map is filled in a temporary and stored only when complete, so a
          // circular-dependency exception leaves the cache empty and the next read tries again.
          Dictionary<InstallerComponent, List<InstallerComponent>> tmpMap = new Dictionary<InstallerComponent, List<InstallerComponent>>();

          foreach (InstallerComponent component in _components)
          {
            List<InstallerComponent> roots = new List<InstallerComponent>();
            tmpMap.Add(component, resolveDependOn(component, component, roots));
          }
          _resolvedThisDependOn = tmpMap;
        }

        return _resolvedThisDependOn;
      }
    }

    /// <summary>
    /// Depth-first walk that keeps `root` fixed so a path leading back to the start is caught. For
    /// example, with A depending on B and B on A, resolving A adds B, then sees A and throws.
    /// </summary>
    private List<InstallerComponent> resolveDependOn(InstallerComponent root,
                                                     InstallerComponent c,
                                                     List<InstallerComponent> deps)
    {
      foreach (InstallerComponent component in directDependOn[c])
      {
        if (component == root)
          throw new Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));

        if (!deps.Contains(component))
        {
          deps.Add(component);

          // Already-seen components are not followed again, and the result stays free of
          // duplicates.
          resolveDependOn(root, component, deps);
        }
      }

      foreach (InstallerComponent component in deps)
      {
        if (component == root)
          throw new Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));
      }

      return deps;
    }

    private Dictionary<InstallerComponent, List<InstallerComponent>> directDependOn
    {
      get
      {
        // Built once from `LookupComponentsThisOneDependsOn` for every component.
        if (_directDependOn == null)
        {
          _directDependOn = new Dictionary<InstallerComponent, List<InstallerComponent>>();

          foreach (InstallerComponent component in _components)
          {
            _directDependOn.Add(component, new List<InstallerComponent>(LookupComponentsThisOneDependsOn(component)));
          }
        }
        return _directDependOn;
      }
    }

    #endregion Properties

    #region Methods (1)

    // Public Methods (1) 

    public List<InstallerComponent> ResolveComponentsDependOnThisOne(InstallerComponent c,
                                                                     List<InstallerComponent> deps)
    {
      // Looks up direct dependents afresh on each call and recurses into each new one. `deps` acts
      // as the visited set, so cycles end, and the list passed in is the one filled and returned.
      foreach (InstallerComponent component in LookupComponentsDependOnThisOne(c))
      {
        if (!deps.Contains(component))
        {
          deps.Add(component);
          deps = ResolveComponentsDependOnThisOne(component, deps);
        }
      }

      return deps;
    }

    #endregion Methods
  }
}
