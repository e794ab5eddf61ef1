using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using InstallerBase;

namespace GlobalSetupManager
{
	public class Helper_ComponentList
	{
		private List<Component> _components;
		private Dictionary<Component, DataModel_Component> _dataModels;
		private Dictionary<Component, ViewModel_Component> _viewModels;

		public IDictionary<Component, DataModel_Component> DataModels => _dataModels;

		public IDictionary<Component, ViewModel_Component> ViewModels => _viewModels;

		public object SyncObject = new object();

		/// <summary>
		/// Each component's view model and data model are captured once here; a duplicate component
		/// in the list makes Dictionary.Add throw.
		/// </summary>
		public Helper_ComponentList(IEnumerable<Component> list)
		{
			_components = new List<Component>();
			_dataModels = new Dictionary<Component, DataModel_Component>();
			_viewModels = new Dictionary<Component, ViewModel_Component>();

			_components.AddRange(list);
			foreach (var component in list)
			{
				_viewModels.Add(component, component.ViewModel);
				_dataModels.Add(component, component.ViewModel.DataModel);
			}
		}

		public Component[] List
		{
			get { return _components.ToArray(); }
		}

		public Component[] GetComponentsOfLevel(string level)
		{
			var result = new List<Component>();

			foreach (var c in _components)
			{
				// Throws InvalidCastException if a component's tag is not a
				// ComponentIdentification.
				if (((ComponentIdentification)_dataModels[c].InstallerComponentTag).EnterpriseLevel.Id == level)
				{
					result.Add(c);
				}
			}

			return result.ToArray();
		}

		public void LookupComponentsInstallationStatus(out bool SomeToInstall, out bool SomeToUninstall)
		{
			SomeToInstall = false;
			SomeToUninstall = false;

			foreach (var c in _components)
			{
				var isRegistry = c.ViewModel.DataModel.InstallerComponentTag.IsRegistryEntry;
				var isInstalled = c.ViewModel.DataModel.InstallerComponentTag.IsInstalled;

				// Flags stay true once set. A non-registry component that is already installed
				// counts as something to install even if it is not marked.
				SomeToInstall = SomeToInstall || _dataModels[c].IsMarkedToInstall || (!isRegistry && isInstalled);
				// A registry component counts for removal only when it is installed, can be
				// uninstalled and allows automatic removal.
				SomeToUninstall = SomeToUninstall || _dataModels[c].IsMarkedToUninstall || (isRegistry && c.ViewModel.DataModel.InstallerComponentTag.CanUninstall && isInstalled && c.ViewModel.DataModel.InstallerComponentTag.IsAutoUninstallAllowed);
			}
		}

		/// <summary>
		/// Dependencies does not resolve up to the last one !
		/// </summary>
		/// <param name="c">Component, whose dependencies should be looked up</param>
		/// <returns>List of components, which the input component depend on</returns>
		public Component[] LookupComponentsThisOneDependsOn(Component c)
		{
			var result = new List<Component>();

			// Each listed ID adds every component whose UniqueID matches it, so duplicate IDs can
			// add the same component twice.
			foreach (var dep in _dataModels[c].InstallerComponentTag.DependsOnUniqueID)
			{
				foreach (var c2 in _components)
					if (_dataModels[c2].InstallerComponentTag.UniqueID.Equals(dep))
						result.Add(c2);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Dependencies does not resolve up to the last one !
		/// </summary>
		/// <param name="c">Component, whose dependencies should be looked up</param>
		/// <returns>List of components, which uses the input component</returns>
		public Component[] LookupComponentsDependOnThisOne(Component c)
		{
			var result = new List<Component>();

			// Returns an empty array for a component this list does not hold, instead of throwing
			// on the dictionary lookup.
			if (!DataModels.ContainsKey(c))
				return new Component[0];

			foreach (var c2 in _components)
				foreach (var dep in _dataModels[c2].InstallerComponentTag.DependsOnUniqueID)
					if (_dataModels[c].InstallerComponentTag.UniqueID.Equals(dep))
						result.Add(c2);
			return result.ToArray();
		}

		public Component[] GetComponentsMarkedToInstall()
		{
			var result = new List<Component>();

			foreach (var c in _components)
			{
				if (_dataModels[c].IsMarkedToInstall)
					result.Add(c);
			}
			return result.ToArray();
		}

		public Component[] GetComponentsMarkedToUninstall()
		{
			var result = new List<Component>();

			foreach (var c in _components)
			{
				if (_dataModels[c].IsMarkedToUninstall)
					result.Add(c);
			}
			return result.ToArray();
		}

		/// <summary>
		/// Shows, which components depend on input component.
		/// Resolves all dependencies up to the last one.
		/// </summary>
		public Dictionary<Component, List<Component>> ResolvedDependOnThisOne
		{
			get
			{
				// Computed once on first access and cached; later changes to the dependency data
				// are not picked up.
				if (_resolvedDependOnThisOne == null)
				{
					_resolvedDependOnThisOne = new Dictionary<Component, List<Component>>();
					foreach (var c in _components)
					{
						var dep = new List<Component>();
						// The component itself is excluded from the candidates, so it never counts
						// as depending on itself.
						var roots = new List<Component>(_components);
						roots.Remove(c);
						_resolvedDependOnThisOne.Add(c, resolveDependOnThisOne(roots, c, dep));
					}
				}
				return _resolvedDependOnThisOne;
			}
		}
		Dictionary<Component, List<Component>> _resolvedDependOnThisOne;


		private List<Component> resolveDependOnThisOne(List<Component> roots, Component c, List<Component> deps)
		{
			foreach (var parent in roots)
			{
				// Dependents already found and the current parent are removed from the next
				// level's candidates, which keeps a cycle from recursing forever.
				var newroots = new List<Component>(roots);
				foreach (var dep in deps)
					newroots.Remove(dep);
				if (newroots.Contains(parent))
					newroots.Remove(parent);

				// The test is direct only; deeper dependents are reached through the recursive
				// call.
				if (directDependOn[parent].Contains(c))
				{
					if (!deps.Contains(parent))
						deps.Add(parent);
					resolveDependOnThisOne(newroots, parent, deps);
				}
			}
			return deps;
		}

		/// <summary>
		/// Sorts the list of components in such a way,
		/// that installation of the component #x in the result
		/// does not depends on any component #y where y>x
		/// </summary>
		/// <returns></returns>
		public Component[] GetSortedInstallationList()
		{
			var result = new List<Component>();

			// The count runs from the component count down to zero, so the components that most
			// others depend on come first. Example: if A needs B, B has one dependent and goes at
			// level 1, before A at level 0.
			for (var level = _components.Count; level >= 0; level--)
			{
				foreach (var c in GetComponentsMarkedToInstall())
				{
					if (ResolvedDependOnThisOne[c].Count == level)
						result.Add(c);
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Shows, which components are used by the input component
		/// </summary>
		public Dictionary<Component, List<Component>> ResolvedThisDependsOn
		{
			get
			{
				if (_resolvedThisDependOn == null)
				{
					var tmpMap = new Dictionary<Component, List<Component>>();
					foreach (var c in _components)
					{
						var dep = new List<Component>();
						// The component is passed as root so the walk can detect a cycle leading
						// back to it.
						tmpMap.Add(c, resolveDependOn(c, c, dep));
					}
					_resolvedThisDependOn = tmpMap;
				}
				return _resolvedThisDependOn;
			}
		}
		Dictionary<Component, List<Component>> _resolvedThisDependOn;

		/// <summary>
		/// Betrachtet alle Abhängigkeiten rekursiv, also auch die
		/// Abhängigkeiten der Abhängigkeiten...
		/// Hauptsächlich für die Deinstallationsreihenfolge.
		/// </summary>
		/// <param name="root"></param>
		/// <param name="c"></param>
		/// <param name="deps"></param>
		/// <returns></returns>
		private List<Component> resolveDependOn(Component root, Component c, List<Component> deps)
		{
			foreach (var dep in directDependOn[c])
			{
				// Reaching the root again means a circular dependency. It is thrown both during
				// the walk and in the final check below.
				if (dep == root)
					throw new Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));

				if (!deps.Contains(dep))
				{
					deps.Add(dep);
					resolveDependOn(root, dep, deps);
				}
			}

			foreach (var dep in deps)
				if (dep == root)
					throw new Exception(string.Format("Circular dependency in component \"{0}\" detected!", c));

			return deps;
		}

		/// <summary>
		/// Nur direkte Abhängigkeiten - keine Abhängigkeiten der Abhängigkeiten
		/// (wird für die rekursive Betrachtung benötigt)
		/// </summary>
		private Dictionary<Component, List<Component>> directDependOn
		{
			get
			{
				if (_directDependOn == null)
				{
					// Built once from LookupComponentsThisOneDependsOn and cached for the
					// recursive walks.
					_directDependOn = new Dictionary<Component, List<Component>>();
					foreach (var c in _components)
					{
						_directDependOn.Add(c, new List<Component>(LookupComponentsThisOneDependsOn(c)));
					}
				}
				return _directDependOn;
			}
		}
		Dictionary<Component, List<Component>> _directDependOn;

		/// <summary>
		/// Sorts the list of components in such a way,
		/// that uninstallation of the component #x in the result
		/// does not depends on any component #y where y>x
		/// </summary>
		/// <returns></returns>
		public Component[] GetSortedUninstallationList()
		{
			var result = new List<Component>();

			// Components with the most transitive dependencies are removed first, so each is
			// removed before the things it uses.
			for (var level = _components.Count; level >= 0; level--)
			{
				foreach (var c in GetComponentsMarkedToUninstall())
				{
					// Regular components with dependency resolution
					if (ResolvedThisDependsOn.ContainsKey(c))
					{
						if (ResolvedThisDependsOn[c].Count == level)
							result.Add(c);
					}
					else if (c.ViewModel.DataModel.InstallerComponentTag is IC_Package)
					{
						result.Insert(0, c);
					}
				}
			}

			return result.ToArray();
		}

		public List<Component> ResolveComponentsDependOnThisOne(Component c, List<Component> deps)
		{
			// The contains check stops repeats and cycles. The same list is filled and returned.
			foreach (var dep in LookupComponentsDependOnThisOne(c))
				if (!deps.Contains(dep))
				{
					deps.Add(dep);
					deps = ResolveComponentsDependOnThisOne(dep, deps);
				}
			return deps;
		}
	}
}
